/*
 * Disposable contract that checks an update to the stock follow-up of an Article.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface ISuiviStockArticleChecker : IDisposable
    {
        void CheckUpdate(Article article);
    }
}
