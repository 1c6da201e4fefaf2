/*
 * Clears the invoice-per-delivery-note flag for every Tiers that is not a Client, so only a Client
 * can keep it set to true.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class FactureParBonLivraisonTiersChecker : AbstractHelperHolderable, IFactureParBonLivraisonTiersChecker
    {
        public FactureParBonLivraisonTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (!(tiers is Client))
            {
                tiers.FactureParBonLivraison = false;
            }
        }
    }
}
