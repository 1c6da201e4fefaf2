/*
 * Validates the depot id of a Tiers, where 0 means no depot and is always accepted. A non-zero id
 * is dropped back to 0 when gescom is not installed. With gescom it must exist, or the existence
 * checker throws.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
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
                }
                else
                {
                    HelperHolder.ExistenceChecker.GetDepotThrowExceptionIfNotExists(tiers.IdDepot);                    
                }
            }
        }


        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            // On update only a new, non-zero id is handled; an unchanged id is kept as stored,
            // even without gescom.
            if (tiers.IdDepot != 0 && tiers.IdDepot != oldTiers.IdDepot)
            {
                if (!gescomInstalled)
                {
                    tiers.IdDepot = 0;
                }
                else
                {
                    HelperHolder.ExistenceChecker.GetDepotThrowExceptionIfNotExists(tiers.IdDepot);
                }
            }
        }
    }
}
