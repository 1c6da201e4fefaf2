using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.Interface
{
    /// <summary>
    /// Raw SQL access for queries that the typed repositories cannot express. The query text is
    /// sent as given, so any value that comes from outside should travel in the parameters list and
    /// not be concatenated into the string. GetData returns rows, ExecuteQuery returns an
    /// affected-row count, and ExecuteScalar returns only the first column of the first row.
    /// </summary>
    internal interface IGenericRepository
    {
        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="query">The SQL query to be executed.</param>
        /// <returns>The result in a DataTable.</returns>
        DataTable GetData(string query);

        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="query">The SQL query to be executed.</param>
        /// <param name="parameters">The query parameters.</param>
        /// <returns>The result in a DataTable.</returns>
        DataTable GetData(string query, List<SqlParameter> parameters);

        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="query">The SQL query to be executed.</param>
        /// <returns>The number of rows affected</returns>
        int ExecuteQuery(string query);

        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="query">The SQL query to be executed.</param>
        /// <param name="parameters">The query parameters.</param>
        /// <returns>The number of rows affected</returns>
        int ExecuteQuery(string query, List<SqlParameter> parameters);

        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="query">The SQL query to be executed.</param>
        /// <returns>The first column of the first result of the result set.</returns>
        object ExecuteScalar(string query);

        /// <summary>
        /// Execute a query.
        /// </summary>
        /// <param name="query">The SQL query to be executed.</param>
        /// <param name="parameters">The query parameters.</param>
        /// <returns>The first column of the first result of the result set.</returns>
        object ExecuteScalar(string query, List<SqlParameter> parameters);
    }
}
