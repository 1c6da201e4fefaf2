/*
 * Normalizes paging arguments in place: a row count of 0 or above defaultMaxRows becomes
 * defaultMaxRows (5000 gives 1000), and page 0 becomes 1.
 */
namespace Veldevo.SageFramework.Common.Helper
{
    public static class PaginationHelper
    {
        public static void ManagePagination(
            ref int rowsPerPage,
            ref int pageNumber,
            int defaultMaxRows = 1000)
        {
            if (rowsPerPage == 0 || rowsPerPage > defaultMaxRows)
            {
                rowsPerPage = defaultMaxRows;
            }
            if (pageNumber == 0)
            {
                pageNumber = 1;
            }
        }
    }
}
