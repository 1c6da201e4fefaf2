/*
 * Generic data access for one Sage table: derived classes name the table, map a DataRow to an
 * object and build a typed parameter per column, while this class builds and runs the SQL. Insert
 * writes every tracked property plus all free fields and stores the new identity in cbMarq. Update
 * writes only flagged properties but every free field, keyed by cbMarq. Delete removes by cbMarq.
 * GetByWhere reads optionally paged rows and can attach free fields. Each call locks the context's
 * Locker, takes the context's connection and transaction, and clears the item's flags after a
 * successful write.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace SageFramework2.Dal.Repositories
{
    [Serializable]
    internal abstract class SageRepository<T> : SageFramework2.Repositories.ISageRepository<T> where T : Dal.Commons.ISageObject
    {
        /// <summary>
        /// Seconds, applied as CommandTimeout to every command built here.
        /// </summary>
        private const int DefaultTimeout = 180;
        public SageRepository(ISageContext context)
        {
            Context = context;
        }

        /// <summary>
        /// Supplies the connection, the current transaction, the schema prefix and the lock shared
        /// by every repository built on the same context.
        /// </summary>
        private ISageContext Context { get; set; }

        protected abstract string GetTableName();
        protected abstract T GetObjectFromDataRow(DataRow dataRow);
        protected abstract SqlParameter GetSqlParameter(string fieldName, T item);
        public void Insert(T item)
        {
            // Locking on the context's Locker serialises all calls made through the same context,
            // so commands never interleave on a shared connection or transaction.
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                try
                {
                    conn = Context.GetConnection();

                    using (SqlCommand command = conn.CreateCommand())
                    {
                        command.Transaction = Context.GetTransaction();
                        command.CommandTimeout = DefaultTimeout;
                        // The placeholders are filled only after the column and parameter lists
                        // are built. SELECT SCOPE_IDENTITY() returns the identity value generated
                        // by this insert, which becomes cbMarq.
                        command.CommandText = "INSERT INTO {0} ({1}) VALUES ({2}) SELECT SCOPE_IDENTITY()";

                        StringBuilder fields = new StringBuilder();
                        StringBuilder paramsList = new StringBuilder();

                        //On Dal Object properties
                        foreach (string field in item.GetFields())
                        {
                            // Every tracked property is offered here, not just the changed ones;
                            // null means the subclass does not write that column.
                            SqlParameter sqlParameter = GetSqlParameter(field, item);
                            if (sqlParameter != null)
                            {
                                fields = fields.AppendFormat("[{0}],", field);
                                paramsList = paramsList.AppendFormat("{0},", sqlParameter.ParameterName);
                                command.Parameters.Add(sqlParameter);
                            }
                        }

                        //On Dal Object Free Fields
                        var freeFields = item.GetInfoLibres();
                        // Free-field parameters are named by position, @1, @2 and so on, which
                        // keeps them apart from property parameters named after their columns.
                        int paramIndex = 1;
                        foreach (var freeField in freeFields)
                        {
                            fields = fields.AppendFormat("[{0}],", freeField.Name);
                            paramsList = paramsList.AppendFormat("@{0},", paramIndex);
                            command.Parameters.Add(GetSqlParameter(freeField, paramIndex));
                            paramIndex++;
                        }

                        //Format command, add fields and param names
                        string commandFields = fields.ToString();
                        string commandParamsList = paramsList.ToString();
                        // Remove(Length - 1) drops the trailing comma, so "[A],[B]," becomes
                        // "[A],[B]". At least one column must be written, since an empty list
                        // makes Remove(-1) throw ArgumentOutOfRangeException.
                        command.CommandText = string.Format(command.CommandText, GetTableFullName(), commandFields.Remove(commandFields.Length - 1), commandParamsList.Remove(commandParamsList.Length - 1));

                        //Execute
                        object result = null;
                        try
                        {
                            result = command.ExecuteScalar();
                        }
                        catch (Exception ex)
                        {
                            // Wraps the failure together with the SQL text and its parameters, so
                            // the statement that failed is carried with the exception.
                            throw new Veldevo.SageFramework.Common.Exceptions.SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, ex);
                        }
                        // SCOPE_IDENTITY returns a numeric value. Convert.ToInt32 turns it into
                        // the cbMarq key that later Update and Delete calls match on.
                        item.cbMarq = Convert.ToInt32(result);
                    }
                    // Resetting the flags after a successful insert means a following Update sends
                    // only changes made afterwards.
                    item.ClearUpdatedFields();
                    return;
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // A context with a global connection keeps ownership of it, and the connection
                    // stays open for later calls. Otherwise the connection belongs to this call
                    // and is disposed here, on success or failure.
                    if (!Context.HasGlobalConnection && conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
        }


        public void Update(T item)
        {
            // With no flagged field, nothing runs and no connection is taken. Once anything is
            // flagged, every free field is written as well.
            if (item.HasUpdates)
            {
                lock (Context.Locker)
                {
                    SqlConnection conn = null;
                    try
                    {
                        conn = Context.GetConnection();

                        using (SqlCommand command = conn.CreateCommand())
                        {
                            command.Transaction = Context.GetTransaction();
                            command.CommandTimeout = DefaultTimeout;
                            command.CommandText = "UPDATE {0} SET {1} WHERE cbMarq=@cbMarq";

                            StringBuilder setFields = new StringBuilder();

                            //On Dal Object properties
                            var updatedFields = item.GetUpdatedFields();
                            var freeFields = item.GetInfoLibres();
                            foreach (var fieldName in updatedFields)
                            {
                                // Free fields are skipped here because the second loop writes
                                // every free field, whether flagged or not.
                                if (!freeFields.Any(o => o.Name == fieldName))
                                {
                                    // The SET clause is added only when GetSqlParameter returns
                                    // a parameter for the field.
                                    SqlParameter sqlParameter = GetSqlParameter(fieldName, item);
                                    if (sqlParameter != null)
                                    {
                                        // The placeholder must equal the name the subclass gave
                                        // the parameter, or the command fails for an undeclared
                                        // variable.
                                        setFields = setFields.AppendFormat("[{0}]=@{1},", fieldName, StringTool.RemoveDiacritics(fieldName));
                                        command.Parameters.Add(sqlParameter);
                                    }
                                }
                            }
                            // SqlClient binds parameters by name, so adding @cbMarq after the SET
                            // parameters does not affect how the WHERE clause is matched.
                            command.Parameters.Add(new SqlParameter("@cbMarq", item.cbMarq));

                            //On Dal Object Free Fields
                            int paramIndex = 1;
                            foreach (var freeField in freeFields)
                            {
                                setFields = setFields.AppendFormat("[{0}]=@{1},", freeField.Name, paramIndex);
                                command.Parameters.Add(GetSqlParameter(freeField, paramIndex));
                                paramIndex++;
                            }

                            //Format command, add fields and params list
                            string commandFields = setFields.ToString();
                            // Empty when no changed field yields a parameter and no free field
                            // exists: there is nothing to write.
                            if (commandFields.Length == 0)
                            {
                                item.ClearUpdatedFields();
                                return;
                            }
                            // For example, a change to U_NbUnite plus one free field F gives
                            // "UPDATE <prefix>P_UNITE SET [U_NbUnite]=@U_NbUnite,[F]=@1 WHERE
                            // cbMarq=@cbMarq".
                            command.CommandText = string.Format(command.CommandText, GetTableFullName(), commandFields.Remove(commandFields.Length - 1));

                            //Execute
                            try
                            {
                                // The affected-row count is not read, so a cbMarq that matches no
                                // row changes nothing and raises no error.
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                throw new Veldevo.SageFramework.Common.Exceptions.SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, ex);
                            }
                        }

                        item.ClearUpdatedFields();
                        return;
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
        }

        public void Delete(T item)
        {
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                try
                {
                    conn = Context.GetConnection();

                    using (SqlCommand command = conn.CreateCommand())
                    {
                        command.Transaction = Context.GetTransaction();
                        command.CommandTimeout = DefaultTimeout;
                        command.CommandText = "DELETE FROM {0} WHERE cbMarq=@cbMarq";
                        command.CommandText = string.Format(command.CommandText, GetTableFullName());
                        // Only cbMarq identifies the row, so the item must carry the key set by
                        // Insert or by a read.
                        command.Parameters.Add(new SqlParameter("@cbMarq", item.cbMarq));

                        //Execute
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            throw new Veldevo.SageFramework.Common.Exceptions.SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, ex);
                        }
                    }
                    item.ClearUpdatedFields();
                    return;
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

        public List<T> GetByConversionResult(ConversionSqlResult conversionSqlResult = null, string orderClause = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null)
        {
            // A null conversion result means no filter and no parameters.
            return GetByWhere(conversionSqlResult?.WhereClause, conversionSqlResult?.Parameters, orderClause, pageNumber, rowsPerPage, freeFields);
        }

        public List<T> GetByWhere(string whereClause = null, List<SqlParameter> parameters = null, string orderClause = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null)
        {
            lock (Context.Locker)
            {
                List<T> list = new List<T>();
                StringBuilder command = new StringBuilder();
                SqlConnection conn = null;
                if (string.IsNullOrEmpty(whereClause))
                    whereClause = string.Empty;
                if (parameters == null)
                {
                    parameters = new List<SqlParameter>();
                }

                if (string.IsNullOrWhiteSpace(orderClause))
                {
                    // ROW_NUMBER needs an ORDER BY, and the unpaged query also sorts, so cbMarq
                    // ascending is used when none is given.
                    orderClause = "cbMarq Asc";
                }

                try
                {
                    // Rows are unpaged only when both pageNumber and rowsPerPage are zero; any
                    // other combination pages.
                    if (pageNumber == 0 && rowsPerPage == 0)
                    {
                        // whereClause and orderClause are inserted into the SQL text as given, and
                        // values reach the query only through parameters. NOLOCK reads without
                        // taking shared locks, so rows from uncommitted transactions can appear.
                        command.Append("SELECT * FROM " + GetTableFullName() + " WITH (NOLOCK)");

                        if (!string.IsNullOrEmpty(whereClause))
                        {
                            command.Append(" WHERE " + whereClause);
                        }
                        command.Append(" ORDER BY " + orderClause);
                    }
                    else
                    {
                        // For example, page 3 with 20 rows per page gives rows 41 to 60. If only
                        // one of the two is zero the range is empty: page 0 with 20 rows gives -19
                        // to 0, and page 2 with 0 rows gives 1 to 0.
                        int queryBeginNumber = (pageNumber - 1) * rowsPerPage + 1;
                        int queryEndNumber = pageNumber * rowsPerPage;
                        if (string.IsNullOrEmpty(whereClause))
                        {
                            command.Append(string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS NUMBER, * FROM {1} WITH (NOLOCK)) AS T WHERE NUMBER BETWEEN {2} AND {3}", new object[]
                            {
                            orderClause,
                            GetTableFullName(),
                            queryBeginNumber,
                            queryEndNumber
                            }));
                        }
                        else if (!string.IsNullOrEmpty(whereClause))
                        {
                            command.Append(string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS NUMBER, * FROM {1} WITH(NOLOCK) WHERE {2}) AS T WHERE NUMBER BETWEEN {3} AND {4}", new object[]
                            {
                                orderClause,
                                GetTableFullName(),
                                whereClause,
                                queryBeginNumber,
                                queryEndNumber
                            }));
                        }
                    }

                    conn = Context.GetConnection();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = Context.GetTransaction();
                        cmd.CommandTimeout = DefaultTimeout;
                        cmd.CommandText = command.ToString();
                        // Each parameter is cloned because a SqlParameter can belong to only one
                        // parameter collection at a time. This way the caller's list can be passed
                        // again on later calls.
                        cmd.Parameters.AddRange(parameters.Select(p => (SqlParameter)((ICloneable)p).Clone()).ToArray());


                        using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                        {
                            using (DataTable dataTable = new DataTable())
                            {
                                try
                                {
                                    // If the connection is closed, Fill opens it and closes it
                                    // again afterwards; a connection that is already open is left
                                    // as it is.
                                    adapter.Fill(dataTable);
                                }
                                catch (Exception ex)
                                {
                                    throw new Veldevo.SageFramework.Common.Exceptions.SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), null, ex);
                                }

                                foreach (DataRow row in dataTable.Rows)
                                {
                                    T item = GetObjectFromDataRow(row);
                                    // cbMarq is set here for every type, since the row mappers do
                                    // not assign it. The column must hold a non-null int, or the
                                    // cast throws.
                                    item.cbMarq = (int)row["cbMarq"];
                                    if (freeFields != null)
                                    {
                                        // Free fields are loaded only when a list is passed, and
                                        // each listed name must be a column in the result.
                                        FillFreeFieldsFromDataRow(item, freeFields, row);
                                    }

                                    list.Add(item);
                                }
                            }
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
                // No matching rows give an empty list, never null.
                return list;
            }
        }

        public int GetCountByCriteria(ConversionSqlResult conversionSqlResult)
        {
            lock (Context.Locker)
            {
                SqlConnection conn = null;
                string whereClause = conversionSqlResult?.WhereClause;
                List<SqlParameter> parameters = conversionSqlResult?.Parameters;

                StringBuilder command = new StringBuilder();
                // Counts with the same filter form as GetByWhere, but with no paging or ordering.
                command.Append("SELECT COUNT(1) FROM " + GetTableFullName() + " WITH (NOLOCK)");
                if (!String.IsNullOrWhiteSpace(whereClause))
                {
                    command.Append(" WHERE " + whereClause);
                }

                try
                {
                    conn = Context.GetConnection();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = Context.GetTransaction();
                        cmd.CommandTimeout = DefaultTimeout;
                        cmd.CommandText = command.ToString();
                        if (parameters?.Count > 0)
                        {
                            // Unlike GetByWhere, the parameters are added as given rather than
                            // cloned, so after this each of them belongs to this command's
                            // collection.
                            cmd.Parameters.AddRange(parameters.ToArray());
                        }

                        //Execute
                        object resultObj = null;
                        try
                        {
                            resultObj = cmd.ExecuteScalar();
                        }
                        catch (Exception ex)
                        {
                            throw new Veldevo.SageFramework.Common.Exceptions.SqlQueryException(cmd.CommandText, cmd.Parameters.AsIEnumerable(), null, ex);
                        }
                        return Convert.ToInt32(resultObj);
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

        private void FillFreeFieldsFromDataRow(T item, List<InfoLibre> freeFields, DataRow row)
        {
            // AddInfoLibre registers each name as updated. Because IsInitializing is true, the
            // change report from SetInfoLibreValue leaves that flag as it is, so an item loaded
            // with free fields reports HasUpdates.
            item.IsInitializing = true;
            foreach (var freeField in freeFields)
            {
                item.AddInfoLibre(freeField);
                item.SetInfoLibreValue(freeField.Name, row[freeField.Name]);
            }
            item.IsInitializing = false;
        }

        private SqlParameter GetSqlParameter(InfoLibre freeField, int paramIndex)
        {
            SqlParameter sqlParameter = new SqlParameter();
            // These positional names match the "@index" placeholders that Insert and Update write
            // for free fields.
            sqlParameter.ParameterName = string.Format("@{0}", paramIndex);

            if (null == freeField.Value)
                sqlParameter.Value = DBNull.Value;
            else
                sqlParameter.Value = freeField.Value;

            // Types not listed leave SqlDbType unset, so SqlClient infers the type from the value.
            switch (freeField.Type)
            {
                case TypeInfoLibre.String:
                    sqlParameter.SqlDbType = SqlDbType.VarChar;
                    break;
                case TypeInfoLibre.SmallDate:
                    sqlParameter.SqlDbType = SqlDbType.SmallDateTime;
                    break;
                case TypeInfoLibre.LongDate:
                    sqlParameter.SqlDbType = SqlDbType.DateTime;
                    break;
                case TypeInfoLibre.Decimal:
                    sqlParameter.SqlDbType = SqlDbType.Decimal;
                    break;
            }
            return sqlParameter;
        }

        private string GetTableFullName()
        {
            // The schema prefix is prepended as is, so a prefix such as "dbo." gives
            // "dbo.P_UNITE".
            return Context.SchemaPrefix + GetTableName();
        }

    }
}
