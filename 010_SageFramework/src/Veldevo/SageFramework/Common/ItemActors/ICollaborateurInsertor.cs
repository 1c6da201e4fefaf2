/*
 * Declares a disposable actor that inserts a Collaborateur with an optional creator Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICollaborateurInsertor : IDisposable
    {
        void InsertCollaborateur(Collaborateur collaborateur, Nullable<Guid> guidCreateur);
    }
}
