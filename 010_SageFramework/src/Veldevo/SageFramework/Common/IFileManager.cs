using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Permet la gestion des fichiers stockés dans le dossier "GedDocEnregistree". Le dossier est localisé dans Sage, à partir du répertoire principal du Dossier Commercial.
    /// </summary>
    public interface IFileManager
    {
        /// <summary>
        /// Permet de récupérer le fichier correspondant à un document Sage, identifié par son GUID.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        DocumentFileStream GetDocumentFileStream(Guid guid);

        /// <summary>
        /// Permet de récupérer le fichier correspondant à un document Sage, identifié par son type et son numéro de document.
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        DocumentFileStream GetDocumentFileStream(TypeDocument typeDocument, string numeroDocument);

        /// <summary>
        /// Batch form of GetDocumentFileStream. All the selection is carried by the request object,
        /// and the result type wraps the streams rather than returning a bare list.
        /// </summary>
        DocumentFileStreamResult GetDocumentsFileStreams(GetFilesStreamsRequest getFilesStreamsRequest);

        /// <summary>
        /// Permet de récupérer le flux de fichier correspondant à une écriture, identifiée par son identifiant numérique.
        /// </summary>
        /// <param name="idEcriture"></param>
        /// <returns></returns>
        DocumentFileStream GetEcritureFileStream(int idEcriture);

        /// <summary>
        /// Batch form of GetEcritureFileStream. It takes the same request type as
        /// GetDocumentsFileStreams, but the result type is specific to entries.
        /// </summary>
        EcritureFileStreamResult GetEcrituresFileStreams(GetFilesStreamsRequest getFilesStreamsRequest);
    }
}
