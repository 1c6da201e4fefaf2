/*
 * Normalises NiveauAnalyse on an analytic account. Plan accounts are always set to 1. For other
 * types, a zero or negative level becomes 1 and needs no lookup, as when -3 becomes 1. A level
 * above 1, such as 3, is checked with HelperHolder.ExistenceChecker.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    class NiveauAnalyseCompteAnalytiqueChecker : AbstractHelperHolderable, INiveauAnalyseCompteAnalytiqueChecker
    {
        public NiveauAnalyseCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Plan)
            {
                compteAnalytique.NiveauAnalyse = 1;
            }
            else
            {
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
}
