/*
 * Deletes a collaborator by id within one OM call, using the context's CollaborateurHelper to find
 * it and throwing when nothing is returned.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace TorveVia
{
    internal class CollaborateurDeletorOM : BaseActorOM, ICollaborateurDeletor
    {
        public CollaborateurDeletorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, false)
        {
        }

        public void DeleteCollaborateur(int idCollaborateur)
        {
            // The id itself is not validated: zero or negative values reach GetById, and only a
            // null result becomes the "does not exist" error.
            OpenExecuteClose(() =>
            {
                // Utilisation directe de votre helper en lui passant l'ID voulu
                var omCollaborateur = CollaborateurHelper.GetById(idCollaborateur)
                    ?? throw new Exception($"Le collaborateur '{idCollaborateur}' n'existe pas !");

                // Suppression
                omCollaborateur.Remove();
            });
        }

    }
}
