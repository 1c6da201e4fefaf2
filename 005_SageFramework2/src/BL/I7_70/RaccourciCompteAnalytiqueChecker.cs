/*
 * Manages the Raccourci shortcut of an analytic account. Plan accounts have it cleared to an empty
 * string. For other types, a non-blank shortcut is counted against stored accounts through
 * CompteAnalytiqueMapper, and any match throws. A null shortcut is then stored as an empty string.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;
using System;

namespace SageFramework2.BL.I7_70
{
    class RaccourciCompteAnalytiqueChecker : AbstractHelperHolderable, IRaccourciCompteAnalytiqueChecker
    {
        public RaccourciCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Plan)
            {
                compteAnalytique.Raccourci = string.Empty;
            }
            else
            {
                // Le raccourci doit être unique
                if (!string.IsNullOrWhiteSpace(compteAnalytique.Raccourci))
                {
                    // The Or of the two inequalities excludes only rows with both the same plan
                    // and the same section. Re-saving an existing account therefore does not count
                    // the account itself, while any other account with the same Raccourci does.
                    Criteria idPlanAnalytiqueCriteria = new CriteriaComparison("IdPlanAnalytique", ComparisonOperator.IsNotEqual, compteAnalytique.IdPlanAnalytique);
                    Criteria sectionCriteria = new CriteriaComparison("Section", ComparisonOperator.IsNotEqual, compteAnalytique.Section);
                    Criteria planAnalytiqueSectionCriteria = new CriteriaLogical(LogicalOperator.Or, new[] { sectionCriteria, idPlanAnalytiqueCriteria });
                    Criteria raccourciCriteria2 = new CriteriaComparison("Raccourci", ComparisonOperator.IsEqual, compteAnalytique.Raccourci);
                    Criteria raccourciCriteria = new CriteriaLogical(LogicalOperator.And, new[] { planAnalytiqueSectionCriteria, raccourciCriteria2 });

                    if (HelperHolder.CompteAnalytiqueMapper.GetCountByCriteria(raccourciCriteria) > 0)
                    {
                        throw new Exception("Il existe déjà un CompteAnalytique ayant le Raccourci '" + compteAnalytique.Raccourci + "' !");
                    }
                }
                // A whitespace-only shortcut skips the uniqueness query above and is kept as it
                // is. Only null is replaced here.
                if (compteAnalytique.Raccourci == null)
                {
                    compteAnalytique.Raccourci = string.Empty;
                }
            }

            
        }
    }
}
