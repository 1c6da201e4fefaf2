/*
 * Prepares a collaborateur for creation and rejects it if it is invalid. It forces Id to 0,
 * requires Nom and truncates the text fields. It then checks that no stored collaborateur has the
 * same Nom and Prenom or the same non-blank Matricule, and finally that at least one profile flag
 * is set.
 */
using System;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;

namespace SageFramework2.BL.I7_70
{
    class CollaborateurInsertChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.ICollaborateurInsertChecker
    {        
        #region CTR
        public CollaborateurInsertChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion  

        #region ICollaborateurInsertChecker Members
    
        public virtual void CheckOrInitialize(Collaborateur collaborateur)
        {
            // The Id is reset rather than rejected. With Id 0,
            // CollaborateurUniciteNomPrenomChecker adds no Id exclusion and compares against every
            // stored collaborateur.
            collaborateur.Id = 0;

            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception("Le champ 'Collaborateur.Nom' est obligatoire !");
            }
               
            this.HelperHolder.CollaborateurTextLimitHelper.LimitText(collaborateur);

            this.HelperHolder.CollaborateurUniciteNomPrenomChecker.CheckOrInitialize(collaborateur);

            // A blank Matricule skips the lookup, so any number of collaborateurs may have none.
            if (!string.IsNullOrWhiteSpace(collaborateur.Matricule) && this.HelperHolder.ExistenceChecker.GetCollaborateurByMatricule(collaborateur.Matricule) != null)
            {
                throw new Exception("Un collaborateur avec le matricule '" + collaborateur.Matricule + "' existe déjà !");
            }
            
            this.HelperHolder.CollaborateurProfilChecker.CheckOrInitialize(collaborateur);
        }
        #endregion
    }
}
