/*
 * Blocks any change of TypeCompte on an analytic account that already exists. It compares the
 * incoming account with the stored copy and throws if the two types differ. Passing null for
 * compteAnalytiqueDb, as for a new account, skips the check entirely.
 */
using System;
using SageFramework2.BL.Interfaces;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class TypeCompteAnalytiqueChecker : AbstractHelperHolderable, ITypeCompteAnalytiqueChecker
    {
        public TypeCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            if (compteAnalytiqueDb != null)
            {
                if (compteAnalytique.TypeCompte != compteAnalytiqueDb.TypeCompte)
                {
                    throw new ArgumentException("Il n'est pas possible de modifier le TypeCompte d'un CompteAnalytique existant !");
                }
            }
        }

    }
}
