/*
 * Sets the analysis level of an analytic account. A Detail account always gets 1. For other
 * accounts, 0 or below becomes 1, and any level above 1 must exist according to
 * HelperHolder.ExistenceChecker.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class NiveauAnalyseCompteAnalytiqueChecker : AbstractHelperHolderable, INiveauAnalyseCompteAnalytiqueChecker
    {
        public NiveauAnalyseCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Detail)
            {
                compteAnalytique.NiveauAnalyse = 1;
                return;
            }

            // Level 1 is accepted without a lookup. For example, -2 becomes 1 and is not checked,
            // while 3 is looked up.
            if (compteAnalytique.NiveauAnalyse <= 0)
            {
                compteAnalytique.NiveauAnalyse = 1;
            }

            if (compteAnalytique.NiveauAnalyse > 1)
            {
                HelperHolder.ExistenceChecker.GetNiveauAnalyseThrowExceptionIfNotExists(compteAnalytique.NiveauAnalyse);
            }
        }
    }
}
