/*
 * Checks that a non-zero currency id exists, 0 standing for no currency. The update overload
 * reruns that check only when the id differs from the stored one.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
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
            // Changing the id to 0 passes through the shared check and is accepted.
            if (tiers.IdDevise != oldTiers.IdDevise)
            {
                CheckOrInitialize(tiers);
            }
        }
    }
}
