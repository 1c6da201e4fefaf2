/*
 * Declares a disposable actor that deletes document lines by one id, by a list of ids, or all
 * lines of a document given its type and number.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.ItemActors
{
    public interface IDocumentLineDeletor : IDisposable
    {
        void Delete(int idLigne, Nullable<Guid> guidUtilisateur);
        void Delete(List<int> idLigneList, Nullable<Guid> guidUtilisateur);
        /// <summary>
        /// Each overload takes an optional user Guid.
        /// </summary>
        void DeleteOfDocument(TypeDocument typeDocument, string numeroDocument, Nullable<Guid> guidUtilisateur);
    }
}
