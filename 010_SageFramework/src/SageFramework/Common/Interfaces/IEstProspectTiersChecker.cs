/*
 * Internal disposable checker taking a Tiers together with its previous state, oldTiers.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEstProspectTiersChecker : IDisposable
    {
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
    }
}
