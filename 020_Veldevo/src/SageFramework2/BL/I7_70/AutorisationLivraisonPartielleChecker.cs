/*
 * Restricts partial-delivery permission to customers: any tiers that is not a Client gets
 * AutorisationLivraisonPartielle forced to false, whereas a Client keeps whatever value the caller
 * set, true or false.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class AutorisationLivraisonPartielleChecker : AbstractHelperHolderable, IAutorisationLivraisonPartielleTiersChecker
    {
        public AutorisationLivraisonPartielleChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers)
        {
            if (!(tiers is Client))
            {
                tiers.AutorisationLivraisonPartielle = false;
            }
        }
    }
}
