namespace Veldevo.SageFramework.Bll._100C_V3.Manager.Gecomaes
{
    /// <summary>
    /// Fixed values of the V3 managers.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// Page size cap for document reads, the same 1000 rows as PaginationHelper's default.
        /// </summary>
        internal const int DefaultMaxRowsPerPage = 1000;
    }
}
