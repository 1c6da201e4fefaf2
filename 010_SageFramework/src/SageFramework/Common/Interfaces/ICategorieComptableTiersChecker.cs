/*
 * Internal disposable contract that checks or initializes a tiers' accounting category, with an
 * overload that also receives the old tiers. Both overloads take gescomInstalled.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface ICategorieComptableTiersChecker : IDisposable {
        void CheckOrInitialize(Tiers tiers, bool gescomInstalled);
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled);
    }
}
