/*
 * Adds to IChecker<Tiers> a disposable CheckOrInitialize that also takes the old Tiers.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IModeleReglementTiersChecker : IChecker<Tiers>, IDisposable
    {
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
    }
}
