/*
 * Disposable contract whose void CheckOrInitialize validates or fills a given CompteAnalytique.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface INiveauAnalyseCompteAnalytiqueChecker : IDisposable
    {
        void CheckOrInitialize(CompteAnalytique compteAnalytique);
    }
}
