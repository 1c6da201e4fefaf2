/*
 * Normalizes the delivery condition id of a Tiers. Only a Fournisseur keeps its own value, and
 * every other tiers is forced to 1. A Fournisseur id that differs from its reference (1 on
 * creation, the stored id on update) is checked for existence when gescom is installed, or reset
 * to 1 otherwise.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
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
                tiers.IdConditionLivraison = 1;
            }
            else
            {
                // Zero means unset and becomes 1, which is then accepted without any lookup.
                if (tiers.IdConditionLivraison == 0)
                {
                    tiers.IdConditionLivraison = 1;
                }

                if (tiers.IdConditionLivraison != 1)
                {
                    CheckExistsIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
                }
            }
        }


        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            if (!(tiers is Fournisseur))
            {
                tiers.IdConditionLivraison = 1;
            }
            else
            {
                // Zero keeps the stored id, and an unchanged id skips the lookup, so a previously
                // saved value is not rechecked.
                if (tiers.IdConditionLivraison == 0)
                {
                    tiers.IdConditionLivraison = oldTiers.IdConditionLivraison;
                }

                if (tiers.IdConditionLivraison != oldTiers.IdConditionLivraison)
                {
                    CheckExistsIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
                }
            }
        }

        /// <summary>
        /// Without gescom, any id other than the reference falls back to 1; with gescom, an unknown
        /// id makes the existence checker throw.
        /// </summary>
        private void CheckExistsIfGescomInstalledOrSetTo1(Tiers tiers, bool gescomInstalled)
        {
            if (!gescomInstalled)
            {
                tiers.IdConditionLivraison = 1;
            }
            else
            {
                HelperHolder.ExistenceChecker.GetConditionLivraisonThrowExceptionIfNotExists(tiers.IdConditionLivraison);
            }
        }
    }
}
