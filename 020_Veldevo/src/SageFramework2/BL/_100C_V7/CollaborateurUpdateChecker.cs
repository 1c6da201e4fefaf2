/*
 * Validates a collaborateur update in the same order as the insert checker. It then adds one more
 * rule: the Chef de ventes profile cannot be removed while other collaborateurs still name this
 * one as their chef de vente. Removing the profile throws an Exception that lists every such
 * vendeur.
 */
namespace SageFramework2.BL._100C_V7
{
    using System;
    using System.Linq;
    using System.Text;
    using Veldevo.SageFramework.DataModel;
    using SageFramework.Common.Interfaces;

    internal class CollaborateurUpdateChecker : I7_70.CollaborateurUpdateChecker
    {
        public CollaborateurUpdateChecker(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public override void CheckOrInitialize(Collaborateur collaborateur)
        {
            base.CheckOrInitialize(collaborateur);

            this.HelperHolder.ChefVenteChecker.CheckOrInitialize(collaborateur);
            this.HelperHolder.CollaborateurEstVendeurChecker.CheckOrInitialize(collaborateur);

            this.CheckAbsenceVendeursAssociesChefVente(collaborateur);
        }

        /// <summary>
        /// Loads the stored collaborateur by Id, which throws if it is absent. It goes further only
        /// when the stored record is a chef de vente and the incoming one no longer is.
        /// </summary>
        private void CheckAbsenceVendeursAssociesChefVente(Collaborateur collaborateur)
        {
            var collaborateurActuel = this.HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(collaborateur.Id);

            if (!collaborateurActuel.EstChefVente || collaborateur.EstChefVente)
            {
                return;
            }

            // Finds every collaborateur whose IdChefVente points at this one.
            var criteria = new CriteriaComparison("IdChefVente", ComparisonOperator.Equals, collaborateur.Id);

            var listeVendeursAssocies = this.HelperHolder.SageManager.Gecomaes.CollaborateurManager.GetList(criteria);

            if (listeVendeursAssocies == null || !listeVendeursAssocies.Any())
            {
                return;
            }

            // The message gives a count line, then one "[Id] Prenom Nom" line per vendeur.
            // TrimEnd(null) strips the newline left by the last AppendLine.
            var messageToThrow = new StringBuilder();

            messageToThrow.AppendLine("Impossible de retirer le profil 'Chef de ventes' du collaborateur '" + collaborateur.Prenom + " " + collaborateur.Nom + "' :");
            messageToThrow.AppendLine(string.Format("{0} vendeur(s) lui sont encore associé(s) :", listeVendeursAssocies.Count));

            foreach (var vendeurAssocie in listeVendeursAssocies)
            {
                messageToThrow.AppendLine(string.Format("  - [{0}] {1} {2}", vendeurAssocie.Id, vendeurAssocie.Prenom, vendeurAssocie.Nom));
            }

            throw new Exception(messageToThrow.ToString().TrimEnd(null));
        }
    }
}
