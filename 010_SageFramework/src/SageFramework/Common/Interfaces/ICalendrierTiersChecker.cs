/*
 * Internal IChecker<Tiers> for a tiers' calendar, adding an overload that also receives the old
 * tiers.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ICalendrierTiersChecker : IChecker<Tiers>, IDisposable
    {
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
    }
}
