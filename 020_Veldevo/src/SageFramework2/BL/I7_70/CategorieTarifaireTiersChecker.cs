/*
 * Defaults and validates the pricing category id of a tiers. On creation a zero id, or any id when
 * gescomInstalled is false, becomes 1, and only ids other than 1 are looked up through
 * ExistenceChecker, which throws if the category is missing.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.BL.I7_70
{
    internal class CategorieTarifaireTiersChecker : AbstractHelperHolderable,
        ICategorieTarifaireTiersChecker
    {
        public CategorieTarifaireTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled = true)
        {
            if (tiers.IdCategorieTarifaire == 0 || gescomInstalled == false)
            {
                tiers.IdCategorieTarifaire = 1;
            }

            if (tiers.IdCategorieTarifaire != 1)
            {
                HelperHolder.ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(tiers.IdCategorieTarifaire);
            }
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled = true)
        {
            // On update, zero or no gescom restores the stored id, so the comparison below finds
            // no change and skips the lookup; example: old 2, new 0 keeps 2 unchecked.
            if (tiers.IdCategorieTarifaire == 0 || gescomInstalled == false)
            {
                tiers.IdCategorieTarifaire = oldTiers.IdCategorieTarifaire;
            }
            
            if (tiers.IdCategorieTarifaire != oldTiers.IdCategorieTarifaire)
            {
                HelperHolder.ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(tiers.IdCategorieTarifaire);
            }
        }
    }
}
