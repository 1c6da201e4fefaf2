/*
 * Declares a disposable checker that checks or initializes an analytic account against its
 * database counterpart and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IAbregeCompteAnalytiqueChecker : IDisposable
    {
        void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb);
    }
}
