/*
 * For a Detail analytic account, forces GenererReportANouveau to false; accounts of every other
 * type keep the value sent.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class GenererReportANouveauCompteAnalytiqueChecker : AbstractHelperHolderable, IGenererReportANouveauCompteAnalytiqueChecker
    {
        public GenererReportANouveauCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Detail)
            {
                // The caller's value is overwritten without any error, so a Detail account never
                // keeps true here.
                compteAnalytique.GenererReportANouveau = false;
            }
        }
    }
}
