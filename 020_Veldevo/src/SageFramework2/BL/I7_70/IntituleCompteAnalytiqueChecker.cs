/*
 * Rejects an analytic account whose Intitule is null or empty.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class IntituleCompteAnalytiqueChecker : AbstractHelperHolderable, IIntituleCompteAnalytiqueChecker
    {
        public IntituleCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            // IsNullOrEmpty lets a whitespace-only Intitule such as "   " through. Other code
            // could then copy it into Abrege.
            if (string.IsNullOrEmpty(compteAnalytique.Intitule))
            {
                throw new Exception("Le champ 'CompteAnalytique.Intitule' est obligatoire !");
            }
        }
    }
}
