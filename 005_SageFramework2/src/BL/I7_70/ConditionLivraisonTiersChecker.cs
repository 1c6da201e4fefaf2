/*
 * Settles a third party's delivery condition, with 1 as Standard. Any type other than Fournisseur
 * is forced to 1 on both create and update. For a supplier, create turns 0 into 1 and checks any
 * other value, while update turns 0 into the stored value and checks only a change. The shared
 * helper resets the condition to 1 when gescom is absent, and otherwise throws through
 * ExistenceChecker if the condition is missing.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ConditionLivraisonTiersChecker : AbstractHelperHolderable, IConditionLivraisonTiersChecker
    {
        public ConditionLivraisonTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            if (!(tiers is Fournisseur))
            {
                tiers.IdConditionLivraison = 1; // Standard
                return;
            }

            if (tiers.IdConditionLivraison == 0)
                tiers.IdConditionLivraison = 1; // Standard

            if (tiers.IdConditionLivraison != 1)
            {
                CheckExistsIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
            }
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            if (!(tiers is Fournisseur))
            {
                tiers.IdConditionLivraison = 1; // Standard
                return;
            }

            if (tiers.IdConditionLivraison == 0)
                tiers.IdConditionLivraison = oldTiers.IdConditionLivraison;

            // Unlike create, a change back to 1 also goes through the helper; for example old 3,
            // new 1 with gescom runs a lookup of 1.
            if (tiers.IdConditionLivraison != oldTiers.IdConditionLivraison)
            {
                CheckExistsIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
            }
        }

        /// <summary>
        /// Callers reach this only for a supplier whose value needs checking.
        /// </summary>
        private void CheckExistsIfGescomInstalledOrSetTo1(Tiers tiers, bool gescomInstalled)
        {
            if (!gescomInstalled)
            {
                tiers.IdConditionLivraison = 1; // Standard
                return;
            }

            HelperHolder.ExistenceChecker.GetConditionLivraisonThrowExceptionIfNotExists(tiers.IdConditionLivraison);
        }
    }
}
