/*
 * Keeps the collaborator of an analytic account consistent with its type. A Detail account has
 * IdCollaborateur cleared to 0. Any other account with a non-zero IdCollaborateur is looked up
 * through HelperHolder.ExistenceChecker.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    class CollaborateurCompteAnalytiqueChecker : AbstractHelperHolderable, ICollaborateurCompteAnalytiqueChecker
    {
        public CollaborateurCompteAnalytiqueChecker(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        public void CheckOrInitialize(CompteAnalytique compteAnalytique)
        {
            if (compteAnalytique.TypeCompte == TypeCompte.Detail)
            {
                ResetIdCollaborateur(compteAnalytique);

                // Returning here means a Detail account's collaborator is never looked up.
                return;
            }

            // An IdCollaborateur of 0 means no collaborator, so no lookup is made.
            if (compteAnalytique.IdCollaborateur != 0)
            {
                HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(compteAnalytique.IdCollaborateur);
            }
        }
        private static void ResetIdCollaborateur(CompteAnalytique compteAnalytique)
        {
            compteAnalytique.IdCollaborateur = 0;
        }
    }
}
