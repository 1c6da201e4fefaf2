/*
 * Internal IChecker of Tiers that adds a check which receives both the new and the previous Tiers.
 */
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ITiersPayeurTiersChecker : IChecker<Tiers>
    {
        void CheckOrInitialize(Tiers tiers, Tiers oldTiers);
    }
}
