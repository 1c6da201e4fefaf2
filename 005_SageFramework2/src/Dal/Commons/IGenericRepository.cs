/*
 * Contract for running raw SQL: GetData returns a DataTable, ExecuteQuery an int and ExecuteScalar
 * an object. Each comes in four overloads, with or without a SqlParameter list and a
 * schemaVariableName string.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.Commons
{
    /// <summary>
    /// Contrat sur les méthodes génériques
    /// </summary>
    internal interface IGenericRepository
    {
        DataTable GetData(string query);

        DataTable GetData(string query, string schemaVariableName);

        DataTable GetData(string query, List<SqlParameter> parameters);

        DataTable GetData(string query, List<SqlParameter> parameters, string schemaVariableName);

        int ExecuteQuery(string query);

        int ExecuteQuery(string query, string schemaVariableName);

        /// <summary>
        /// TiersDeletor's five delete statements go through this overload inside one transaction.
        /// </summary>
        int ExecuteQuery(string query, List<SqlParameter> parameters);

        int ExecuteQuery(string query, List<SqlParameter> parameters, string schemaVariableName);

        object ExecuteScalar(string query);

        object ExecuteScalar(string query, string schemaVariableName);

        object ExecuteScalar(string query, List<SqlParameter> parameters);

        object ExecuteScalar(string query, List<SqlParameter> parameters, string schemaVariableName);
    }
}
