/*
 * Disposable, void Tiers check, alone or with the prior Tiers, always given the gescomInstalled
 * flag.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IDepotTiersChecker : IDisposable
{
    void CheckOrInitialize(Tiers tiers, bool gescomInstalled);

    void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled);
}
