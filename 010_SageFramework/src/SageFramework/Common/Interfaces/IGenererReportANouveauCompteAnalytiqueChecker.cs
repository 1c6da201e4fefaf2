/*
 * Internal disposable contract with a void CheckOrInitialize over one CompteAnalytique.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IGenererReportANouveauCompteAnalytiqueChecker : IDisposable
    {
        void CheckOrInitialize(CompteAnalytique compteAnalytique);
    }
}
