/*
 * Forces AutorisationLivraisonPartielle to false for every third party that is not a Client, so
 * only clients keep the value they were given.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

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
