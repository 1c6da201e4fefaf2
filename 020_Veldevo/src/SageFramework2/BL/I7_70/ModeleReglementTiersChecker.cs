/*
 * Validates the payment-model id, which only the Client and Fournisseur types may carry. Other
 * tiers types get 0. For the two allowed types a non-zero id must exist or the existence checker
 * throws, and 0 means none.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ModeleReglementTiersChecker : AbstractHelperHolderable, IModeleReglementTiersChecker
    {
        public ModeleReglementTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (tiers.TypeTiers == TypeTiers.Client || tiers.TypeTiers == TypeTiers.Fournisseur)
            {
                if (tiers.IdModeleReglement != 0)
                {
                    HelperHolder.ExistenceChecker.GetModeleReglementThrowExceptionIfNotExists(tiers.IdModeleReglement);
                }
            }
            else
            {
                tiers.IdModeleReglement = 0;
            }
        }


        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            // On update the full check runs only when the id changed, so a type that is not
            // allowed keeps an unchanged stored id.
            if (tiers.IdModeleReglement != oldTiers.IdModeleReglement)
            {
                CheckOrInitialize(tiers);
            }
        }
    }
}
