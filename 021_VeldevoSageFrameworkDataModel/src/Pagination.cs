using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// The sort and page a list was read with.
    /// </summary>
    public class Pagination
    {
        public List<Order> Orders { get; set; }
        public int PageNumber { get; set; }
        public int RowsPerPage { get; set; }
    }
}
