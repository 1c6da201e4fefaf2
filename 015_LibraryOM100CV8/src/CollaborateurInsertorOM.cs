/*
 * Inserts a new collaborator. After checking the input, it creates an IBOCollaborateur from the
 * collaborator factory, maps the data model onto it and writes it with defaults. It then sets the
 * collaborator's chef de vente through CollaborateurOMMapper.SetChefVenteInsert. Because that step
 * runs after the record is written, a failure there makes the catch remove the just-written
 * collaborator before rethrowing.
 */
using LibraryOM100CV8;
using Objets100cLibV8_05;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;
using Veldevo.SageFramework.DataModel;

namespace LibraryOM100CV8
{
    internal class CollaborateurInsertorOM : BaseActorOM, ICollaborateurInsertor
    {
        /// <summary>
        /// Assigned in InitializeCustomHelpersMappersAndFactories; both the existence check and
        /// Create depend on it being set.
        /// </summary>
        private IBOCollaborateurFactory _collaborateurFactory = null;

        public CollaborateurInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters)
        {

        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _collaborateurFactory = AppCompta.FactoryCollaborateur;
        }

        public void InsertCollaborateur(Collaborateur collaborateur, Guid? guidCreateur)
        {
            OpenExecuteClose(() =>
            {
                bool hadError = false;
                IBOCollaborateur omCollaborateur = null;

                try
                {
                    if (collaborateur == null)
                    {
                        throw new ArgumentNullException(nameof(collaborateur));
                    }

                    // Throws before any OM object is created, so a rejected name leaves nothing to
                    // remove.
                    CheckCollaborateurExistence(collaborateur);

                    omCollaborateur = _collaborateurFactory.Create<IBOCollaborateur>();

                    CollaborateurOMMapper.MapToOM(omCollaborateur, collaborateur);

                    omCollaborateur.SetDefault();
                    omCollaborateur.WriteDefault();
                    // Marks the record as stored, so only an exception from the following
                    // SetChefVenteInsert call triggers the Remove in the catch.
                    hadError = true;

                    CollaborateurOMMapper.SetChefVenteInsert(omCollaborateur, collaborateur.Id, collaborateur.IdChefVente, CollaborateurHelper);
                }
                catch (Exception)
                {
                    if (hadError == true && omCollaborateur != null)
                    {
                        omCollaborateur.Remove();
                    }
                    throw;
                }
            });
        }

        private void CheckCollaborateurExistence(Collaborateur collaborateur)
        {
            if (string.IsNullOrWhiteSpace(collaborateur.Nom))
            {
                throw new Exception($"Le champ 'Collaborateur.Nom' est obligatoire !");
            }

            // A null Prenom is sent as an empty string, so Nom "ABC" with no first name is checked
            // as ("ABC", ""). The error message then reads " ABC" with a leading space.
            if (_collaborateurFactory.ExistNomPrenom(collaborateur.Nom, collaborateur.Prenom ?? string.Empty) == true)
            {
                throw new Exception($"Un collaborateur '{collaborateur.Prenom} {collaborateur.Nom}' existe déjà !");
            }
        }
    }
}
