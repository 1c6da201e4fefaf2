/*
 * Validates or fills in the collective account number of a Tiers, either for a new record or
 * against its stored previous version. A supplied account must exist as a general account,
 * otherwise the existence checker throws. A missing account is defaulted from the tiers parameters
 * on creation, or carried over from the old record on update.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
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
                return;
            }

            var helper = HelperHolder.ParametreTiersHelper;
            tiers.CompteCollectif = helper.GetCompteCollectifDefault(tiers);
        }


        public virtual void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            // On update a blank value keeps the stored account, and an unchanged account is not
            // looked up again.
            if (string.IsNullOrWhiteSpace(tiers.CompteCollectif))
            {
                tiers.CompteCollectif = oldTiers.CompteCollectif;
                return;
            }

            if (tiers.CompteCollectif != oldTiers.CompteCollectif)
            {
                HelperHolder.ExistenceChecker.GetCompteGeneralThrowExceptionIfNotExists(tiers.CompteCollectif);
            }
        }
    }
}
