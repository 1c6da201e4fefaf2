/*
 * Public disposable helper returning DocumentTypeLibelle entries looked up by libelle string or by
 * TypeDocument, or all of them as an IList.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentTypeLibelleHelper: IDisposable
    {
        DocumentTypeLibelle GetTypeDocumentLibelleByLibelle(string libelle);
        DocumentTypeLibelle GetTypeDocumentLibelleByTypeDocument(TypeDocument typeDocument);
        IList<DocumentTypeLibelle> GetList();
    }
}
