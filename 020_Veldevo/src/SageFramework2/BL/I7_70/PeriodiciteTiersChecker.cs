/*
 * Normalizes the periodicity id of a Tiers through one private routine that takes a reference
 * value: 1 on creation, the stored id on update. Non-Client tiers are forced to 1, and a Client's
 * 0 becomes the reference.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class PeriodiciteTiersChecker : AbstractHelperHolderable, IPeriodiciteTiersChecker
    {
        public PeriodiciteTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            CheckOrInitialize(tiers, gescomInstalled, 1);
        }


        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            CheckOrInitialize(tiers, gescomInstalled, oldTiers.IdPeriodicite);
        }

        private void CheckOrInitialize(Tiers tiers, bool gescomInstalled, short refValue)
        {
            if (!(tiers is Client))
            {
                tiers.IdPeriodicite = 1;
            }
            else
            {
                if (tiers.IdPeriodicite == 0)
                {
                    tiers.IdPeriodicite = refValue;
                }

                // Only a value that differs from the reference is examined: without gescom it
                // falls back to 1, and with gescom it must exist. For example, a Client created
                // with 4 is checked, while 1 is not.
                if (tiers.IdPeriodicite != refValue)
                {
                    if (!gescomInstalled)
                    {
                        tiers.IdPeriodicite = 1;
                    }
                    else
                    {
                        HelperHolder.ExistenceChecker.GetPeriodiciteThrowExceptionIfNotExists(tiers.IdPeriodicite);
                    }
                }
            }

        }
    }
}
