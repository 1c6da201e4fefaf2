/*
 * Wraps a failed SQL command so that the log gets the command text, its parameters and the
 * underlying error in one message. The message is built once in the constructor by a static
 * helper, and the raw values stay available as properties.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Common.Exceptions
{
    /// <summary>
    /// A SQL command failed; keeps the command text and its parameters for the log.
    /// </summary>
    public class SqlQueryException : Exception
    {
        /// <summary>
        /// BuildMessage must be static because it runs in the base constructor call, before any
        /// instance member is set. SchemaVariableName is kept as a property but does not appear in
        /// the message.
        /// </summary>
        public SqlQueryException(string query, IEnumerable<SqlParameter> parameters, string schemaVariableName, Exception innerException)
            : base(BuildMessage(query, parameters, innerException), innerException)
        {
            Query = query;
            Parameters = parameters;
            SchemaVariableName = schemaVariableName;
        }

        public string Query { get; private set; }
        public IEnumerable<SqlParameter> Parameters { get; private set; }
        public string SchemaVariableName { get; private set; }

        private static string BuildMessage(string query, IEnumerable<SqlParameter> parameters, Exception innerException)
        {
            // A null parameter list gives an empty text. Null and DBNull values both print as
            // NULL, so two parameters give, for example, "@id=5, @nom=NULL".
            var parametres = parameters == null
                ? string.Empty
                : string.Join(", ", parameters.Select(p => p.ParameterName + "=" + (p.Value == null || p.Value == DBNull.Value ? "NULL" : p.Value.ToString())));
            // {1} is reused as the line break between the three parts. A null inner exception
            // leaves the error text empty, because Format writes a null argument as nothing.
            return string.Format("Erreur lors de l'exécution de la requête SQL : {0}{1}Requête : {2}{1}Paramètres : {3}",
                innerException?.Message, Environment.NewLine, query, parametres);
        }
    }
}
