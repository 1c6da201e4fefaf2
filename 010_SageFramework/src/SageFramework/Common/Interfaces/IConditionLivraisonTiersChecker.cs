/*
 * Disposable, void Tiers check with two overloads, alone or with the prior Tiers; both need
 * gescomInstalled.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface IConditionLivraisonTiersChecker : IDisposable
{
    void CheckOrInitialize(Tiers tiers, bool gescomInstalled);

    void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled);
}
