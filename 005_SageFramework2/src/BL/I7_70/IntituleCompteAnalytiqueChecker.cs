/*
 * Requires an analytic account to have a label. A null or empty Intitule throws. A whitespace-only
 * label passes, because only IsNullOrEmpty is tested.
 */
using System;
using SageFramework2.BL.Interfaces;
using Veldevo.SageFramework.DataModel;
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
            if (string.IsNullOrEmpty(compteAnalytique.Intitule))
            {
                throw new Exception("Le champ 'CompteAnalytique.Intitule' est obligatoire !");
            }
        }
    }
}
