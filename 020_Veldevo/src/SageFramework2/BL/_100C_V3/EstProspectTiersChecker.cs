/*
 * Enforces the prospect rules on a third party. Only a Client may be a prospect, so any other
 * Tiers has EstProspect forced to false, and a prospect client loses its paying third party and
 * collective account. When an old state is given, a client that was not a prospect cannot become
 * one again. Without an old state, only the clearing and forcing rules apply.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;

namespace SageFramework2.BL._100C_V3
{
    internal class EstProspectTiersChecker : AbstractHelperHolderable, IEstProspectTiersChecker
    {
        #region constructor
        public EstProspectTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {

        }
        #endregion

        #region methods
        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers)
        {
            if (oldTiers == null)
            {
                CheckOrInitializeWithUpdateCheck(tiers, null);
            }
            else
            {
                CheckOrInitializeWithUpdateCheck(tiers,
                    (c) =>
                    {
                        // The update check runs before any field is cleared. For example, old
                        // EstProspect false with new true throws, while true to false passes.
                        if (c.EstProspect &&
                            !oldTiers.EstProspect)
                        {
                            throw new ArgumentException("Un client ne peut pas redevenir un prospect !");
                        }
                    });
            }
        }

        private void CheckOrInitializeWithUpdateCheck(Tiers tiers, Action<Client> updateCheck)
        {
            if ((tiers is Client))
            {
                if (updateCheck != null)
                {
                    updateCheck((Client)tiers);
                }

                if (((Client)tiers).EstProspect)
                {
                    tiers.NumeroTiersPayeur = null;
                    ((Client)tiers).CompteCollectif = null;
                }
            }
            else
            {
                tiers.EstProspect = false;
            }
        }
        #endregion
    }
}
