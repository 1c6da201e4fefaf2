/*
 * Validates a collaborateur before an update. It requires Nom, requires the Id to exist in storage
 * and truncates the text fields. It then rejects a Nom and Prenom pair or a Matricule that belongs
 * to a different collaborateur, and finally requires at least one profile flag. Every step throws
 * on failure, so the first failing check stops the rest.
 */
using System;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I7_70
{
    internal class CollaborateurUpdateChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.ICollaborateurUpdateChecker
    {
        #region CTR
        public CollaborateurUpdateChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion  

        public virtual void CheckOrInitialize(Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception ("Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            // Only the throw matters here; the returned collaborateur is discarded. The Id is
            // kept, unlike on insert, so the uniqueness checker excludes this record.
            this.HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(collaborateur.Id);
            this.HelperHolder.CollaborateurTextLimitHelper.LimitText(collaborateur);

            this.HelperHolder.CollaborateurUniciteNomPrenomChecker.CheckOrInitialize(collaborateur);

            if (!string.IsNullOrWhiteSpace(collaborateur.Matricule))
            {
                Collaborateur existingCollaborateur = this.HelperHolder.ExistenceChecker.GetCollaborateurByMatricule(collaborateur.Matricule);
                // A match carrying the record's own Id is allowed, so keeping an unchanged
                // Matricule does not fail.
                if (existingCollaborateur != null && existingCollaborateur.Id != collaborateur.Id)
                {
                    throw new Exception ("Un collaborateur avec le matricule '" + collaborateur.Matricule + "' existe déjà !");
                }
            }

            this.HelperHolder.CollaborateurProfilChecker.CheckOrInitialize(collaborateur);
        }


    }
}
