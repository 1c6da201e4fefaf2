/*
 * Pairs a document, named by its type and number, with its stored file.
 */
namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// A document and its file.
    /// </summary>
    public class DocumentAvecFileStream
    {
        /// <summary>
        /// The only constructor needs all three values; a null fileStreamData is stored as given.
        /// </summary>
        public DocumentAvecFileStream(TypeDocument typeDocument, string numeroDocument, DocumentFileStream fileStreamData)
        {
            TypeDocument = typeDocument;
            NumeroDocument = numeroDocument;
            FileStreamData = fileStreamData;
        }

        public TypeDocument TypeDocument { get; set; }
        public string NumeroDocument { get; set; }
        public DocumentFileStream FileStreamData { get; set; }
    }
}
