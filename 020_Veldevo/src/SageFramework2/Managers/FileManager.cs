/*
 * Serves document and accounting-entry file streams by passing each request to the
 * DocumentFilesMapper of a HelperHolder built from the inherited Manager. Each method opens its
 * own holder in a using block, makes one mapper call and returns its result as the holder is
 * disposed, so no holder or mapper state is kept between calls. Single lookups take a Guid, a
 * TypeDocument with a document number, or an entry id. The batch methods take a
 * GetFilesStreamsRequest and return a result object instead of one stream.
 */
namespace SageFramework2.Managers
{
    using BL;
    using Common;
    using Veldevo.SageFramework.Common;
    using Veldevo.SageFramework.DataModel;
    using System;

    internal class FileManager : AbstractSageManagerable, IFileManager
    {
        public FileManager(ISageManager manager) : base(manager)
        {
        }

        public DocumentFileStream GetDocumentFileStream(Guid guid)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.DocumentFilesMapper.GetFichierDocumentFileStreamById(guid);
            }
        }

        /// <summary>
        /// Looks the document up by its type and number instead of by Guid; the number reaches the
        /// mapper unchanged, with no check for null or empty here.
        /// </summary>
        public DocumentFileStream GetDocumentFileStream(TypeDocument typeDocument, string numeroDocument)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.DocumentFilesMapper.GetDocumentFileStreamByTypeAndNumDoc(typeDocument, numeroDocument);
            }
        }

        public DocumentFileStreamResult GetDocumentsFileStreams(GetFilesStreamsRequest getFilesStreamsRequest)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.DocumentFilesMapper.GetDocumentFileStreams(getFilesStreamsRequest);
            }
        }

        public DocumentFileStream GetEcritureFileStream(int idEcriture)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.DocumentFilesMapper.GetEcritureFileStreamFromIdEcriture(idEcriture);
            }
        }

        public EcritureFileStreamResult GetEcrituresFileStreams(GetFilesStreamsRequest getFilesStreamsRequest)
        {
            using (var helperHolder = new HelperHolder(Manager))
            {
                return helperHolder.DocumentFilesMapper.GetEcrituresFileStreams(getFilesStreamsRequest);
            }
        }
    }
}
