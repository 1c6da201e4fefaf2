using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// The numbers of the documents of one type that have no file.
    /// </summary>
    public class DocumentSansFileStream
    {
        public TypeDocument TypeDocument { get; set; }
        public List<string> NumeroDocuments { get; set; }
    }
}
