/*
 * Clears the paying third party of a prospect client instead of checking it, and passes other
 * third parties to the inherited check. The two-argument overload acts only when NumeroTiersPayeur
 * or EstProspect differs from the old state.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;

namespace SageFramework2.BL._100C_V3
{
    internal class TiersPayeurTiersChecker : I7_70.TiersPayeurTiersChecker, ITiersPayeurTiersChecker
    {
        public TiersPayeurTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }

        public override void CheckOrInitialize(Tiers tiers)
        {
            if (tiers is Client &&
                ((Client)tiers).EstProspect)
            {
                tiers.NumeroTiersPayeur = null;
                // Returning here skips the inherited check for prospects.
                return;
            }

            base.CheckOrInitialize(tiers);
        }

        public override void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            if (tiers.NumeroTiersPayeur != oldTiers.NumeroTiersPayeur ||
                tiers.EstProspect != oldTiers.EstProspect)
            {
                CheckOrInitialize(tiers);
            }
        }
    }
}
