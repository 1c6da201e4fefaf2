/*
 * Validates the analytic plan of an analytic account in three steps, each of which can throw. The
 * plan of an existing record cannot change, the plan id must be above zero, and the plan must
 * exist according to ExistenceChecker.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class PlanAnalytiqueCompteAnalytiqueChecker : AbstractHelperHolderable, IPlanAnalytiqueCompteAnalytiqueChecker
    {
        public PlanAnalytiqueCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public void CheckOrInitialize(CompteAnalytique compteAnalytique, CompteAnalytique compteAnalytiqueDb)
        {
            // A null compteAnalytiqueDb means a new account. For example, stored 2 and incoming 3
            // throw ArgumentException, while a new account with 0 fails the next check with a
            // plain Exception.
            if (compteAnalytiqueDb != null && compteAnalytique.IdPlanAnalytique != compteAnalytiqueDb.IdPlanAnalytique)
            {
                throw new ArgumentException("Il n'est pas possible de modifier le IdPlanAnalytique d'un CompteAnalytique !");
            }

            if (compteAnalytique.IdPlanAnalytique <= 0)
            {
                throw new Exception($@"La valeur {compteAnalytique.IdPlanAnalytique} est incorrecte pour le champ {nameof(compteAnalytique)}.{nameof(compteAnalytique.IdPlanAnalytique)} !");
            }
            HelperHolder.ExistenceChecker.GetPlanAnalytiqueThrowExceptionIfNotExists(compteAnalytique.IdPlanAnalytique);
        }
    }
}
