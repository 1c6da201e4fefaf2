/*
 * Disposable contract that validates the quantity direction of one LigneArticle.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface ISensQuantiteLigneArticleChecker : IDisposable
    {
        void CheckSensQuantiteValide(LigneArticle ligneArticle);
    }
}
