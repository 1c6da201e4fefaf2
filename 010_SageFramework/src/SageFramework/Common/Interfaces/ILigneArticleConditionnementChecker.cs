/*
 * Declares a disposable checker that takes a list of LigneArticle together with a Document and an
 * Article.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneArticleConditionnementChecker : IDisposable
    {
        void CheckOrInitializeConditionnement(List<LigneArticle> lignesArticles, Document document, Article article);
    }
}
