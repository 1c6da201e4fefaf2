// Stands in for the data engine behind Sage's Objets Métiers: the company's SQL Server database (System.Data.SqlClient,
// parameterized SQL). The real OM logs into SQL Server with its own account; the stand-in uses the SQL Server
// stand-in's login. Tables are used unqualified, or in the schema named like the company when such a schema exists (SPC).
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    internal sealed class OMSession
    {
        private const string SqlUser = "sa";
        private const string SqlPassword = "Sage100!";

        private readonly Dictionary<string, Dictionary<string, Type>> _columns = new Dictionary<string, Dictionary<string, Type>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, OMObject> _identity = new Dictionary<string, OMObject>(StringComparer.OrdinalIgnoreCase);
        private SqlConnection _connection;
        private string _schema = string.Empty;
        private int _openCount;

        internal bool IsOpen => _connection != null;

        internal void Open(string server, string database, string companyName)
        {
            if (_connection == null)
            {
                var builder = new SqlConnectionStringBuilder
                {
                    DataSource = server ?? string.Empty,
                    InitialCatalog = database ?? string.Empty,
                    UserID = SqlUser,
                    Password = SqlPassword,
                };
                var connection = new SqlConnection(builder.ConnectionString);
                connection.Open();
                _connection = connection;
                _schema = string.Empty;
                if (!string.IsNullOrWhiteSpace(companyName) && !string.Equals(companyName, "dbo", StringComparison.OrdinalIgnoreCase) && SchemaHasTables(companyName))
                {
                    _schema = "[" + companyName.Replace("]", "]]") + "].";
                }
            }

            _openCount++;
        }

        internal void Close()
        {
            if (_openCount > 0)
            {
                _openCount--;
            }

            if (_openCount == 0 && _connection != null)
            {
                _connection.Dispose();
                _connection = null;
                _identity.Clear();
            }
        }

        private bool SchemaHasTables(string schema)
        {
            try
            {
                using (var command = new SqlCommand("SELECT TOP 0 * FROM [" + schema.Replace("]", "]]") + "].F_COMPTEG", _connection))
                using (command.ExecuteReader())
                {
                    return true;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }

        private SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    throw new InvalidOperationException("La base de données n'est pas ouverte !");
                }

                return _connection;
            }
        }

        internal string Table(string table) => _schema + table;

        /// <summary>Columns of a table (name → CLR type), empty when the table does not exist.</summary>
        internal Dictionary<string, Type> Columns(string table)
        {
            if (!_columns.TryGetValue(table, out var columns))
            {
                columns = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
                try
                {
                    using (var command = new SqlCommand("SELECT TOP 0 * FROM " + Table(table), Connection))
                    using (var reader = command.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            columns[reader.GetName(i)] = reader.GetFieldType(i);
                        }
                    }
                }
                catch (SqlException)
                {
                }

                _columns[table] = columns;
            }

            return columns;
        }

        private static void AddParameters(SqlCommand command, IList<object> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
        }

        private static string Where(IList<KeyValuePair<string, object>> filter, List<object> values)
        {
            if (filter == null || filter.Count == 0)
            {
                return string.Empty;
            }

            var parts = new List<string>();
            foreach (var pair in filter)
            {
                parts.Add("[" + pair.Key + "] = @p" + values.Count);
                values.Add(pair.Value);
            }

            return " WHERE " + string.Join(" AND ", parts);
        }

        internal List<Dictionary<string, object>> Select(string table, IList<KeyValuePair<string, object>> filter, string orderBy = "cbMarq")
        {
            var rows = new List<Dictionary<string, object>>();
            if (Columns(table).Count == 0)
            {
                return rows;
            }

            var values = new List<object>();
            string sql = "SELECT * FROM " + Table(table) + Where(filter, values) + (orderBy == null ? string.Empty : " ORDER BY " + orderBy);
            using (var command = new SqlCommand(sql, Connection))
            {
                AddParameters(command, values);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }

                        rows.Add(row);
                    }
                }
            }

            return rows;
        }

        internal int Insert(string table, IDictionary<string, object> values)
        {
            // A NULL parameter has no type for the server: unset columns are left to their default.
            var names = values.Keys.Where(n => values[n] != null && !(values[n] is DBNull)).ToList();
            var parameters = names.Select(n => values[n]).ToList();
            var sql = new StringBuilder("INSERT INTO ").Append(Table(table))
                .Append(" (").Append(string.Join(", ", names.Select(n => "[" + n + "]"))).Append(") VALUES (")
                .Append(string.Join(", ", names.Select((n, i) => "@p" + i))).Append("); SELECT CAST(SCOPE_IDENTITY() AS int)");
            using (var command = new SqlCommand(sql.ToString(), Connection))
            {
                AddParameters(command, parameters);
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        internal void Update(string table, int cbMarq, IDictionary<string, object> values)
        {
            if (values.Count == 0)
            {
                return;
            }

            // A NULL parameter has no type for the server: unset columns are left to their default.
            var names = values.Keys.Where(n => values[n] != null && !(values[n] is DBNull)).ToList();
            var parameters = names.Select(n => values[n]).ToList();
            parameters.Add(cbMarq);
            string sql = "UPDATE " + Table(table) + " SET " + string.Join(", ", names.Select((n, i) => "[" + n + "] = @p" + i))
                + " WHERE cbMarq = @p" + names.Count;
            using (var command = new SqlCommand(sql, Connection))
            {
                AddParameters(command, parameters);
                command.ExecuteNonQuery();
            }
        }

        internal void Delete(string table, IList<KeyValuePair<string, object>> filter)
        {
            var values = new List<object>();
            using (var command = new SqlCommand("DELETE FROM " + Table(table) + Where(filter, values), Connection))
            {
                AddParameters(command, values);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Next number of an integer column (DL_No, EC_No, LI_No…).</summary>
        internal int NextNumber(string table, string column)
        {
            using (var command = new SqlCommand("SELECT MAX([" + column + "]) FROM " + Table(table), Connection))
            {
                object max = command.ExecuteScalar();
                return (max == null || max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
            }
        }

        /// <summary>Next value of a text counter (DO_Piece, EC_Piece, EC_Lettrage) among the rows of the filter.</summary>
        internal string NextText(string table, string column, IList<KeyValuePair<string, object>> filter, string first)
        {
            string best = null;
            long bestNumber = -1;
            foreach (var row in Select(table, filter, null))
            {
                string value = row[column] as string;
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                int digits = value.Length;
                while (digits > 0 && char.IsDigit(value[digits - 1]))
                {
                    digits--;
                }

                if (digits < value.Length && long.TryParse(value.Substring(digits), out long number) && number > bestNumber)
                {
                    bestNumber = number;
                    best = value;
                }
            }

            if (best == null)
            {
                return first;
            }

            int start = best.Length;
            while (start > 0 && char.IsDigit(best[start - 1]))
            {
                start--;
            }

            string next = (bestNumber + 1).ToString();
            int width = best.Length - start;
            return best.Substring(0, start) + next.PadLeft(width, '0');
        }

        internal OMObject Identity(string table, int cbMarq)
        {
            _identity.TryGetValue(table + "|" + cbMarq, out var found);
            return found;
        }

        internal void Remember(string table, int cbMarq, OMObject value) => _identity[table + "|" + cbMarq] = value;

        internal void Forget(string table, int cbMarq) => _identity.Remove(table + "|" + cbMarq);
    }
}
