/*
 * Forces GenererReportANouveau to false on analytic accounts of type Plan. Accounts of other types
 * keep whatever value the caller set.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;

namespace SageFramework2.BL.I7_70
{
    class GenererReportANouveauCompteAnalytiqueChecker : AbstractHelperHolderable, IGenererReportANouveauCompteAnalytiqueChecker
    {
        public GenererReportANouveauCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Plan)
            {
                compteAnalytique.GenererReportANouveau = false;
            }
        }
    }
}
