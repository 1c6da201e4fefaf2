/*
 * Validates and defaults the accounting category id of a tiers, once for creation and once for an
 * update compared with the stored tiers. Id 1 is the fallback and is never looked up: a zero id
 * becomes 1, and when gescomInstalled is false any other new id is forced back to 1. Remaining ids
 * go through HelperHolder.ExistenceChecker, against sales categories for a Client and purchase
 * categories for a Fournisseur, which throws when the category is missing.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class CategorieComptableTiersChecker : AbstractHelperHolderable, ICategorieComptableTiersChecker
    {
        public CategorieComptableTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            if (tiers.IdCategorieComptable == 0)
            {
                tiers.IdCategorieComptable = 1;
            }

            if (tiers.IdCategorieComptable == 1)
                return;

            if (gescomInstalled == false)
            {
                tiers.IdCategorieComptable = 1;
                return;
            }

            // Example: a Client with id 3 and gescom installed looks up sales category 3 and fails
            // if it is missing; a tiers that is neither Client nor Fournisseur drops back to 1
            // unchecked.
            if (tiers is Client)
            {
                HelperHolder.ExistenceChecker.GetCategorieComptableVenteThrowExceptionIfNotExists(tiers.IdCategorieComptable);
            }
            else if (tiers is Fournisseur)
            {
                HelperHolder.ExistenceChecker.GetCategorieComptableAchatThrowExceptionIfNotExists(tiers.IdCategorieComptable);
            }
            else
            {
                tiers.IdCategorieComptable = 1;
            }
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            // On update a zero id means "keep the stored one", and an id equal to the stored one
            // returns without a lookup; unlike creation, a tiers of another type keeps its new id
            // unchecked.
            if (tiers.IdCategorieComptable == 0)
            {
                tiers.IdCategorieComptable = oldTiers.IdCategorieComptable;
            }
         
            if (tiers.IdCategorieComptable == oldTiers.IdCategorieComptable)
                return;

            if (tiers.IdCategorieComptable == 1)
                return;
            
            if (gescomInstalled == false)
            {
                tiers.IdCategorieComptable = 1;
                return;
            }

            if (tiers is Client)
            {
                HelperHolder.ExistenceChecker.GetCategorieComptableVenteThrowExceptionIfNotExists(tiers.IdCategorieComptable);
            }
            else if (tiers is Fournisseur)
            {
                HelperHolder.ExistenceChecker.GetCategorieComptableAchatThrowExceptionIfNotExists(tiers.IdCategorieComptable);
            }
        }
    }
}
