/*
 * Pairs a SQL WHERE clause string with the list of SqlParameter objects meant to go with it; the
 * parameterless constructor leaves both null.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.Criterias
{
    public class ConversionSqlResult
    {
        public ConversionSqlResult() { }

        public ConversionSqlResult(string whereClause, List<SqlParameter> parameters)
        {
            this.WhereClause = whereClause;
            this.Parameters = parameters;
        }
        
        public string WhereClause { get; set; }
        public List<SqlParameter> Parameters { get; set; }
    }
}
