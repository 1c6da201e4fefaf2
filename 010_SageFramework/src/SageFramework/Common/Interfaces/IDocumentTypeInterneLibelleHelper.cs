/*
 * Internal disposable helper returning DocumentTypeLibelle entries, either one for a given
 * TypeDocument or all of them as a List.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentTypeInterneLibelleHelper : IDisposable
    {
        DocumentTypeLibelle GetDocumentTypeInterneLibelle(TypeDocument typeDocument);
        List<DocumentTypeLibelle> GetDocumentTypeInterneLibelleList();
    }
}
