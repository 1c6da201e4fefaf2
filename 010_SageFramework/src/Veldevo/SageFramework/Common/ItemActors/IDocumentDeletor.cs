/*
 * Declares a disposable actor that deletes a document, identified by type and number, for an
 * optional user Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IDocumentDeletor : IDisposable
    {
        void Delete(TypeDocument typeDocument, string numeroDocument, Nullable<Guid> guidUtilisateur);
    }
}
