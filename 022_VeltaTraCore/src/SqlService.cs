/*
 * Runs caller-supplied SQL through ISageManager.SqlManager in three forms: a read that returns a
 * DataTable, and two writes that share one SqlManager.ExecuteQuery call. One write drops the int
 * result and the other returns it. Each V2 method decodes a single string into query, parameters
 * and schemaVariableName, then calls its plain counterpart, so both paths share one body. Every
 * call converts the WebSqlParameter list with Map before handing it to the manager.
 */
namespace VeltaTra.Core
{
    using Helpers;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using VeltaTra.Core.Services;
    using VeltaTra.Model.DataContract;
    using VeltaTra.ServiceContracts.ServiceContract;

    /// <summary>
    /// WCF service running SQL on the company database through ISageManager.SqlManager, which
    /// refuses the forbidden statements (DROP TABLE, DELETE FROM, ...). The values travel as
    /// WebSqlParameter entries and reach the query as SqlParameter objects.
    /// </summary>
    public class SqlService : WSServiceBase, ISqlService
    {
        public DataTable GetData(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null)
        {
            // A null parameter list is still null after Map. schemaVariableName is passed on
            // unchanged, null included.
            return ExecuteWithSageManagerInTryCatch(manager => manager.SqlManager.GetData(query, Map(parameters), schemaVariableName));
        }

        [Obsolete]
        public void ExecuteQuery(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null)
        {
            // Same manager call as ExecuteQueryReturningCountChanges, except that the int it
            // returns is discarded here.
            ExecuteActionWithSageManagerInTryCatch(manager => manager.SqlManager.ExecuteQuery(query, Map(parameters), schemaVariableName));
        }

        public int ExecuteQueryReturningCountChanges(string query, List<WebSqlParameter> parameters = null, string schemaVariableName = null)
        {
            return ExecuteWithSageManagerInTryCatch(manager => manager.SqlManager.ExecuteQuery(query, Map(parameters), schemaVariableName));
        }

        public DataTable GetDataV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Keys are read by name: "query", "parameters" and "schemaVariableName". The
                // parameters array is deserialised straight into WebSqlParameter objects.
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);
                return GetData(JSonHelper.GetObject<string>(parameters, "query"),
                               JSonHelper.GetObject<List<WebSqlParameter>>(parameters, "parameters"),
                               JSonHelper.GetObject<string>(parameters, "schemaVariableName"));
            });
        }

        [Obsolete]
        public void ExecuteQueryV2(string data)
        {
            ExecuteActionInTrycatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);
                ExecuteQuery(JSonHelper.GetObject<string>(parameters, "query"),
                             JSonHelper.GetObject<List<WebSqlParameter>>(parameters, "parameters"),
                             JSonHelper.GetObject<string>(parameters, "schemaVariableName"));
            });
        }

        public int ExecuteQueryReturningCountChangesV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                JObject parameters = JSonHelper.GetJObjectFrom64(data, false);
                return ExecuteQueryReturningCountChanges(JSonHelper.GetObject<string>(parameters, "query"),
                                                         JSonHelper.GetObject<List<WebSqlParameter>>(parameters, "parameters"),
                                                         JSonHelper.GetObject<string>(parameters, "schemaVariableName"));
            });
        }

        /// <summary>
        /// The wire parameters as SqlClient parameters; a null value is sent as SQL NULL and an
        /// unset direction (0, which SqlParameter refuses) as Input.
        /// </summary>
        private static List<SqlParameter> Map(List<WebSqlParameter> parameters)
        {
            // New SqlParameter objects are built on every call, which matters because ADO.NET lets
            // a SqlParameter belong to only one parameter collection. For example, Direction
            // Output stays Output while Direction 0 becomes Input. p.SqlDbType is assigned to
            // DbType as it stands.
            return parameters?.Select(p => new SqlParameter
            {
                ParameterName = p.ParameterName,
                DbType = p.SqlDbType,
                Direction = p.Direction == 0 ? ParameterDirection.Input : p.Direction,
                IsNullable = p.IsNullable,
                Value = p.Value ?? DBNull.Value,
                Precision = p.Precision,
                Scale = p.Scale,
                Size = p.Size
            }).ToList();
        }
    }
}
