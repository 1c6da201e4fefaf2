/*
 * Runs SQL against the connection held by an ISageContext and returns tables, affected-row counts
 * or scalar values. Each public entry point ends in one overload per kind of result. That overload
 * locks Context.Locker, gets a connection, builds the command through CreateSqlCommand, and
 * disposes the connection afterwards only when the context has no global connection.
 * CreateSqlCommand enlists the context transaction, replaces the schema variable with
 * Context.SchemaPrefix and drops null parameters. Failures while filling or executing are rethrown
 * as SqlQueryException carrying the final command text, parameters and schema variable. A paging
 * overload wraps the caller's query, and a bulk-insert variant stages a DataTable in a temporary
 * table before running a select.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Common.Exceptions;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using IGenericRepository = SageFramework2.Dal.Commons.IGenericRepository;

namespace SageFramework2.Repositories
{
    /// <summary>
    /// Fourni un ensemble de méthodes d'accés aux données s'exécutant en interne
    /// </summary>
    internal class GenericRepository : IGenericRepository
    {
        /// <summary>
        /// The context supplies the lock, connection, transaction and schema prefix for every call,
        /// so this instance shares that state with anything else that uses the same context.
        /// </summary>
        public GenericRepository(ISageContext context)
        {
            this.Context = context;
        }

        private ISageContext Context { get; set; }

        /// <summary>
        /// The shorter overloads pass null for what is omitted: a null parameter list becomes an
        /// empty array, and a null schema variable leaves the query untouched.
        /// </summary>
        public DataTable GetData(string query)
        {
            return this.GetData(query, (List<SqlParameter>)null, (string)null);
        }

        public DataTable GetData(string query, string schemaVariableName)
        {
            return this.GetData(query, (List<SqlParameter>)null, schemaVariableName);
        }

        public DataTable GetData(string query, List<SqlParameter> parameters)
        {
            return this.GetData(query, parameters, (string)null);
        }

        public DataTable GetData(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            // The lock serializes every command issued through the same context, which matters
            // when a single global connection and transaction are shared.
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                try
                {
                    // No Open call is made here, so the connection is used in whatever state the
                    // context returns it.
                    conn = Context.GetConnection();

                    using (SqlCommand cmd = CreateSqlCommand(conn, query, parameters, schemaVariableName))
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable("DATA");
                        try
                        {
                            adapter.Fill(dt);
                        }
                        catch (Exception ex)
                        {
                            #region [ Exception détaillée ]

                            // The wrapped exception keeps the SQL as it was after schema
                            // substitution, together with its parameters, so the failing statement
                            // can be identified.
                            throw new SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), schemaVariableName, ex);

                            #endregion
                        }

                        // Vidage des paramètres qui doivent l'être
                        cmd.Parameters?.Clear();

                        // The parameters were cleared just above, which detaches the SqlParameter
                        // objects from this command. The caller's list can then be attached to
                        // another command, because SqlClient rejects a parameter that already
                        // belongs to another collection.
                        return dt;
                    }
                }
                finally
                {
                    // A global connection is left for the context to manage; only a per-call
                    // connection is disposed here, and this runs on failure too.
                    if (!Context.HasGlobalConnection && conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// GetData avec gestion de la pagination
        /// </summary>
        public DataTable GetData(string query, string whereClause, List<SqlParameter> parameters = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, string schemaVariableName = null)
        {
            // The schema substitution here uses SchemaPrefix, as CreateSqlCommand does; the
            // variable is already gone by the time that runs.
            query = ReplaceSchemaNameVariableByContextSchemaName(query, schemaVariableName, Context.SchemaPrefix);

            string requet;
            // When both values are zero there is no paging: the query is optionally filtered, then
            // sorted. Any other combination takes the ROW_NUMBER branch.
            if (pageNumber == 0 && rowsPerPage == 0)
            {
                /*On récupère toutes les données*/

                #region Construction requète

                requet = query;

                // On filtre si besoin en était
                if (!string.IsNullOrEmpty(whereClause))
                    requet = string.Format("SELECT * FROM ({0}) AS T WHERE ({1})", query, whereClause);

                // On applique le tri sur les colonnes si besoin
                if (orders != null && orders.Count > 0)
                {
                    // Each order is rendered by ParamHelper2.GetQuery and followed by a comma, and
                    // the trailing comma is removed below, so two orders give two fragments
                    // separated by one comma.
                    var strOrder = new System.Text.StringBuilder();

                    foreach (var ord in orders)
                        strOrder = strOrder.AppendFormat("{0},", ParamHelper2.GetQuery(ord));

                    // On retire la , à la fin
                    var str = strOrder.ToString();
                    requet = string.Format("{0} ORDER BY {1}", requet, str.Remove(str.Length - 1));
                }

                #endregion
            }
            else
            {
                /*On récupère les données en fonction de la pagination*/

                #region Construction de la requête

                var first = (pageNumber - 1) * rowsPerPage + 1;
                // For example, page 3 with 20 rows per page gives first = 41 and last = 60, which
                // BETWEEN matches inclusively against the 1-based ROW_NUMBER.
                var last = pageNumber * rowsPerPage;

                // ROW_NUMBER requires an ORDER BY, so without orders the rows are numbered by
                // cbMarq ascending, and the wrapped query must then expose that column.
                if (orders == null || orders.Count == 0)
                    orders = new List<Order> { new Order("cbMarq", OrderType.Asc) };

                var tmps = new List<string>();

                foreach (var order in orders)
                {
                    tmps.Add(ParamHelper2.GetQuery(order));
                }

                var strOrders = string.Join(",", tmps);

                // The where clause is applied inside the numbered subquery, so only filtered rows
                // are counted and pages stay contiguous.
                if (string.IsNullOrEmpty(whereClause))
                    requet = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {3}) AS NUMBER, * FROM ({0}) AS U) AS T WHERE NUMBER BETWEEN {1} AND {2}"
                        , query, first, last, strOrders);
                else
                    requet = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {3}) AS NUMBER, * FROM ({0}) AS U WHERE {4}) AS T WHERE NUMBER BETWEEN {1} AND {2}"
                        , query, first, last, strOrders, whereClause);

                #endregion
            }
            // The schema variable is not passed on because substitution already happened at the
            // top; the parameters go through unchanged.
            return this.GetData(requet, parameters);
        }

        public int ExecuteQuery(string query)
        {
            return this.ExecuteQuery(query, (List<SqlParameter>)null, (string)null);
        }

        public int ExecuteQuery(string query, string schemaVariableName)
        {
            return this.ExecuteQuery(query, (List<SqlParameter>)null, schemaVariableName);
        }

        public int ExecuteQuery(string query, List<SqlParameter> parameters)
        {
            return this.ExecuteQuery(query, parameters, (string)null);
        }

        public int ExecuteQuery(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            // Follows the same lock and connection-lifetime rules as GetData and returns the count
            // from ExecuteNonQuery.
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                try
                {
                    conn = Context.GetConnection();

                    using (SqlCommand cmd = CreateSqlCommand(conn, query, parameters, schemaVariableName))
                    {
                        try
                        {
                            var result = cmd.ExecuteNonQuery();
                            return result;
                        }
                        catch (Exception ex)
                        {
                            #region [ Exception détaillée ]

                            throw new SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), schemaVariableName, ex);

                            #endregion
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    if (!Context.HasGlobalConnection && conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
        }

        public object ExecuteScalar(string query)
        {
            return this.ExecuteScalar(query, (List<SqlParameter>)null, (string)null);
        }

        public object ExecuteScalar(string query, string schemaVariableName)
        {
            return this.ExecuteScalar(query, (List<SqlParameter>)null, schemaVariableName);
        }

        public object ExecuteScalar(string query, List<SqlParameter> parameters)
        {
            return this.ExecuteScalar(query, parameters, (string)null);
        }

        public object ExecuteScalar(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                try
                {
                    conn = Context.GetConnection();

                    using (SqlCommand cmd = CreateSqlCommand(conn, query, parameters, schemaVariableName))
                    {
                        try
                        {
                            // Returns the first column of the first row, or null when the result
                            // set is empty.
                            var result = cmd.ExecuteScalar();
                            return result;
                        }
                        catch (Exception ex)
                        {
                            #region [ Exception détaillée ]

                            throw new SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), schemaVariableName, ex);

                            #endregion
                        }
                    }
                }
                finally
                {
                    if (!Context.HasGlobalConnection && conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
        }

        public DataTable GetDataWithBulkInsert(string queryToCreateTempTable, string tempTableName, DataTable datableToBulkInsert, string query)
        {
            return this.GetDataWithBulkInsert(queryToCreateTempTable, tempTableName, datableToBulkInsert, query, (string)null);
        }

        public DataTable GetDataWithBulkInsert(string queryToCreateTempTable, string tempTableName, DataTable datableToBulkInsert, string query, string schemaVariableName)
        {
            // The whole sequence runs on one connection under one lock. A local temporary table is
            // visible only to the session that created it, so the create, the bulk copy, the
            // select and the drop must all share conn.
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                try
                {
                    conn = Context.GetConnection();

                    // Goes through the private ExecuteQuery, which reuses conn instead of getting
                    // another connection and taking the lock again.
                    ExecuteQuery(conn, queryToCreateTempTable, (List<SqlParameter>)null, schemaVariableName);

                    #region [ Création de la table temporaire ]

                    // The bulk copy joins the context transaction, if any.
                    using (var bcp = new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, Context.GetTransaction()))
                    {
                        try
                        {
                            // This name must match the table created above; with default options
                            // and no column mappings, the DataTable columns are mapped by
                            // position.
                            bcp.DestinationTableName = tempTableName;
                            bcp.WriteToServer(datableToBulkInsert);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }

                    #endregion

                    #region [ Récupération de la sélection ]

                    // The select runs without parameters, so the query must reach the staged rows
                    // by reading from or joining the temporary table.
                    using (SqlCommand cmd = CreateSqlCommand(conn, query, null, schemaVariableName))
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable("DATA");
                        try
                        {
                            adapter.Fill(dt);
                        }
                        catch (Exception ex)
                        {
                            #region [ Exception détaillée ]

                            throw new SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), schemaVariableName, ex);

                            #endregion
                        }

                        // Vidage des paramètres qui doivent l'être
                        cmd.Parameters?.Clear();

                        return dt;
                    }

                    #endregion
                }
                finally
                {
                    // Suppression de la table temporaire
                    try
                    {
                        // The drop runs on every exit path, including failures, and its own errors
                        // are ignored so they cannot replace the original exception or the
                        // returned table.
                        var sqlTemp = "DROP TABLE " + tempTableName;
                        ExecuteQuery(conn, sqlTemp, (List<SqlParameter>)null, schemaVariableName);
                    }
                    catch (Exception) { }

                    if (!Context.HasGlobalConnection && conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
        }

        #region [ Private Methods ]

        private SqlCommand CreateSqlCommand(SqlConnection connection, string query, List<SqlParameter> parameters = null, string schemaNameVariable = null)
        {
            // The command is bound to the given connection and to the context transaction;
            // SqlClient requires this when the connection has a pending local transaction.
            var command = connection.CreateCommand();

            command.Transaction = Context.GetTransaction();

            string sql = ReplaceSchemaNameVariableByContextSchemaName(query, schemaNameVariable, Context.SchemaPrefix);

            command.CommandText = sql;

            SqlParameter[] sqlParameters = GetNotNullSqlParameterItemsOrEmptyArrayIfNull(parameters);
            command.Parameters.AddRange(sqlParameters);

            return command;
        }

        /// <summary>
        /// Returns the query unchanged when the variable name is blank. Otherwise it replaces each
        /// whole-word, case-insensitive occurrence of the variable, with an optional following dot,
        /// when a bracket or word character comes next. For example, with variable SCH and prefix
        /// X., both SCH.[T] and sch.T become X.[T] and X.T. Because the dot is consumed, the prefix
        /// must supply its own separator.
        /// </summary>
        private static string ReplaceSchemaNameVariableByContextSchemaName(string query, string schemaVariableName, string contextSchemaName)
        {
            if (string.IsNullOrWhiteSpace(schemaVariableName))
                return query;

            string pattern = @"\b" + Regex.Escape(schemaVariableName) + @"\.?(?=\[|\w)"; // Recherche le mot précis, suivi éventuellement d'un point
            return Regex.Replace(query, pattern, contextSchemaName, RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Null entries are filtered out, so callers may include optional parameters as null in the
        /// list.
        /// </summary>
        private static SqlParameter[] GetNotNullSqlParameterItemsOrEmptyArrayIfNull(IEnumerable<SqlParameter> parameters)
        {
            if (parameters == null)
                return new SqlParameter[] { };

            return parameters.Where(o => o != null).ToArray();
        }

        /// <summary>
        /// Runs a non-query on a connection that was already obtained, without locking or disposing
        /// it; the caller holds the lock and owns conn.
        /// </summary>
        private void ExecuteQuery(SqlConnection conn, string query, List<SqlParameter> parameters = null, string schemaVariableName = null)
        {
            using (SqlCommand cmd = CreateSqlCommand(conn, query, parameters, schemaVariableName))
            {
                try
                {
                    cmd.ExecuteNonQuery();
                    return;
                }
                catch (Exception ex)
                {
                    #region [ Exception détaillée ]

                    throw new SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), schemaVariableName, ex);

                    #endregion
                }
            }
        }

        #endregion
    }
}
