using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// One page of accounting entry files: the files found, the entries without a file (when
    /// asked) and the counts with and without paging.
    /// </summary>
    public class EcritureFileStreamResult
    {
        public int NombreElementsSansPagination { get; set; }
        public int NombreElementsAvecPagination { get; set; }
        public List<EcritureAvecFileStream> ElementsAvecFileStream { get; set; }
        public List<EcrituresSansFileStream> ElementsSansFileStream { get; set; }
        public Pagination PaginationUtilisee { get; set; }
    }
}
