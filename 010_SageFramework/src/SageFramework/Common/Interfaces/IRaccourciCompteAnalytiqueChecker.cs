/*
 * Internal disposable contract whose void CheckOrInitialize handles a single CompteAnalytique.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IRaccourciCompteAnalytiqueChecker : IDisposable
    {
        void CheckOrInitialize(CompteAnalytique compteAnalytique);
    }
}
