/*
 * Builds and runs parameterised SQL against one table through the connection and transaction that
 * the context supplies. It inserts, updates and deletes an object keyed by cbMarq, and it runs
 * paged or unpaged selects and counts. Derived classes supply the table name, the parameter for
 * each named field and the mapping from a row to an object. Extra fields from GetInfoLibres are
 * written with positional parameters @1, @2 and so on. Each database method holds the context's
 * lock for its whole run, and it disposes the connection only when the context has no global
 * connection. After a successful write the object's change flags are cleared.
 */
using System.Linq;
using Veldevo.SageFramework.Common.Exceptions;
using Veldevo.SageFramework.Common.Extensions;
using System.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;


using Veldevo.SageFramework.DataModel;
using System.Text;

namespace Veldevo.SageFramework.Dal.Common
{
    /// <summary>
    /// Classe abstraite de la couche d'accès aux données implémentant l'interface <see cref="ISageRepositoryV1"/>
    /// </summary>
    /// <typeparam name="T">Objet à gérer</typeparam>
    [Serializable]
    internal abstract class SageRepositoryV1<T> : Interface.ISageRepositoryV1<T> where T : Interface.ISageObjectV1
    {
        #region Constants

        /// <summary>
        /// Temps d'attente maximal d'une requête SQL
        /// </summary>
        private const int DefaultTimeout = 180;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Permet de récupérer le nom de la table dans Sage
        /// </summary>
        /// <returns></returns>
        public abstract string GetTableName();

        /// <summary>
        /// Permet de créer la <see cref="System.Data.SqlClient.SqlParameter"/> associé au champ
        /// </summary>
        /// <param name="fieldName">Nom du champ</param>
        /// <param name="item">Objet ciblé</param>
        /// <returns></returns>
        public abstract SqlParameter GetSqlParameter(string fieldName, T item);

        /// <summary>
        /// Permet de charger l'objet à partir d'un <see cref="System.Data.DataRow"/>
        /// </summary>
        /// <param name="dataRow">Source de données</param>
        /// <returns></returns>
        public abstract T GetObjectFromDataRow(DataRow dataRow);

        #endregion

        #region Constructor

        /// <summary>
        /// Contructeur de la classe <see cref="SageRepositoryV1"/>
        /// </summary>
        /// <param name="context">Contexte de données</param>
        public SageRepositoryV1(Interface.ISageContext context)
        {
            // The context supplies the lock, the connection, the transaction and the schema prefix
            // for every call.
            Context = context;
        }

        #endregion

        #region Private Propertyes

