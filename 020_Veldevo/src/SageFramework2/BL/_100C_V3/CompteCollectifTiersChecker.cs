/*
 * Clears the collective account of a prospect client and sends every other third party to the
 * inherited check. The two-argument overload reruns this only when the collective account or the
 * prospect flag differs from the old state.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL._100C_V3
{
    internal class CompteCollectifTiersChecker : I7_70.CompteCollectifTiersChecker, ICompteCollectifTiersChecker
    {
        public CompteCollectifTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        public override void CheckOrInitialize(Tiers tiers)
        {
            if (tiers is Client &&
                ((Client)tiers).EstProspect)
            {
                ((Client)tiers).CompteCollectif = null;
                // Returning here skips the inherited check, so a prospect ends with no collective
                // account.
                return;
            }

            base.CheckOrInitialize(tiers);
        }

        public override void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            if (tiers.CompteCollectif != oldTiers.CompteCollectif ||
                tiers.EstProspect != oldTiers.EstProspect)
            {
                CheckOrInitialize(tiers);
            }
        }
    }
}
