/*
 * Settles a third party's accounting category on create and on update, where 1 stands for Standard
 * and never needs a lookup. A zero is replaced by a default. Any other value is reset to 1 when
 * gescomInstalled is false, or else looked up through ExistenceChecker, which throws when the
 * category is missing. Clients are checked against sales categories and suppliers against purchase
 * categories.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CategorieComptableTiersChecker : AbstractHelperHolderable, ICategorieComptableTiersChecker
    {
        public CategorieComptableTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// On create the default is 1. For example, Id 3 on a Client with gescom triggers a sales
        /// lookup of 3, while Id 3 without gescom becomes 1.
        /// </summary>
        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            if (tiers.IdCategorieComptable == 0)
                tiers.IdCategorieComptable = 1; // Standard

            if (tiers.IdCategorieComptable != 1)
            {
                if (!gescomInstalled)
                {
                    tiers.IdCategorieComptable = 1; // Standard
                    return;
                }

                if (tiers is Client)
                {
                    HelperHolder.ExistenceChecker.GetCategorieComptableVenteThrowExceptionIfNotExists(
                        tiers.IdCategorieComptable);
                }
                else if (tiers is Fournisseur)
                {
                    HelperHolder.ExistenceChecker.GetCategorieComptableAchatThrowExceptionIfNotExists(
                        tiers.IdCategorieComptable);
                }
                else
                {
                    // A third party that is neither Client nor Fournisseur cannot keep a
                    // non-standard category.
                    tiers.IdCategorieComptable = 1; // Standard
                }
            }
        }

        /// <summary>
        /// On update a zero keeps the stored category, and only a changed, non-standard value is
        /// verified. Unlike create, types other than Client and Fournisseur keep a changed value
        /// without any check. Example: old 2, new 0 gives 2 with no lookup; old 2, new 5 on a
        /// supplier checks purchase category 5.
        /// </summary>
        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            if (tiers.IdCategorieComptable == 0)
                tiers.IdCategorieComptable = oldTiers.IdCategorieComptable;

            if (tiers.IdCategorieComptable != oldTiers.IdCategorieComptable && tiers.IdCategorieComptable != 1)
            {
                if (!gescomInstalled)
                {
                    tiers.IdCategorieComptable = 1; // Standard
                    return;
                }

                if (tiers is Client)
                {
                    HelperHolder.ExistenceChecker.GetCategorieComptableVenteThrowExceptionIfNotExists(
                        tiers.IdCategorieComptable);
                }
                else if (tiers is Fournisseur)
                {
                    HelperHolder.ExistenceChecker.GetCategorieComptableAchatThrowExceptionIfNotExists(
                        tiers.IdCategorieComptable);
                }
            }
        }
    }
}
