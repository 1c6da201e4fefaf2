/*
 * Internal disposable contract that checks a Tiers risk setting, alone or against a previous
 * Tiers, given a gescom-installed flag.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IRisqueTiersChecker : IDisposable
    {
        void CheckOrInitialize(Tiers tiers, Boolean gescomInstalled);
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers, Boolean gescomInstalled);
    }
}
