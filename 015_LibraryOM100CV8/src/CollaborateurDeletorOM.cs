/*
 * Deletes a collaborator by id. It fetches the record through the inherited CollaborateurHelper,
 * throws when nothing is found and otherwise calls Remove. Its initialization override is empty
 * because the class sets up no factory of its own.
 */
using LibraryOM100CV8;
using Veldevo.SageFramework.Common.ItemActors;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace LibraryOM100CV8
{
    internal class CollaborateurDeletorOM : BaseActorOM, ICollaborateurDeletor
    {
        public CollaborateurDeletorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, estGescom: false)
        {

        }

        protected override void InitializeCustomHelpersMappersAndFactories()
        {

        }

        /// <summary>
        /// Supprime un collaborateur.
        /// </summary>
        /// <param name="idCollaborateur">L'identifiant du collaborateur.</param>
        public void DeleteCollaborateur(int idCollaborateur)
        {
            OpenExecuteClose(() =>
            {
                var collaborateur = CollaborateurHelper.GetById(idCollaborateur);

                // A missing id, for example 42 with no matching collaborator, ends here with an
                // exception naming 42 instead of a call on null.
                if (collaborateur == null)
                {
                    throw new Exception($"Le collaborateur '{idCollaborateur}' n'existe pas !");
                }

                collaborateur.Remove();
            });
        }
    }
}
