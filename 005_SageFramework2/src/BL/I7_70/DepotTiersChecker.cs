/*
 * Validates a third party's depot, where 0 means none and is never looked up. On create, a
 * non-zero depot is reset to 0 without gescom and otherwise must exist. On update, the same
 * applies only when the depot differs from the stored one.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class DepotTiersChecker : AbstractHelperHolderable, IDepotTiersChecker
    {
        public DepotTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            if (tiers.IdDepot != 0)
            {
                if (!gescomInstalled)
                {
                    tiers.IdDepot = 0;
                    return;
                }

                HelperHolder.ExistenceChecker.GetDepotThrowExceptionIfNotExists(tiers.IdDepot);
            }
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            // A change to 0 is accepted as it is; for example old 4, new 0 stays 0 with no check.
            if (tiers.IdDepot != 0 && tiers.IdDepot != oldTiers.IdDepot)
            {
                if (!gescomInstalled)
                {
                    tiers.IdDepot = 0;
                    return;
                }

                HelperHolder.ExistenceChecker.GetDepotThrowExceptionIfNotExists(tiers.IdDepot);
            }
        }
    }
}