        /// <summary>
        /// Contient les informations de configuration du dossier Sage
        /// </summary>
        private Interface.ISageContext Context { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Enregistre l'objet dans Sage
        /// </summary>
        /// <param name="item">Objet à enregistrer</param>
        public void Insert(T item)
        {
            // Every method in this class locks on the same context object, so repositories that
            // share a context run their commands one after another on its connection and
            // transaction.
            lock (Context.Locker)
            {
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // SqlClient requires the command to carry the pending transaction when its
                        // connection has one open, so the command joins the context's current
                        // transaction.
                        command.Transaction = Context.GetTransaction();
                        command.CommandTimeout = DefaultTimeout;
                        // The placeholders are filled later with the table name, the column list
                        // and the parameter list. SELECT SCOPE_IDENTITY() returns the identity
                        // created by this insert, which becomes cbMarq.
                        command.CommandText = "INSERT INTO {0} ({1}) VALUES ({2}) SELECT SCOPE_IDENTITY()";

                        List<InfoLibre> customFields = item.GetInfoLibres();

                        // construction de la requête
                        StringBuilder fields = new StringBuilder();
                        StringBuilder parameters = new StringBuilder();

                        foreach (string fieldName in item.GetFields())
                        {
                            // A name that belongs to an extra field is skipped here so that its
                            // column is listed only once; the numbered loop below writes it
                            // instead.
                            if (customFields.Any(o => o.Name == fieldName)) continue;
                            fields = fields.AppendFormat("[{0}],", fieldName);
                            // The parameter name is the field name with every character outside
                            // a-z, A-Z and 0-9 removed, so a field N°Piece binds to @NPiece. The
                            // parameter that GetSqlParameter builds has to carry the same reduced
                            // name.
                            parameters = parameters.AppendFormat("@{0},", TextHelper.RemoveDiacritics(fieldName)); // strings cannot contain diacritics
                            SqlParameter p = GetSqlParameter(fieldName, item);
                            if (p != null)
                                command.Parameters.Add(p);
                        }

                        // Extra fields are named by their position starting at 1, so the first
                        // extra field binds to @1 and the second to @2.
                        short count = 1;
                        foreach (InfoLibre customField in customFields)
                        {
                            fields = fields.AppendFormat("[{0}],", customField.Name);
                            parameters = parameters.AppendFormat("@{0},", count);
                            // Extra fields use the private overload, which takes the parameter
                            // name from count and the SQL type from the field's TypeInfoLibre.
                            command.Parameters.Add(GetSqlParameter(customField, count));
                            count++;
                        }

                        var fieldsClean = fields.ToString();
                        var parametersClean = parameters.ToString();

                        // Removing the last character drops the trailing comma. With columns a and
                        // b and the prefix [cial]., the text becomes INSERT INTO [cial].F_COMPTET
                        // ([a],[b]) VALUES (@a,@b) SELECT SCOPE_IDENTITY().
                        command.CommandText = string.Format(command.CommandText,
                            GetTableFullName(),
                            fieldsClean.Remove(fieldsClean.Length - 1),
                            parametersClean.Remove(parametersClean.Length - 1));

                        object scopeIdentity = null;
                        try
                        {
                            scopeIdentity = command.ExecuteScalar();
                        }
                        catch (Exception exception)
                        {
                            // Any failure is rethrown as SqlQueryException, which carries the
                            // final SQL text and its parameters so the caller can see what was
                            // sent.
                            throw new SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, exception);
                        }

                        // SCOPE_IDENTITY returns a numeric value, and Convert.ToInt32 turns it
                        // into the int key that later Update and Delete calls use.
                        item.cbMarq = Convert.ToInt32(scopeIdentity);
                    }
                    // The flags are cleared only after the insert succeeds, so a failed insert
                    // leaves the object marked as changed.
                    item.ClearUpdatedFields();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // A connection that the context keeps for its whole lifetime stays open.
                    // Otherwise the connection for this call is disposed here, even when the query
                    // threw.
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Met à jour l'objet dans Sage
        /// </summary>
        /// <param name="item">Objet à mettre à jour</param>
        public void Update(T item)
        {
            // When no field is flagged, no connection is opened and the flags are left as they
            // are.
            if (!item.HasUpdates) return;

            lock (Context.Locker)
            {
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.Transaction = Context.GetTransaction();
                        command.CommandTimeout = DefaultTimeout;
                        command.CommandText = "UPDATE {0} SET {1} WHERE cbMarq=@cbMarq";

                        List<InfoLibre> customFields = item.GetInfoLibres();

                        // construction de la requête
                        StringBuilder fields = new StringBuilder();
                        // Only fields flagged as changed go into SET, whereas Insert writes every
                        // field.
                        foreach (string fieldName in item.GetUpdatedFields())
                        {
                            if (customFields.Any(o => o.Name == fieldName)) continue;
                            SqlParameter p = GetSqlParameter(fieldName, item);
                            // A field without a parameter is left out of SET, which would
                            // otherwise name a parameter the command never defines.
                            if (p == null) continue;
                            // Each SET entry pairs the bracketed column with the same reduced name
                            // that Insert uses, so [Prix_HT] is set from @PrixHT.
                            fields = fields.AppendFormat("[{0}]=@{1},", fieldName, TextHelper.RemoveDiacritics(fieldName)); // strings cannot contain diacritics
                            command.Parameters.Add(p);
                        }

                        // cbMarq is always bound because the WHERE clause needs it.
                        command.Parameters.Add(new SqlParameter("@cbMarq", item.cbMarq));

                        short count = 1;
                        // Every extra field is written whether or not it is flagged, because this
                        // loop reads GetInfoLibres instead of the list of changed fields. count
                        // starts again at 1, so the names match the positional @n used in SET.
                        foreach (var customField in item.GetInfoLibres())
                        {
                            fields = fields.AppendFormat("[{0}]=@{1},", customField.Name, count);
                            command.Parameters.Add(GetSqlParameter(customField, count));
                            count++;
                        }

                        var fieldsClean = fields.ToString();

                        // Empty when no changed field yields a parameter and no extra field
                        // exists: there is nothing to write.
                        if (fieldsClean.Length == 0)
                        {
                            // The flags are cleared even though nothing was sent, so HasUpdates
                            // becomes false and the next Update returns at once.
                            item.ClearUpdatedFields();
                            return;
                        }
                        // Suppose the changed field is Name and there is one extra field, Zone.
                        // The text then becomes UPDATE [cial].F_COMPTET SET [Name]=@Name,[Zone]=@1
                        // WHERE cbMarq=@cbMarq.
                        command.CommandText = string.Format(command.CommandText,
                            GetTableFullName(),
                            fieldsClean.Remove(fieldsClean.Length - 1));

                        try
                        {
                            // The number of affected rows is not read, so a cbMarq that matches no
                            // row raises no error.
                            command.ExecuteNonQuery();
                        }
                        catch (Exception exception)
                        {
                            throw new SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, exception);
                        }
                    }
                    // This line runs only after the statement has executed, so a failed update
                    // keeps its flags.
                    item.ClearUpdatedFields();
                }
                finally
                {
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Supprime l'objet dans Sage
        /// </summary>
        /// <param name="item">Objet à supprimer</param>
        public void Delete(T item)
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
                        command.CommandTimeout = DefaultTimeout;
                        command.CommandText = "DELETE FROM {0} WHERE cbMarq=@cbMarq";
                        // The table name is formatted into the text, and only cbMarq is passed as
                        // a parameter.
                        command.CommandText = string.Format(command.CommandText, GetTableFullName());
                        command.Parameters.Add(new SqlParameter("@cbMarq", item.cbMarq));

                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (Exception exception)
                        {
                            throw new SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, exception);
                        }
                    }

