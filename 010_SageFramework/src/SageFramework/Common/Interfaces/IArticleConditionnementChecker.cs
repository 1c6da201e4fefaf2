/*
 * Disposable contract that checks or initializes packaging from a standard article and a stock
 * tracking type, and returns an Article.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleConditionnementChecker : IDisposable
    {
        Article CheckOrInitializeConditionnement(ArticleStandard articleStandard, TypeSuiviStock typeSuiviStock);
    }
}
