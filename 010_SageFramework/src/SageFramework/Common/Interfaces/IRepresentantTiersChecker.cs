/*
 * Internal IChecker of Tiers that adds a check which also receives the previous Tiers.
 */
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IRepresentantTiersChecker : IChecker<Tiers>
    {
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
    }
}
