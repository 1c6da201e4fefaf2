/*
 * Declares a disposable CheckOrInitializeQuantites over a list of LigneArticle.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneArticleQuantiteChecker : IDisposable
    {
        void CheckOrInitializeQuantites(List<LigneArticle> lignesArticles);
    }
}
