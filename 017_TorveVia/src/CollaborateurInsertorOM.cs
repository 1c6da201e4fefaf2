/*
 * Creates a collaborator within one OM call. The name is required and the name and first-name pair
 * must be new. A record from AppCompta's collaborator factory is then mapped, given defaults and
 * written, and only after that linked to its sales manager. If anything fails after the write, the
 * catch removes the new record before rethrowing, so a failed manager link does not leave a
 * half-created collaborator.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace TorveVia
{
    internal class CollaborateurInsertorOM : BaseActorOM, ICollaborateurInsertor
    {
        private IBOCollaborateurFactory _collaborateurFactory;

        public CollaborateurInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters) : base(helperHolder, omConnectionParameters, true)
        {
        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            // Captured on each hook run, so it belongs to the context of the current call.
            _collaborateurFactory = AppCompta.FactoryCollaborateur;
        }

        public void InsertCollaborateur(Collaborateur collaborateur, Guid? guidCreateur)
        {
            OpenExecuteClose(() =>
            {
                bool insertSucceeded = false;
                IBOCollaborateur omCollaborateur = null;

                try
                {
                    if (collaborateur == null)
                        throw new ArgumentNullException(nameof(collaborateur));

                    // 1. Vérifications
                    CheckCollaborateurExistence(collaborateur);

                    // 2. Création OM et Mapping
                    omCollaborateur = _collaborateurFactory.Create<IBOCollaborateur>();
                    CollaborateurOMMapper.MapToOM(omCollaborateur, collaborateur);

                    omCollaborateur.SetDefault();
                    omCollaborateur.WriteDefault();
                    // Set right after the write, so a failure in the manager-link step below makes
                    // the catch remove the record.
                    insertSucceeded = true;

                    // 3. Liaison Chef de Vente
                    CollaborateurOMMapper.SetChefVenteInsert(omCollaborateur, collaborateur.Id, collaborateur.IdChefVente, CollaborateurHelper);
                }
                catch (Exception)
                {
                    // Nothing is removed when validation, creation or mapping throws, because
                    // insertSucceeded is still false at that point.
                    if (insertSucceeded && omCollaborateur != null)
                        omCollaborateur.Remove();
                    throw;
                }
            });
        }

        private void CheckCollaborateurExistence(Collaborateur collaborateur)
        {
            // A name made only of whitespace counts as missing.
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
                throw new Exception($"Le champ 'Collaborateur.Nom' est obligatoire !");

            // A null first name is compared as an empty string, so a new entry with no first name
            // clashes with an existing one that has the same name and an empty first name.
            if (_collaborateurFactory.ExistNomPrenom(collaborateur.Nom, collaborateur.Prenom ?? string.Empty))
                throw new Exception($"Un collaborateur '{collaborateur.Prenom} {collaborateur.Nom}' existe déjà !");
        }
    }
}
