/*
 * Keeps NbLignesSaut at 99 or below by throwing on 100 or more. It replaces any negative value
 * with 1. For example, -5 becomes 1, while 0 and 99 stay unchanged.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Interfaces;
using System;

namespace SageFramework2.BL.I7_70
{
    class NbSautCompteAnalytiqueChecker : AbstractHelperHolderable, INbSautCompteAnalytiqueChecker
    {
        public NbSautCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.NbLignesSaut >= 100)
            {
                throw new Exception("Le nombre de ligne ne peut pas être supérieur à 99");
            }

            if (compteAnalytique.NbLignesSaut < 0)
            {
                compteAnalytique.NbLignesSaut = 1;
            }
        }
    }
}
