using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Selects the documents or entries whose files are wanted, one page at a time.
    /// </summary>
    public class GetFilesStreamsRequest
    {
        public Criteria Criteria { get; set; }
        public List<Order> Orders { get; set; }
        public int PageNumber { get; set; }
        public int RowsPerPage { get; set; }
        public bool InclureElementsSansFileStreamInResponse { get; set; }
    }
}
