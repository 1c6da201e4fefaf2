/*
 * Settles a third party's price category, treating 1 as Standard. On create, a zero or a missing
 * gescom gives 1, and any other value must exist according to ExistenceChecker.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CategorieTarifaireTiersChecker : AbstractHelperHolderable, ICategorieTarifaireTiersChecker
    {
        public CategorieTarifaireTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled = true)
        {
            if (tiers.IdCategorieTarifaire == 0 || !gescomInstalled)
                tiers.IdCategorieTarifaire = 1; // Standard

            if (tiers.IdCategorieTarifaire != 1)
                HelperHolder.ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(
                    tiers.IdCategorieTarifaire);
        }

        /// <summary>
        /// On update, a zero or a missing gescom keeps the stored value, and only a change is
        /// looked up. For example, old 2, new 4 checks 4, while old 2, new 0 stays 2.
        /// </summary>
        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled = true)
        {
            if (tiers.IdCategorieTarifaire == 0 || !gescomInstalled)
                tiers.IdCategorieTarifaire = oldTiers.IdCategorieTarifaire;

            if (tiers.IdCategorieTarifaire != oldTiers.IdCategorieTarifaire)
                HelperHolder.ExistenceChecker.GetCategorieTarifaireThrowExceptionIfNotExists(
                    tiers.IdCategorieTarifaire);
        }
    }
}
