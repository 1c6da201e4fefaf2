/*
 * Internal raw SQL contract with three operations, each offered in four overloads combining an
 * optional SqlParameter list and an optional schemaVariableName string.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.Interface
{
    /// <exclude />
    internal interface IGenericRepositoryV1
    {
        #region ExecuteCommand
        /// <summary>
        /// GetData returns a DataTable, ExecuteQuery an int and ExecuteScalar a plain object, so
        /// callers must cast scalar results themselves.
        /// </summary>
        DataTable GetData(string query);
        DataTable GetData(string query, string schemaVariableName);
        DataTable GetData(string query, List<SqlParameter> parameters);
        DataTable GetData(string query, List<SqlParameter> parameters, string schemaVariableName);
        int ExecuteQuery(string query);
        int ExecuteQuery(string query, string schemaVariableName);
        int ExecuteQuery(string query, List<SqlParameter> parameters);
        int ExecuteQuery(string query, List<SqlParameter> parameters, string schemaVariableName);
        object ExecuteScalar(string query);
        object ExecuteScalar(string query, string schemaVariableName);
        object ExecuteScalar(string query, List<SqlParameter> parameters);
        object ExecuteScalar(string query, List<SqlParameter> parameters, string schemaVariableName);
        #endregion
    }
}
