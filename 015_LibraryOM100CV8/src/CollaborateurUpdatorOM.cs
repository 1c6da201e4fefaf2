/*
 * Updates an existing collaborator. It validates the input, loads the OM record by Id, maps the
 * new values onto it and writes them. It then reads the collaborator through the existence checker
 * and passes that record's IdChefVente, along with the requested one, to
 * CollaborateurOMMapper.SetChefVenteUpdate. The chef de vente step comes after Write, and nothing
 * is undone if it fails.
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
    internal class CollaborateurUpdatorOM : BaseActorOM, ICollaborateurUpdator
    {
        private IBOCollaborateurFactory _collaborateurFactory = null;

        public CollaborateurUpdatorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
       : base(helperHolder, omConnectionParameters)
        {

        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {
            _collaborateurFactory = AppCompta.FactoryCollaborateur;
        }

        public void UpdateCollaborateur(Collaborateur collaborateur)
        {
            OpenExecuteClose(() =>
            {
                if (collaborateur == null)
                {
                    throw new ArgumentNullException(nameof(collaborateur));
                }

                // Ids of zero or below, such as 0 from an unset model, are rejected before any
                // lookup.
                if (collaborateur.Id <= 0)
                {
                    throw new ArgumentException("L'identifiant du collaborateur est invalide !");
                }

                if (string.IsNullOrWhiteSpace(collaborateur.Nom))
                {
                    throw new Exception($"Le champ 'Collaborateur.Nom' est obligatoire !");
                }

                var omCollaborateur = CollaborateurHelper.GetById(collaborateur.Id);

                CollaborateurOMMapper.MapToOM(omCollaborateur, collaborateur);

                // Stores the mapped fields before the chef de vente step, so those fields stay
                // written even if the next calls throw.
                omCollaborateur.Write();

                // Throws if no collaborator has this Id. The IdChefVente it returns becomes the
                // last argument of SetChefVenteUpdate.
                var commercialToUpdate = HelperHolder.ExistenceChecker.GetCollaborateurThrowExceptionIfNotExists(collaborateur.Id);

                CollaborateurOMMapper.SetChefVenteUpdate(omCollaborateur, collaborateur.Id, collaborateur.IdChefVente, CollaborateurHelper, commercialToUpdate.IdChefVente);
            });
        }
    }
}
