/*
 * Normalizes the risk id against a reference value, 1 on creation or the stored id on update, with
 * 0 read as the reference. A different id is kept only for a Client with gescom installed and,
 * unless it is 1, only after an existence check. All other cases reset it to 1.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class RisqueTiersChecker : AbstractHelperHolderable, IRisqueTiersChecker
    {
        public RisqueTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            CheckOrInitialize(tiers, gescomInstalled, 1);
        }

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            CheckOrInitialize(tiers, gescomInstalled, oldTiers.IdRisque);
        }

        private void CheckOrInitialize(Tiers tiers, bool gescomInstalled, short refValue)
        {
            if (tiers.IdRisque == 0)
            {
                tiers.IdRisque = refValue;
            }

            // A non-Client whose id equals the reference keeps it; for example, a stored 3 stays 3
            // on update.
            if (tiers.IdRisque != refValue)
            {
                if (tiers is Client)
                {
                    if (!gescomInstalled)
                    {
                        tiers.IdRisque = 1;
                    }
                    else
                    {
                        if (tiers.IdRisque != 1)
                        {
                            HelperHolder.ExistenceChecker.GetRisqueOrThrowExceptionIfNotExists(tiers.IdRisque);
                        }
                    }
                }
                else
                {
                    tiers.IdRisque = 1;
                }
            }
        }
    }
}
