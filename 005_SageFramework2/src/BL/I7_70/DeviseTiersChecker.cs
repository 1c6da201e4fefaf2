/*
 * Checks through ExistenceChecker that a non-zero currency exists, while 0 skips the lookup.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class DeviseTiersChecker : AbstractHelperHolderable, IDeviseTiersChecker
    {
        public DeviseTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            if (tiers.IdDevise != 0)
            {
                HelperHolder.ExistenceChecker.GetDeviseThrowExceptionIfNotExists(tiers.IdDevise);
            }
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            // The create check is rerun only on a change, so 0 stays 0 and is not filled from the
            // stored currency.
            if (tiers.IdDevise != oldTiers.IdDevise)
            {
                CheckOrInitialize(tiers);
            }
        }
    }
}
