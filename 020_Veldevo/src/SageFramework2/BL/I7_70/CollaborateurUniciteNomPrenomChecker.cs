/*
 * Rejects a collaborateur whose Nom and Prenom pair is already used by another stored
 * collaborateur. It builds an AND of equality criteria on Nom and Prenom and adds an Id exclusion
 * when the Id is positive. It then asks CollaborateurManager for the count of matches, and any
 * count above zero throws.
 */
using SageFramework.Common.Interfaces;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL.I7_70
{
    internal class CollaborateurUniciteNomPrenomChecker : SageFramework2.BL.ItemActors.AbstractHelperHolderable, SageFramework.Common.Interfaces.ICollaborateurUniciteNomPrenomChecker
    {
        #region CONSTRUCTION
        public CollaborateurUniciteNomPrenomChecker(SageFramework.Common.Interfaces.IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }
        #endregion

        #region Methods
        public void CheckOrInitialize(Collaborateur collaborateur)
        {
            Int32 id = collaborateur.Id;

            // Vérifions qu'il n'y a pas déjà un collaborateur avec nom prénom

            List<Criteria> criterias = new List<Criteria>();
            criterias.Add(new CriteriaComparison("Nom", ComparisonOperator.Equals, collaborateur.Nom));
            // A null Prenom is searched as an empty string.
            criterias.Add(new CriteriaComparison("Prenom", ComparisonOperator.Equals, collaborateur.Prenom ?? string.Empty));
            // With a positive Id, as on update, the record itself is excluded so it cannot count
            // as its own duplicate. With Id 0, as after the insert reset, every stored row is
            // compared.
            if(id > 0)
            {
                criterias.Add(new CriteriaComparison("Id", ComparisonOperator.NotEqualTo, id));
            }
            Criteria where = new CriteriaLogical(LogicalOperator.And, criterias) ;
            if (this.HelperHolder.SageManager.Gecomaes.CollaborateurManager.GetCount(where) > 0)
            {
                // The message shows Prenom and Nom, or Nom alone when Prenom is blank.
                throw new System.Exception("Le collaborateur '" + (string.IsNullOrWhiteSpace(collaborateur.Prenom) ? collaborateur.Nom : collaborateur.Prenom + " " + collaborateur.Nom) + "' existe déjà !");
            }
        }    
    #endregion
    }
}
