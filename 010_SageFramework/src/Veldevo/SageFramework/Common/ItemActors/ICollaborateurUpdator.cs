/*
 * Declares a disposable actor that updates a Collaborateur and returns nothing.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface ICollaborateurUpdator : IDisposable
    {
        void UpdateCollaborateur(Collaborateur collaborateur);
    }
}
