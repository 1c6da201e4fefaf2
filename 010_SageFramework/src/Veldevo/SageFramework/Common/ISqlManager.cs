using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for raw SQL. Values should go through SqlParameter entries and not be concatenated
    /// into the query text. GetData returns a DataTable, and ExecuteQuery returns the int
    /// affected-row count.
    /// </summary>
    public interface ISqlManager
    {
        /// <summary>
        /// Retourne les données obtenues par une requête SQL.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="parameters"></param>
        /// <param name="schemaVariableName"></param>
        /// <returns></returns>
        DataTable GetData(string query, List<SqlParameter> parameters = null, string schemaVariableName = null);

        /// <summary>
        /// Exécute une requête SQL.
        /// </summary>
        /// <param name="query"></param>
        /// <param name="parameters"></param>
        /// <param name="schemaVariableName"></param>
        /// <returns></returns>
        int ExecuteQuery(string query, List<SqlParameter> parameters = null, string schemaVariableName = null);
    }
}
