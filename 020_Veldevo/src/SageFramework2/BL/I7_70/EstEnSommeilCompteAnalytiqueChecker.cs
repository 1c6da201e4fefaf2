/*
 * For a Detail analytic account, forces EstEnSommeil to false; accounts of every other type keep
 * the value sent.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class EstEnSommeilCompteAnalytiqueChecker : AbstractHelperHolderable, IEstEnSommeilCompteAnalytiqueChecker
    {
        public EstEnSommeilCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Detail)
            {
                // Overwritten without any error, even when the caller sent true for a Detail
                // account.
                compteAnalytique.EstEnSommeil = false;
            }
        }
    }
}
