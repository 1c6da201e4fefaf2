using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework2.Dal.Commons;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace SageFramework2.Repositories
{
    /// <summary>
    /// All members take Context.Locker, so calls sharing one context run one at a time.
    /// </summary>
    internal class GenericRepository : IGenericRepository
    {
        public GenericRepository(ISageContext context)
        {
            Context = context;
        }

        /// <summary>
        /// Contexte
        /// </summary>
        private ISageContext Context { get; set; }

        #region GetData

        public DataTable GetData(string query)
        {
            return GetData(query, null, null);
        }


        public DataTable GetData(string query, string schemaVariableName)
        {
            return GetData(query, null, schemaVariableName);
        }

        /// <summary>
        /// Obtenir les données suivant la requête
        /// </summary>
        /// <param name="query">Requête SQL</param>
        /// <param name="parameters">les paramètres</param>
        /// <returns>les données sous forme de table</returns>
        public DataTable GetData(string query, List<SqlParameter> parameters)
        {
            return GetData(query, parameters, null);
        }

        /// <summary>
        /// Obtenir les données suivant la requête
        /// </summary>
        /// <param name="query">Requête SQL</param>
        /// <param name="parameters">les paramètres</param>
        /// <param name="schemaVariableName">Variable à remplacer dans la requetée par le nom du schema de la base, ex : [baseNameSrc]</param>
        /// <returns>les donnéesd sous forme de table</returns>
        public DataTable GetData(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            // The lock also covers the connection and the transaction taken from the context.
            lock (Context.Locker)
            {
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (var cmd = CreateSqlCommand(connection, query, parameters, schemaVariableName))
                    using (var da = new SqlDataAdapter(cmd))
                    {
                        var da_dataTable = new DataTable("DATA");
                        da.Fill(da_dataTable);
                        // Clearing detaches the SqlParameter objects so the same list can be added
                        // to another command; a parameter may belong to only one collection.
                        cmd.Parameters?.Clear();
                        return da_dataTable;
                    }
                }
                finally
                {
                    //si on a une connection globale on ne ferme pas
                    if (!Context.HasGlobalConnection && connection != null)
                    {
                        connection.Dispose();
                    }
                }
            }

        }

        /// <summary>
        /// Retourne les données en tenant en compatpe de l'ordre, de la pagination, et la clause where
        /// </summary>
        /// <param name="query"></param>
        /// <param name="whereClause"></param>
        /// <param name="parameters">Les paramètres</param>
        /// <param name="orders">Les ordres</param>
        /// <param name="pageNumber">1</param>
        /// <param name="rowsPerPage">100</param>
        /// <returns></returns>
        public DataTable GetData(string query, string whereClause, List<SqlParameter> parameters = null, List<Veldevo.SageFramework.DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, string schemaVariableName = null)
        {
            // The schema is substituted here with Context.SchemaName; the variable is not passed
            // on, so CreateSqlCommand does no second substitution with SchemaPrefix.
            query = ReplaceSchemaNameVariableByContextSchemaName(query, schemaVariableName, Context.SchemaName);

            string q;
            // No paging only when both values are 0; any other pair takes the paging branch.
            if (pageNumber == 0 && rowsPerPage == 0)
            {
                q = query;
                if (!string.IsNullOrEmpty(whereClause))
                    q = string.Format("SELECT * FROM ({0}) AS T WHERE ({1})", query, whereClause);
                if (orders != null && orders.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var o in orders)
                    {
                        sb = sb.AppendFormat("{0},", ParamHelper2.GetQuery(o));
                    }
                    var sbString = sb.ToString();

                    // Drops the trailing comma. An empty orders list is skipped above, so the
                    // string is never empty here.
                    q = string.Format("{0} ORDER BY {1}", q, sbString.Remove(sbString.Length - 1));
                }
            }
            else
            {
                // Rows are numbered from 1: page 3 with 100 rows per page gives rows 201 to 300.
                // Page 0 with a non-zero size gives an empty range.
                var firstWhereClause = (pageNumber - 1) * rowsPerPage + 1;
                var lastWhereClause = pageNumber * rowsPerPage;

                // Paging needs a stable order for ROW_NUMBER; cbMarq ascending is the default, so
                // the query must expose a cbMarq column.
                if (orders == null)
                    orders = new List<Veldevo.SageFramework.DataModel.Order>() { new Veldevo.SageFramework.DataModel.Order("cbMarq", Veldevo.SageFramework.DataModel.OrderType.Asc) };

                List<string> sbOrderColumn = new List<string>();
                foreach (var o in orders)
                {
                    sbOrderColumn.Add(ParamHelper2.GetQuery(o));
                }
                var rowNumberOrder = string.Join(",", sbOrderColumn);

                // The filter is applied before numbering, so the page bounds count only rows that
                // match.
                if (string.IsNullOrEmpty(whereClause))
                    q = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {3}) AS NUMBER, * FROM ({0}) AS U) AS T WHERE NUMBER BETWEEN {1} AND {2}", query, firstWhereClause, lastWhereClause, rowNumberOrder);
                else
                    q = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {3}) AS NUMBER, * FROM ({0}) AS U WHERE {4}) AS T WHERE NUMBER BETWEEN {1} AND {2}", query, firstWhereClause, lastWhereClause, rowNumberOrder, whereClause);
            }

            // Only parameters are passed on; the schema was already replaced above.
            return GetData(q, parameters);
        }

        #endregion GetData

        #region ExecuteQuery

        public int ExecuteQuery(string query)
        {
            return ExecuteQuery(query, null, null);
        }

        public int ExecuteQuery(string query, string schemaVariableName)
        {
            return ExecuteQuery(query, null, schemaVariableName);
        }

        public int ExecuteQuery(string query, List<SqlParameter> parameters)
        {
            return ExecuteQuery(query, parameters, null);
        }

        public int ExecuteQuery(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            lock (Context.Locker)
            {
                SqlConnection sqlConnection = null;
                try
                {
                    //ouvir une connexion si la connection globale n'est pas là.
                    sqlConnection = Context.GetConnection();
                    using (var cmd = CreateSqlCommand(sqlConnection, query, parameters, schemaVariableName))
                    {
                        // Returns the number of rows affected.
                        var affected = cmd.ExecuteNonQuery();
                        cmd.Parameters?.Clear();
                        return affected;
                    }
                }
                finally
                {
                    //si on a une connection globale on ne ferme pas
                    if (!Context.HasGlobalConnection && sqlConnection != null)
                    {
                        sqlConnection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Retourne une scalar
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public object ExecuteScalar(string query)
        {
            return ExecuteScalar(query, null, null);
        }


        /// <summary>
        /// Retourne une scalar
        /// </summary>
        /// <param name="query"></param>
        /// <param name="schemaVariableName">Nom de la variable dans la requete pour le schema</param>
        /// <returns></returns>
        public object ExecuteScalar(string query, string schemaVariableName)
        {
            return ExecuteScalar(query, null, schemaVariableName);
        }

        /// <summary>
        /// Retourne une scalar avec les parameters
        /// </summary>
        /// <param name="query"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public object ExecuteScalar(string query, List<SqlParameter> parameters)
        {
            return ExecuteScalar(query, parameters, null);
        }

        /// <summary>
        /// Retourne une scalar avec les parameters
        /// </summary>
        /// <param name="query"></param>
        /// <param name="parameters"></param>
        /// <param name="schemaVariableName">Nom de la variable dans la requete pour le schema</param>
        /// <returns></returns>
        public object ExecuteScalar(string query, List<SqlParameter> parameters, string schemaVariableName)
        {
            lock (Context.Locker)
            {
                SqlConnection sqlConnection = null;
                try
                {
                    //ouvir une connexion
                    sqlConnection = Context.GetConnection();
                    using (var cmd = CreateSqlCommand(sqlConnection, query, parameters, schemaVariableName))
                    {
                        // Returns the first column of the first row; null when there are no rows,
                        // DBNull.Value when that value is SQL NULL.
                        var result = cmd.ExecuteScalar();
                        cmd.Parameters?.Clear();
                        return result;
                    }
                }
                finally
                {
                    //si on a une connection globale on ne ferme pas
                    if (!Context.HasGlobalConnection && sqlConnection != null)
                    {
                        sqlConnection.Dispose();
                    }
                }
            }
        }

        #endregion ExecuteQuery

        /// <summary>
        /// Créee une sqlCommandeed
        /// </summary>
        /// <param name="connection">La connection à utiliser</param>
        /// <param name="query">La query</param>
        /// <param name="parameters">Les paramètres</param>
        /// <param name="schemaNameVariable">La variable utilisé dans la requête pour la base</param>
        /// <returns></returns>
        private SqlCommand CreateSqlCommand(SqlConnection connection, string query, List<SqlParameter> parameters = null, string schemaNameVariable = null)
        {
            // The command joins the context's current transaction, so it sees that transaction's
            // pending changes.
            var command = connection.CreateCommand();
            command.Transaction = Context.GetTransaction();
            // Here the variable is replaced with SchemaPrefix, while the paged GetData uses
            // SchemaName.
            string q = ReplaceSchemaNameVariableByContextSchemaName(query, schemaNameVariable, Context.SchemaPrefix);
            command.CommandText = q;
            if (parameters != null)
            {
                command.Parameters.AddRange(parameters.ToArray());
            }

            return command;
        }

        /// <summary>
        /// Réalise le remplacement des variables dans une query par le schema du context
        /// </summary>
        /// <param name="query">La query</param>
        /// <param name="schemaVariableName">Le nom de la variable</param>
        /// <param name="contextSchemaName">la valeur du schemaName du context Sage</param>
        /// <returns></returns>
        static string ReplaceSchemaNameVariableByContextSchemaName(string query, string schemaVariableName, string contextSchemaName)
        {
            // With no variable name, the query runs unchanged.
            if (string.IsNullOrWhiteSpace(schemaVariableName))
            {
                return query;
            }

            //l'utilisateur ne doit pas spécifier de point dans le schema a remplacer
            //Ex : le nom de schema [baseNameSrc] plutot que [baseNameSrc].
            //on formate le schemaVariableName pour enlever le problème des points !
            string formattedVariableName = schemaVariableName.Trim();
            // Only the dots at the ends of the variable name are removed; the dot after the
            // variable in the query stays, so the value supplied by the context is placed in front
            // of it.
            if (formattedVariableName.StartsWith("."))
            {
                formattedVariableName = formattedVariableName.TrimStart(new char[] { '.' });
            }

            if (formattedVariableName.EndsWith("."))
            {
                formattedVariableName = formattedVariableName.TrimEnd(new char[] { '.' });
            }

            // Every occurrence is replaced, case-sensitively, including any inside string
            // literals.
            string q = query.Replace(formattedVariableName, contextSchemaName);
            return q;
        }


    }
}
