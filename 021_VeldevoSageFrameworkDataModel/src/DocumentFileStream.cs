using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// A file kept in the DocumentFiles FileTable (the PDF of a document or of an entry).
    /// </summary>
    public class DocumentFileStream
    {
        public Guid Id { get; set; }
        public string Nom { get; set; }
        public string TypeMime { get; set; }
        public DateTime DateCreation { get; set; }
        public DateTime DateModification { get; set; }
        public byte[] Donnees { get; set; }
        public bool EstRepertoire { get; set; }
        public bool EstArchive { get; set; }
    }
}
