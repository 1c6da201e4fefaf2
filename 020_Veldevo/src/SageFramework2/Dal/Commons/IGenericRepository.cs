/*
 * Declares database access in three result shapes: a DataTable from GetData, an int from
 * ExecuteQuery and a single object from ExecuteScalar. Each shape has four overloads, covering
 * every combination of an optional SqlParameter list and an optional schemaVariableName.
 * GetDataWithBulkInsert takes a temp-table creation query, the table's name, a DataTable to load
 * and a final query, and returns a DataTable.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SageFramework2.Dal.Commons
{
    internal interface IGenericRepository
    {
        DataTable GetData(string query);
        DataTable GetData(string query, string schemaVariableName);
        /// <summary>
        /// The parameter-list overloads let values travel as SqlParameter objects, kept separate
        /// from the query text.
        /// </summary>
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

        DataTable GetDataWithBulkInsert(
            string queryToCreateTempTable,
            string tempTableName,
            DataTable datableToBulkInsert,
            string query);

        DataTable GetDataWithBulkInsert(
            string queryToCreateTempTable,
            string tempTableName,
            DataTable datableToBulkInsert,
            string query, 
            string schemaVariableName);
    }
}
