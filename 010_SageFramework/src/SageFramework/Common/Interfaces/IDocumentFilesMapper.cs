/*
 * Internal disposable mapper for DocumentFileStream data: single lookups by Guid, by document type
 * and number, or by int ecriture id, and batch lookups taking a GetFilesStreamsRequest.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentFilesMapper : IDisposable
    {
        DocumentFileStream GetFichierDocumentFileStreamById(Guid guid);

        DocumentFileStream GetDocumentFileStreamByTypeAndNumDoc(TypeDocument typeDocument, string numeroDocument);

        DocumentFileStreamResult GetDocumentFileStreams(GetFilesStreamsRequest request);

        DocumentFileStream GetEcritureFileStreamFromIdEcriture(int idEcriture);
        
        EcritureFileStreamResult GetEcrituresFileStreams(GetFilesStreamsRequest request);
    }
}
