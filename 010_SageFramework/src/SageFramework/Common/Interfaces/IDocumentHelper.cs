/*
 * Public disposable helper that updates a document's InfoLibre list or its fields, one field at a
 * time by ChampsDocumentUpdate with an untyped value, or in bulk from UpdateEnteteDocument
 * entries; both field updates take a nullable Guid.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentHelper : IDisposable
    {
        void UpdateInfosLibres(TypeDocument typeDocument, string numeroDocument, List<InfoLibre> infosLibresList);
        
        void UpdateListChampsDocument(List<UpdateEnteteDocument> documents, Guid? guidChecked);

        void UpdateChampsDocument(TypeDocument typeDocument, string numeroDocument, ChampsDocumentUpdate champs, object value, Guid? guidChecked);
    }
}
