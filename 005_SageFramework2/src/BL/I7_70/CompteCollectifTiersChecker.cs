/*
 * Makes sure a third party carries an existing collective account. On create, a given account must
 * exist as a general account, and an empty one is filled from ParametreTiersHelper's default for
 * that third party. On update, a blank value keeps the stored account and only a changed one is
 * looked up. Both methods are virtual, so derived checkers can replace either rule.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class CompteCollectifTiersChecker : AbstractHelperHolderable, ICompteCollectifTiersChecker
    {
        public CompteCollectifTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public virtual void CheckOrInitialize(Tiers tiers)
        {
            if (!string.IsNullOrEmpty(tiers.CompteCollectif))
            {
                HelperHolder.ExistenceChecker.GetCompteGeneralThrowExceptionIfNotExists(tiers.CompteCollectif);
            }
            else
            {
                var parametreTiersHelper = HelperHolder.ParametreTiersHelper;
                tiers.CompteCollectif = parametreTiersHelper.GetCompteCollectifDefault(tiers);
            }
        }

        public virtual void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            // Create tests IsNullOrEmpty, so a whitespace-only account is looked up there, whereas
            // update treats it as blank.
            if (string.IsNullOrWhiteSpace(tiers.CompteCollectif))
            {
                tiers.CompteCollectif = oldTiers.CompteCollectif;
            }
            else
            {
                if (tiers.CompteCollectif != oldTiers.CompteCollectif)
                    HelperHolder.ExistenceChecker.GetCompteGeneralThrowExceptionIfNotExists(tiers.CompteCollectif);
            }
        }
    }
}
