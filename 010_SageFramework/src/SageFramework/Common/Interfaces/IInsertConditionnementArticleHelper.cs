/*
 * Declares one disposable operation that inserts the conditionnement of an ArticleStandard, with a
 * nullable creator Guid.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IInsertConditionnementArticleHelper : IDisposable
    {
        void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur);
    }
}
