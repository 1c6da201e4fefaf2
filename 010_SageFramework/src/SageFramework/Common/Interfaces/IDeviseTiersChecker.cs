/*
 * Internal disposable checker over Tiers whose CheckOrInitialize also receives the previous Tiers
 * state, oldTiers.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDeviseTiersChecker : IChecker<Tiers>, IDisposable
    {
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
    }
}
