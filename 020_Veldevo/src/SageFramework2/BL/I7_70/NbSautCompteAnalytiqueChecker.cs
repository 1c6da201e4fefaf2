/*
 * Keeps NbLignesSaut of an analytic account within a range: 100 or more throws, and negative
 * values become 1.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class NbSautCompteAnalytiqueChecker : AbstractHelperHolderable, INbSautCompteAnalytiqueChecker
    {
        public NbSautCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            // The upper check comes first. For example, 99 passes, 100 throws, 0 is kept as 0, and
            // -3 is changed to 1.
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