                    // After the delete the object has no pending changes, and its cbMarq keeps the
                    // old value.
                    item.ClearUpdatedFields();
                }
                finally
                {
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Permet de récupérer la liste de tous les objets
        /// </summary>
        /// <param name="orders">Ordre de chargement</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">nombre de lignes par page</param>
        /// <param name="freeFields">Variables libres à charger</param>
        /// <returns></returns>
        public List<T> GetAll(List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null)
        {
            // A null criteria is passed on to GetByCriteria, and ParamHelper's result for null
            // decides whether a WHERE clause is added.
            return GetByCriteria(null, orders, pageNumber, rowsPerPage, freeFields);
        }

        /// <summary>
        /// Permet de récupérer une liste d'objets par critères
        /// </summary>
        /// <param name="criteria">Critères de sélection</param>
        /// <param name="orders">Ordre de chargement</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">nombre de lignes par page</param>
        /// <param name="freeFields">Variables libres à charger</param>
        /// <returns></returns>
        public List<T> GetByCriteria(Criteria criteria, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null)
        {
            // The criteria are turned into WHERE text and a parameter list, and GetByWhere runs
            // the query.
            string where = ParamHelper.GetQuery(criteria);
            List<SqlParameter> parameters = ParamHelper.GetSqlParameters(criteria);
            return GetByWhere(where, parameters, orders, pageNumber, rowsPerPage, freeFields);
        }

        /// <summary>
        /// Permet de récupérer une liste d'objets par une clause WHERE
        /// </summary>
        /// <param name="where">Clause WHERE</param>
        /// <param name="parameters">Liste des paramètres</param>
        /// <param name="orders">Ordre de chargement</param>
        /// <param name="pageNumber">Numéro de la page</param>
        /// <param name="rowsPerPage">nombre de lignes par page</param>
        /// <param name="freeFields">Variables libres à charger</param>
        /// <returns></returns>
        public List<T> GetByWhere(string where, List<SqlParameter> parameters = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0, List<InfoLibre> freeFields = null)
        {
            lock (Context.Locker)
            {
                List<T> list = new List<T>();
                SqlConnection connection = null;
                try
                {
                    connection = Context.GetConnection();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.Transaction = Context.GetTransaction();
                        command.CommandTimeout = DefaultTimeout;
                        // When both pageNumber and rowsPerPage are 0, the unpaged form is used.
                        // Any other pair uses ROW_NUMBER paging with pages numbered from 1.
                        if (pageNumber == 0 && rowsPerPage == 0)
                        {
                            // WITH (NOLOCK) reads without taking shared locks, so the result can
                            // include rows written by transactions that have not committed.
                            command.CommandText = string.Format("SELECT * FROM {0} WITH (NOLOCK)", GetTableFullName());
                            if (!String.IsNullOrEmpty(where))
                            {
                                // The where text is inserted as given, so it must already be valid
                                // SQL, and its parameter names must match the list passed in.
                                command.CommandText = string.Format("{0} WHERE {1}", command.CommandText, where);
                            }
                            if (parameters != null)
                            {
                                command.Parameters.AddRange(parameters.ToArray());
                            }
                            if (orders == null || orders.Count == 0)
                            {
                                // When no order is given, the rows are sorted by cbMarq, so
                                // repeated calls return them in the same order.
                                orders = new List<Order> { new Order("cbMarq") };
                            }
                            if (orders != null)
                            {
                                StringBuilder sbOrders = new StringBuilder();
                                foreach (Order order in orders)
                                {
                                    // ParamHelper turns each Order into one ORDER BY item, and the
                                    // trailing comma is trimmed below.
                                    sbOrders = sbOrders.AppendFormat("{0},", ParamHelper.GetQuery(order));
                                }

                                var cleanOrders = sbOrders.ToString();

                                command.CommandText = string.Format("{0} ORDER BY {1}",
                                    command.CommandText,
                                    cleanOrders.Remove(cleanOrders.Length - 1));
                            }
                        }
                        else
                        {
                            // Row numbers start at 1, so page 3 with 20 rows per page gives rows
                            // 41 to 60. With page 0 and 20 rows per page the range is -19 to 0,
                            // which matches no row.
                            int rowNumberMin = (pageNumber - 1) * rowsPerPage + 1;
                            int rowNumberMax = (pageNumber) * rowsPerPage;
                            // ROW_NUMBER needs an ORDER BY, so cbMarq is used when none is given.
                            if (orders == null || orders.Count == 0)
                            {
                                orders = new List<Order> { new Order("cbMarq") };
                            }

                            StringBuilder sbOrders = new StringBuilder();
                            foreach (Order order in orders)
                            {
                                sbOrders = sbOrders.AppendFormat("{0},", ParamHelper.GetQuery(order));
                            }

                            var cleanOrders = sbOrders.ToString();

                            if (String.IsNullOrEmpty(where))
                            {
                                // The bounds are ints computed above and are formatted straight
                                // into the text. Each returned row also carries the extra NUMBER
                                // column.
                                command.CommandText = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS NUMBER, * FROM {1} WITH (NOLOCK)) AS T WHERE NUMBER BETWEEN {2} AND {3}",
                                    cleanOrders.Remove(cleanOrders.Length - 1),
                                    GetTableFullName(),
                                    rowNumberMin,
                                    rowNumberMax);
                            }
                            else
                            {
                                if (!String.IsNullOrEmpty(where))
                                {
                                    command.CommandText = string.Format("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {0}) AS NUMBER, * FROM {1} WITH (NOLOCK) WHERE {2}) AS T WHERE NUMBER BETWEEN {3} AND {4}",
                                        cleanOrders.Remove(cleanOrders.Length - 1),
                                        GetTableFullName(),
                                        where,
                                        rowNumberMin,
                                        rowNumberMax);
                                }
                                // In the paged form, parameters are bound only when there is a
                                // WHERE clause.
                                if (parameters != null)
                                {
                                    command.Parameters.AddRange(parameters.ToArray());
                                }
                            }
                        }

                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                        {
                            using (DataTable table = new DataTable())
                            {
                                try
                                {
                                    adapter.Fill(table);
                                }
                                catch (Exception exception)
                                {
                                    throw new SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, exception);
                                }

                                foreach (DataRow row in table.Rows)
                                {
                                    // cbMarq is set from the row after mapping, so the row must
                                    // have an int column named cbMarq.
                                    T item = GetObjectFromDataRow(row);
                                    item.cbMarq = ((int)row["cbMarq"]);

                                    // Extra fields are loaded only when the caller names them, and
                                    // each name must be a column in the row.
                                    if (freeFields != null)
                                        FillFreeFieldsFromDataRow(item, freeFields, row);

                                    list.Add(item);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }

                return list;
            }
        }

        /// <summary>
        /// Permet de récupérer le nombre d'objets
        /// </summary>
        /// <returns></returns>
        public int GetCountAll()
        {
            return GetCountByCriteria(null);
        }

        /// <summary>
        /// Permet de récupérer le nombre d'objets par critères
        /// </summary>
        /// <param name="criteria">Critères de sélection</param>
        /// <returns></returns>
        public int GetCountByCriteria(Criteria criteria)
        {
            string where = ParamHelper.GetQuery(criteria);
            List<SqlParameter> parameters = ParamHelper.GetSqlParameters(criteria);
            return GetCountByWhere(where, parameters);
        }

        /// <summary>
        /// Permet de récupérer le nombre d'objets par une clause WHERE
        /// </summary>
        /// <param name="where">Clause WHERE</param>
        /// <param name="parameters">Liste des paramètres</param>
        /// <returns></returns>
        public int GetCountByWhere(string where, List<SqlParameter> parameters = null)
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
                        command.CommandTimeout = DefaultTimeout;
                        // Unlike GetByWhere, this count uses no NOLOCK hint.
                        command.CommandText = string.Format("SELECT COUNT(*) FROM {0}", GetTableFullName());
                        if (!String.IsNullOrEmpty(where))
                        {
                            command.CommandText = string.Format("{0} WHERE {1}", command.CommandText, where);
                        }
                        if (parameters != null)
                        {
                            command.Parameters.AddRange(parameters.ToArray());
                        }

                        object count = null;

                        try
                        {
                            count = command.ExecuteScalar();
                        }
                        catch (Exception exception)
                        {
                            throw new SqlQueryException(command.CommandText, command.Parameters.AsIEnumerable(), null, exception);
                        }

                        // COUNT(*) returns an int, which the conversion unboxes.
                        return Convert.ToInt32(count);
                    }
                }
                finally
                {
                    if (!Context.HasGlobalConnection && connection != null)
                        connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Permet de charger les variables libres de l'objet à partir d'une <see cref="System.Data.DataRow"/>
        /// </summary>
        /// <param name="item"></param>
        /// <param name="freeFields"></param>
        /// <param name="row"></param>
        private void FillFreeFieldsFromDataRow(T item, List<InfoLibre> freeFields, DataRow row)
        {
            // The flag stays raised while the values are loaded, so in SageObjectV1 the
            // assignments do not mark fields as changed. It is lowered afterwards so that later
            // edits are tracked.
            item.IsInitializing = true;

            foreach (var freeField in freeFields)
            {
                // In SageObjectV1, AddInfoLibre stores a clone, so the caller's freeFields list
                // can be reused for every row without its values being overwritten.
                item.AddInfoLibre(freeField);
                // In SageObjectV1, SetInfoLibreValue turns DBNull into null and clamps dates to
                // the range of the column's date type.
                item.SetInfoLibreValue(freeField.Name, row[freeField.Name]);
            }

            item.IsInitializing = false;
        }

        /// <summary>
        /// Permet de créer la <see cref="System.Data.SqlClient.SqlParameter"/> associé à la variables libre
        /// </summary>
        /// <param name="freeField">Variable libre</param>
        /// <param name="paramName">Nom du paramètre injecté dans la requête SQL</param>
        /// <returns></returns>
        private SqlParameter GetSqlParameter(InfoLibre freeField, int paramName)
        {
            SqlParameter p = new SqlParameter();
            p.ParameterName = string.Format("@{0}", paramName);
            // A parameter whose Value is null counts as not supplied, so a missing value is sent
            // as DBNull.Value to get SQL NULL.
            if (freeField.Value == null)
            {
                p.Value = DBNull.Value;
            }
            else
            {
                p.Value = freeField.Value;
            }
            // A type that is not listed keeps the SqlDbType inferred from the value.
            switch (freeField.Type)
            {
                case TypeInfoLibre.String:
                    p.SqlDbType = SqlDbType.VarChar;
                    break;
                case TypeInfoLibre.SmallDate:
                    p.SqlDbType = SqlDbType.SmallDateTime;
                    break;
                case TypeInfoLibre.LongDate:
                    p.SqlDbType = SqlDbType.DateTime;
                    break;
                case TypeInfoLibre.Decimal:
                    p.SqlDbType = SqlDbType.Decimal;
                    break;
            }

            return p;
        }

        /// <summary>
        /// Permet de récupérer le nom complet de la table : ex : F_COMPTET, [cial].F_COMPTET
        /// </summary>
        /// <returns></returns>
        private string GetTableFullName()
        {
            // The prefix is added as it stands, so it must already end with its separator; [cial].
            // plus F_COMPTET gives [cial].F_COMPTET.
            return Context.SchemaPrefix + GetTableName();
        }
        #endregion
    }

}
