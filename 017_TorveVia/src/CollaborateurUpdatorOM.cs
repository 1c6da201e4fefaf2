/*
 * Updates a collaborator within one OM call. After checks on null, the id and the name, the record
 * found by CollaborateurHelper is overwritten from the DTO and saved. The sales-manager link is
 * then reconciled through SetChefVenteUpdate, which is given the manager id read back through
 * HelperHolder.CollaborateurMapper.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace TorveVia
{
    internal class CollaborateurUpdatorOM : BaseActorOM, ICollaborateurUpdator
    {
        public CollaborateurUpdatorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) :
            base(helperHolder, omConnectionParameters, true)
        {
        }

        public void UpdateCollaborateur(Collaborateur collaborateur)
        {
            OpenExecuteClose(() =>
            {
                if (collaborateur == null)
                    throw new ArgumentNullException(nameof(collaborateur));

                if (collaborateur.Id <= 0)
                    throw new ArgumentException("L'identifiant du collaborateur est invalide !");

                if (string.IsNullOrWhiteSpace(collaborateur.Nom))
                    throw new Exception($"Le champ 'Collaborateur.Nom' est obligatoire !");

                // There is no null check on the result here; what happens for an unknown id is
                // left to CollaborateurHelper.GetById.
                var omCollaborateur = CollaborateurHelper.GetById(collaborateur.Id);

                CollaborateurOMMapper.MapToOM(omCollaborateur, collaborateur);
                // The record is saved before the manager relation is handled, so the relation step
                // runs on an already written record.
                omCollaborateur.Write();

                // Récupération de l'ancien chef de vente
                int idChefVenteActuel = HelperHolder.CollaborateurMapper.GetById(collaborateur.Id).IdChefVente;

                // Gestion de la relation
                CollaborateurOMMapper.SetChefVenteUpdate(omCollaborateur, collaborateur.Id, collaborateur.IdChefVente, CollaborateurHelper, idChefVenteActuel);
            });
        }
    }
}
