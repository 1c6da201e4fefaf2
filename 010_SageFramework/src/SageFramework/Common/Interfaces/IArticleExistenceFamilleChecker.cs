/*
 * Disposable contract that checks a family exists, given only its code string.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleExistenceFamilleChecker : IDisposable
    {
        void CheckExistenceFamille(string codeFamille);
    }
}
