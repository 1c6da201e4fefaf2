/*
 * Internal disposable contract that checks or initializes the type of a CompteAnalytique against
 * its stored database counterpart.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ITypeCompteAnalytiqueChecker : IDisposable
    {
        void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb);
    }
}
