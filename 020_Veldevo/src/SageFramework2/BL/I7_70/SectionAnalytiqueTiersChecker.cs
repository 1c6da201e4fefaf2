/*
 * Handles the analytic plan and affair code of a Tiers, which apply only when gescom is installed.
 * Without gescom both are cleared. With gescom a zero plan is filled in, from the gescom settings
 * on creation or from the stored record on update, and a non-blank affair code must exist in that
 * plan.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class SectionAnalytiqueTiersChecker : AbstractHelperHolderable, ISectionAnalytiqueTiersChecker
    {
        public SectionAnalytiqueTiersChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }


        public void CheckOrInitialize(Tiers tiers, bool gescomInstalled)
        {
            if (gescomInstalled) // with gescom
            {
                if (tiers.Analytique == 0)
                {
                    // The plan is filled before the lookup below, because the code is checked
                    // against this plan.
                    tiers.Analytique = HelperHolder.ParametrageGescomHelper.IdPlanAnalytiqueAffaire;
                }

                if (!string.IsNullOrWhiteSpace(tiers.CodeAffaire))
                {
                    HelperHolder.ExistenceChecker.GetCompteAnalytiqueThrowExceptionIfNotExists(tiers.Analytique, tiers.CodeAffaire);
                }
                else
                {
                    // A blank or whitespace code is stored as null rather than as an empty string.
                    tiers.CodeAffaire = null;
                }
            }
            else // without gescom
            {
                tiers.Analytique = 0;
                tiers.CodeAffaire = null;
            }
        }
          

        public void CheckOrInitialize(Tiers tiers, Tiers oldTiers, bool gescomInstalled)
        {
            if (gescomInstalled) // with gescom
            {
                if (tiers.Analytique == 0)
                {
                    tiers.Analytique = oldTiers.Analytique;
                }

                // The affair code is checked only when it changed; a changed plan with the same
                // code is not rechecked.
                if (tiers.CodeAffaire != oldTiers.CodeAffaire)
                {
                    if (!string.IsNullOrWhiteSpace(tiers.CodeAffaire))
                    {
                        HelperHolder.ExistenceChecker.GetCompteAnalytiqueThrowExceptionIfNotExists(tiers.Analytique, tiers.CodeAffaire);
                    }
                    else
                    {
                        tiers.CodeAffaire = null;
                    }
                }
            }
            else // without gescom
            {
                tiers.Analytique = 0;
                tiers.CodeAffaire = null;
            }
        }
        
    }
}
