/*
 * Declares a disposable actor that deletes a collaborator by integer id.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICollaborateurDeletor : IDisposable
    {
        void DeleteCollaborateur(int idCollaborateur);
    }
}
