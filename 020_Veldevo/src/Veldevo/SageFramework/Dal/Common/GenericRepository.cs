/*
 * Runs SQL text against the database described by an ISageContext and returns a filled DataTable,
 * an affected-row count or a single value. Every call ends in one of three core overloads. Each
 * takes the context's lock, borrows its connection and current transaction, substitutes the schema
 * placeholder, attaches the non-null parameters and rethrows any execution error as
 * SqlQueryException. The criteria and where-clause overloads of GetData first wrap the caller's
 * query with filtering, ordering and ROW_NUMBER paging. A connection is disposed after the call
 * only when the context holds no global connection, because a global one is shared.
 */
#region Using

using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Exceptions;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System;
using System.Text;

#endregion Using

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Keeps no state beyond the context reference, so locking, connection reuse and transactions
    /// across calls all come from the shared context.
    /// </summary>
    [Serializable]
    class GenericRepository : IGenericRepositoryV1, IGenericRepository
    {
        #region Constructor

        public GenericRepository(ISageContext context)
        {
            Context = context;
        }

        #endregion

        #region Properties

        private ISageContext Context { get; set; }

        #endregion

        #region Item methods

        public DataTable GetData(string query)
        {
            // The casts select the three-argument overload; a bare null would be ambiguous with
            // the where-clause and criteria overloads, which also accept null in these positions.
            return GetData(query, (List<SqlParameter>)null, (string)null);
        }
        
        public DataTable GetData(string query, string schemaVariableName)
        {
            return GetData(query, (List<SqlParameter>)null, schemaVariableName);
        }

        public DataTable GetData(string query, List<SqlParameter> parameters)
        {
            return GetData(query, parameters, (string)null);
        }

        public DataTable GetData(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            // Holding the context's lock for the whole call serialises queries that share one
            // context. GetConnection and GetTransaction lock the same object, which Monitor allows
            // because it is reentrant on the same thread.
            lock(Context.Locker)
            {
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // When the context has begun a transaction on its global connection,
                        // SqlClient refuses to run a command on that connection unless the command
                        // carries the transaction.
                        command.Transaction = Context.GetTransaction();
                        command.CommandText = ReplaceSchemaNameVariableByContextSchemaName(query, schemaVariableName, Context.SchemaName);

                        // Null entries are dropped and a null list becomes an empty array, so
                        // AddRange never receives null.
                        SqlParameter[] paramList = GetNotNullSqlParameterItemsOrEmptyArrayIfNull(parameters);

                        command.Parameters.AddRange(paramList);

                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            DataTable results = new DataTable("DATA");

                            try
                            {
                                adapter.Fill(results);
                            }
                            catch(Exception exception)
                            {
                                // The exception carries the text after schema substitution and the
                                // bound parameters, so it shows exactly what was sent.
                                throw new SqlQueryException(
                                    command.CommandText,
                                    command.Parameters.AsIEnumerable(),
                                    schemaVariableName,
                                    exception);
                            }

                            return results;
                        }
                    }
                }
                finally
                {
                    // A connection that is not global was opened just for this call and is
                    // released here, whether the query succeeded or threw.
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }

        public DataTable GetData(string query, Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, string schemaVariableName = null)
        {
            string whereClause = string.Empty;
            List<SqlParameter> parameters = null;

            if (criteria != null)
            {
                whereClause = ParamHelper.GetQuery(criteria);
                parameters = ParamHelper.GetSqlParameters(criteria);
            }

            return GetData(query, whereClause, parameters, orders, pageNumber, rowsPerPage, schemaVariableName);
        }

        public DataTable GetData(string query, string whereClause, List<SqlParameter> parameters = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, string schemaVariableName = null)
        {
            // The schema placeholder is replaced here, once. The final call passes no schema
            // variable, so the wrapped text is not substituted again.
            query = ReplaceSchemaNameVariableByContextSchemaName(query, schemaVariableName, Context.SchemaName);

            string paginationQuery;

            // Both values at zero means an unpaged query. Any other pair takes the ROW_NUMBER
            // branch.
            if (pageNumber == 0 && rowsPerPage == 0)
            {
                paginationQuery = query;

                // Wrapping the query as derived table T lets the where clause refer to the query's
                // output columns without editing the query itself.
                if (!string.IsNullOrEmpty(whereClause))
                    paginationQuery = string.Format("SELECT * FROM ({0}) AS T WHERE ({1})", query, whereClause);

                if (orders != null && orders.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (Order order in orders)
                        sb = sb.AppendFormat("{0},", ParamHelper.GetQuery(order));
                    string orderBy = sb.ToString();

                    paginationQuery = string.Format("{0} ORDER BY {1}", paginationQuery, orderBy.Remove(orderBy.Length - 1));
                }
            }
            else
            {
                // Pages are numbered from 1. For example, page 3 with 20 rows per page gives start
                // 41 and end 60, inclusive in the BETWEEN below.
                int start = (pageNumber - 1) * rowsPerPage + 1;
                int end = pageNumber * rowsPerPage;

                // ROW_NUMBER requires an ORDER BY, so a null order list falls back to ascending
                // cbMarq.
                if (orders == null)
                    orders = new List<Order>() { new Order("cbMarq", OrderType.Asc) };

                List<string> orderList = new List<string>();
                foreach (Order order in orders)
                    orderList.Add(ParamHelper.GetQuery(order));

                string orderBy = string.Join(",", orderList);

                // When there is a filter, the WHERE sits inside the numbered derived table, so the
                // row numbers count only the matching rows and each page is a contiguous slice of
                // them.
                if (string.IsNullOrEmpty(whereClause))
                    paginationQuery = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {3}) AS NUMBER, * FROM ({0}) AS U) AS T WHERE NUMBER BETWEEN {1} AND {2}", query, start, end, orderBy);
                else
                    paginationQuery = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {3}) AS NUMBER, * FROM ({0}) AS U WHERE {4}) AS T WHERE NUMBER BETWEEN {1} AND {2}", query, start, end, orderBy, whereClause);
            }

            return GetData(paginationQuery, parameters);
        }
        
        public int ExecuteQuery(string query)
        {
            return ExecuteQuery(query, (List<SqlParameter>)null, (string)null);
        }
        
        public int ExecuteQuery(string query, string schemaVariableName)
        {
            return ExecuteQuery(query, (List<SqlParameter>)null, schemaVariableName);
        }

        public int ExecuteQuery(string query, List<SqlParameter> parameters)
        {
            return ExecuteQuery(query, parameters, (string)null);
        }

        /// <summary>
        /// Follows the same connection, transaction, parameter and cleanup steps as the core
        /// GetData. It returns the count reported by ExecuteNonQuery, which is -1 for statements
        /// that report no affected rows.
        /// </summary>
        public int ExecuteQuery(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            lock (Context.Locker)
            {
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.Transaction = Context.GetTransaction();
                        command.CommandText = ReplaceSchemaNameVariableByContextSchemaName(query, schemaVariableName, Context.SchemaName);
                        
                        SqlParameter[] paramList = GetNotNullSqlParameterItemsOrEmptyArrayIfNull(parameters);

                        command.Parameters.AddRange(paramList);

                        try
                        {
                            return command.ExecuteNonQuery();
                        }
                        catch (Exception exception)
                        {
                            throw new SqlQueryException(
                                command.CommandText,
                                command.Parameters.AsIEnumerable(),
                                schemaVariableName,
                                exception);
                        }
                    }
                }
                finally
                {
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }
        
        public object ExecuteScalar(string query)
        {
            return ExecuteScalar(query, (List<SqlParameter>)null, (string)null);
        }
        
        public object ExecuteScalar(string query, string schemaVariableName)
        {
            return ExecuteScalar(query, (List<SqlParameter>)null, schemaVariableName);
        }

        public object ExecuteScalar(string query, List<SqlParameter> parameters)
        {
            return ExecuteScalar(query, parameters, (string)null);
        }

        
        /// <summary>
        /// Follows the same steps as the core GetData and returns the first column of the first
        /// row, or null when the result set is empty.
        /// </summary>
        public object ExecuteScalar(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            lock (Context.Locker)
            {
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.Transaction = Context.GetTransaction();
                        command.CommandText = ReplaceSchemaNameVariableByContextSchemaName(query, schemaVariableName, Context.SchemaName);
                        
                        SqlParameter[] paramList = GetNotNullSqlParameterItemsOrEmptyArrayIfNull(parameters);

                        command.Parameters.AddRange(paramList);

                        try
                        {
                            return command.ExecuteScalar();
                        }
                        catch (Exception exception)
                        {
                            throw new SqlQueryException(
                                command.CommandText,
                                command.Parameters.AsIEnumerable(),
                                schemaVariableName,
                                exception);
                        }
                    }
                }
                finally
                {
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }
        #endregion
        
        /// <summary>
        /// A blank variable name leaves the query untouched. Otherwise the trimmed name is replaced
        /// as plain text wherever it occurs, including inside literals. For example, " {schema} "
        /// becomes "{schema}", and "{schema}.T" becomes "dbo.T" for schema dbo.
        /// </summary>
        private static string ReplaceSchemaNameVariableByContextSchemaName(string query, string schemaVariableName, string contextSchemaName)
        {
            if (string.IsNullOrWhiteSpace(schemaVariableName))
            {
                return query;
            }

            string schemaNameVar = schemaVariableName.Trim();
            return query.Replace(schemaNameVar, contextSchemaName);
        }

        private static SqlParameter[] GetNotNullSqlParameterItemsOrEmptyArrayIfNull(IEnumerable<SqlParameter> parameters)
        {
            if (null == parameters)
            {
                return new SqlParameter[0];
            }

            return parameters.Where(o => o != null).ToArray();
        }
    }
}
