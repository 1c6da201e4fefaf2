/*
 * Internal disposable contract that checks or initializes a tiers' tariff category, with an
 * old-tiers overload. In both overloads gescomInstalled defaults to true.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces {
    internal interface ICategorieTarifaireTiersChecker : IDisposable {
        void CheckOrInitialize(Tiers tiers, bool gescomInstalled = true);
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled = true);
    }
}
