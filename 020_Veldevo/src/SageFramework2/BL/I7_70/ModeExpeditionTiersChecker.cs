/*
 * Normalizes the shipping mode id of a Tiers. Only a Client keeps its own value, and any other
 * tiers is forced to 1. A Client id that differs from its reference (1 on creation, the stored id
 * on update) is checked for existence with gescom installed, and reset to 1 without it.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ModeExpeditionTiersChecker : AbstractHelperHolderable, IModeExpeditionTiersChecker
    {
        public ModeExpeditionTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            if (!(tiers is Client))
            {
                tiers.IdModeExpedition = 1;
            }
            else
            {
                // Zero is read as unset and becomes 1, which then skips the lookup.
                if (tiers.IdModeExpedition == 0)
                {
                    tiers.IdModeExpedition = 1;
                }

                if (tiers.IdModeExpedition != 1)
                {
                    CheckExistenceIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
                }
            }
        }


        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            if (!(tiers is Client))
            {
                tiers.IdModeExpedition = 1;
            }
            else
            {
                // Here 0 keeps the stored id, so an unchanged id is not looked up again.
                if (tiers.IdModeExpedition == 0)
                {
                    tiers.IdModeExpedition = oldTiers.IdModeExpedition;
                }

                if (tiers.IdModeExpedition != oldTiers.IdModeExpedition)
                {
                    CheckExistenceIfGescomInstalledOrSetTo1(tiers, gescomInstalled);
                }
            }
        }

        /// <summary>
        /// Example: a Client given id 3 without gescom ends up with 1; with gescom, id 3 must exist
        /// or the checker throws.
        /// </summary>
        private void CheckExistenceIfGescomInstalledOrSetTo1(Tiers tiers, bool gescomInstalled)
        {
            if (!gescomInstalled)
            {
                tiers.IdModeExpedition = 1;
            }
            else
            {
                HelperHolder.ExistenceChecker.GetModeExpeditionThrowExceptionIfNotExists(tiers.IdModeExpedition);
            }
        }
    }
}
