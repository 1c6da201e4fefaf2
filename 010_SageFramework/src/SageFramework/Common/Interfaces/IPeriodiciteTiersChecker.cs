/*
 * Internal disposable contract that checks a Tiers periodicity, alone or against a previous Tiers,
 * given a gescom-installed flag.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IPeriodiciteTiersChecker : IDisposable
    {
        void CheckOrInitialize(Tiers tiers, Boolean gescomInstalled);
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers, Boolean gescomInstalled);
    }
}
