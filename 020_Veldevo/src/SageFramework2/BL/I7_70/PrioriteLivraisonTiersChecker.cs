/*
 * Sets the delivery priority to 0 for every Tiers that is not a Client; a Client keeps its
 * supplied priority, which is not checked here.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class PrioriteLivraisonTiersChecker : AbstractHelperHolderable, IPrioriteLivraisonTiersChecker
    {
        public PrioriteLivraisonTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers)
        {
            if (!(tiers is Client))
            {
                tiers.PrioriteLivraison = 0;
            }
        }
    }
}
