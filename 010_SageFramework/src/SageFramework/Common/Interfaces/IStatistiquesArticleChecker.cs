/*
 * Disposable contract whose void method checks or initializes the statistiques of a given Article.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface IStatistiquesArticleChecker : IDisposable
    {
        void CheckOrInitializeStatistiquesArticle(Article article);
    }
}
