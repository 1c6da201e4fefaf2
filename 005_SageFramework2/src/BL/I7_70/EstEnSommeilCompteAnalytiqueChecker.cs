/*
 * Forces EstEnSommeil to false on analytic accounts of type Plan. Accounts of any other type keep
 * the value they arrived with.
 */
using SageFramework2.BL.Interfaces;
using Veldevo.SageFramework.DataModel;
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
            if (compteAnalytique.TypeCompte == TypeCompte.Plan)
            {
                compteAnalytique.EstEnSommeil = false;
            }
        }
    }

}
