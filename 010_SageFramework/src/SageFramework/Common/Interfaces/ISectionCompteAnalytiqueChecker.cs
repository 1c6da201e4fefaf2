/*
 * Disposable contract that checks or initializes the section of a CompteAnalytique against its
 * stored database counterpart.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface ISectionCompteAnalytiqueChecker : IDisposable
    {
        void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb);
    }
}
