/*
 * For a Detail analytic account, forces DomaineAffaire to LesDeux; accounts of every other type
 * keep their value.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class DomaineCompteAnalytiqueChecker : AbstractHelperHolderable, IDomaineCompteAnalytiqueChecker
    {
        public DomaineCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Detail)
            {
                // Whatever the caller supplied for a Detail account is overwritten here, with no
                // error raised.
                compteAnalytique.DomaineAffaire = DomaineAffaire.LesDeux;
            }
        }
    }
}
