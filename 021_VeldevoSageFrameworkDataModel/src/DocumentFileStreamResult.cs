using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// One page of document files: the files found, the documents without a file (when asked)
    /// and the counts with and without paging.
    /// </summary>
    public class DocumentFileStreamResult
    {
        public int NombreElementsSansPagination { get; set; }
        public int NombreElementsAvecPagination { get; set; }
        public List<DocumentAvecFileStream> ElementsAvecFileStream { get; set; }
        public List<DocumentSansFileStream> ElementsSansFileStream { get; set; }
        public Pagination PaginationUtilisee { get; set; }
    }
}
