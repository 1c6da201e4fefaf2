/*
 * Turns Criteria trees and Order lists into SQL text for a WHERE clause and an ORDER BY list, with
 * SqlParameter values, by mapping business field names to database columns. FieldDico is built
 * once from the subclass's standard entries plus its InfoLibre names, and every conversion reads
 * it. ConvertCriteria(Criteria) starts a parameter counter at zero and passes it by ref through
 * the overloads for comparison, logical and IN criteria, so each parameter in one tree gets its
 * own number. A logical criteria recurses into its operands and joins their clauses and parameter
 * lists. Date literal values are parsed and clamped to the holder's date range before they become
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Criterias;
using SageFramework2.Dal.Commons;
using SageFramework2.Tools;

namespace SageFramework2.BL.Commons.Mappers
{
    internal abstract class AbstractBaseMapper<BlObjectType> : AbstractHelperHolderable where BlObjectType : class
    {
        #region vars
        /// <summary>
        /// Appended when a criteria is CaseSensitive; SQL_Latin1_General_CP1_CS_AS is a SQL Server
        /// case- and accent-sensitive collation. Comparisons place it after the parameter, IN
        /// clauses place it between the column and IN.
        /// </summary>
        private const string COLLATE = "COLLATE SQL_Latin1_General_CP1_CS_AS";

        private Dictionary<string, string> _fieldDictionary;
        #endregion

        #region Abstract methodes
        /// <summary>
        /// Complète le dictionnaire des correspondances entre champs métier et champs de BDD
        /// </summary>
        /// <param name="dicoToComplete"></param>
        protected abstract void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete);

        /// <summary>
        /// Retourne la liste des informations libres
        /// </summary>
        /// <returns></returns>
        protected abstract List<InfoLibre> GetInfoLibreList();
        #endregion

        #region Constructor
        protected AbstractBaseMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        #endregion

        #region Wrappers
        protected Dictionary<string, string> FieldDico
        {
            get
            {
                // The map is rebuilt while null or empty, so a subclass whose standard entries and
                // InfoLibre list add nothing rebuilds it on every access. Once filled it is kept,
                // so later changes to the InfoLibre list are not seen.
                if (this._fieldDictionary == null || this._fieldDictionary.Count == 0)
                {
                    Dictionary<string, string> myCustomProp = new Dictionary<string, string>();

                    // Complétion standard
                    this.CompleteStandardFieldDico(myCustomProp);

                    // Ajout des informations libres si existantes
                    AddInfoLibreListToMapProperties(this.GetInfoLibreList(), myCustomProp);
                    this._fieldDictionary = myCustomProp;
                }
                return this._fieldDictionary;
            }
        }

        /// <summary>
        /// Upper bound used by ConvertToDate to clamp parsed dates; read from the helper holder on
        /// each access.
        /// </summary>
        protected DateTime MaxDateValue { get => this.HelperHolder.DatesHolder.MaxDateValue; }
        #endregion

        #region Protected methode
        /// <summary>
        /// Convert critera to conversionSqlResult
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        protected ConversionSqlResult ConvertCriteria(Criteria criteria)
        {
            // Numbering starts at zero for each top-level conversion, so the first value becomes
            // 1. A null criteria, or one of a type not matched below, gives a null result rather
            // than an empty clause.
            int param = 0;
            return this.ConvertCriteria(criteria, ref param);
        }

        /// <summary>
        /// Conversion de la liste des Order en chaine de caractère
        /// </summary>
        /// <param name="orders"></param>
        /// <returns></returns>
        protected string ConvertToSql(IEnumerable<Order> orders)
        {
            // A null list gives an empty ORDER BY text.
            if (orders == null) { return string.Empty; }
            // A set, so two orders that convert to the same text, such as the same field and
            // direction, appear once.
            var orderConverted = new HashSet<string>();
            foreach (var order in orders)
            {
                var orderStr = this.ConvertToSql(order);
                // Orders with no field name or with a field not in FieldDico convert to null and
                // are skipped; unlike criteria, unmapped names are not used as columns.
                if (string.IsNullOrWhiteSpace(orderStr)) { continue; }
                orderConverted.Add(orderStr);
            }
            // Example: orders on two mapped fields give "colA <OrderType>, colB <OrderType>" with
            // no brackets; if none survive the result is an empty string.
            return string.Join(", ", orderConverted);
        }
        #endregion Protected methode

        #region Private Methode

        /// <summary>
        /// Convert critera to conversionSqlResult
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="indexParam"></param>
        /// <returns></returns>
        private ConversionSqlResult ConvertCriteria(Criteria criteria, ref int indexParam)
        {
            // Dispatches on the runtime type to the matching overload, passing the same counter
            // along.
            switch (criteria)
            {
                case CriteriaComparison criteriaComparison:
                    return this.ConvertCriteria(criteriaComparison, ref indexParam);
                case CriteriaLogical criteriaLogical:
                    return this.ConvertCriteria(criteriaLogical, ref indexParam);
                case CriteriaIn criteriaIn:
                    return this.ConvertCriteria(criteriaIn, ref indexParam);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Methode privé de conversion de crtieriaComparison
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="indexParam"></param>
        /// <returns></returns>
        private ConversionSqlResult ConvertCriteria(CriteriaComparison criteria, ref int indexParam)
        {
            // Stays null when the operator matches no case below.
            string comparisonOperator = null;

            var value = criteria.Value;
            // Names missing from FieldDico are used as column names with any ] doubled and are
            // only wrapped in [ ], never parameterized.
            string fieldDbName = this.GetDbFieldName(criteria.FieldName);

            // With a value, each operator becomes its SQL symbol compared against a parameter (!>
            // and !< are SQL Server's not-greater and not-less forms). With a null value, Equal
            // and NotEqual become IS NULL and IS NOT NULL, and the other operators are written
            // with a literal NULL operand, e.g. "([col] > NULL)".
            switch (criteria.Operator)
            {
                case ComparisonOperator.Equal:
                    comparisonOperator = value != null ? "=" : "IS NULL";
                    break;
                case ComparisonOperator.GreaterThan:
                    comparisonOperator = value != null ? ">" : "> NULL";
                    break;
                case ComparisonOperator.LessThan:
                    comparisonOperator = value != null ? "<" : "< NULL";
                    break;
                case ComparisonOperator.GreaterThanOrEqual:
                    comparisonOperator = value != null ? ">=" : ">= NULL";
                    break;
                case ComparisonOperator.LessThanOrEqual:
                    comparisonOperator = value != null ? "<=" : "<= NULL";
                    break;
                case ComparisonOperator.NotEqual:
                    comparisonOperator = value != null ? "<>" : "IS NOT NULL";
                    break;
                case ComparisonOperator.NotGreaterThan:
                    comparisonOperator = value != null ? "!>" : "!> NULL";
                    break;
                case ComparisonOperator.NotLessThan:
                    comparisonOperator = value != null ? "!<" : "!< NULL";
                    break;
                case ComparisonOperator.Like:
                    comparisonOperator = value != null ? "LIKE" : "LIKE NULL";
                    break;
                case ComparisonOperator.NotLike:
                    comparisonOperator = value != null ? "NOT LIKE" : "NOT LIKE NULL";
                    break;
            }

            // A null value adds no parameter, so the list stays empty and the counter is not
            // advanced.
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            string whereClause = string.Empty;
            if (value != null)
            {
                // Incremented before use, so within one tree the names run P1, P2 and so on,
                // sharing the counter with IN values.
                indexParam++;
                // The name carries no @ here; the clause below adds @ when it refers to it.
                string paramaterName = string.Format($"P{indexParam}");

                object valueParam = value;
                // Only values whose text contains /Date are parsed and clamped to a DateTime; any
                // other value is bound as given.
                if (value.ToString().Contains("/Date"))
                {
                    valueParam = ConvertToDate(value);
                }

                sqlParameters.Add(new SqlParameter(paramaterName, valueParam));
                // Example: field Nom mapped to U_Intitule, Equal, value "kg", CaseSensitive gives
                // "([U_Intitule] = @P1 COLLATE SQL_Latin1_General_CP1_CS_AS)" with P1 = "kg";
                // without CaseSensitive the COLLATE part is empty.
                whereClause = $"([{fieldDbName}] {comparisonOperator} @{paramaterName} {(criteria.CaseSensitive ? COLLATE : string.Empty)})";
            }
            else if (!string.IsNullOrEmpty(comparisonOperator))
            {
                // Null-value form with no parameter, e.g. "([col] IS NULL)"; if no operator
                // matched, the clause stays empty.
                whereClause = $"([{fieldDbName}] {comparisonOperator})";
            }


            return new ConversionSqlResult(whereClause, sqlParameters);
        }

        /// <summary>
        /// Methode privé de conversion de criteriaLogical
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="indexParam"></param>
        /// <returns></returns>
        private ConversionSqlResult ConvertCriteria(CriteriaLogical criteria, ref int indexParam)
        {
            // Only a null collection throws; null entries inside it are skipped below.
            if (criteria.OperandCollection == null) { throw new ArgumentNullException("La propriété 'OperandCollection' est requise sur un Criteria de type CriteriaLogical !"); }

            string comparisonOperator = null;
            switch (criteria.Operator)
            {
                case LogicalOperator.And:
                    comparisonOperator = "AND";
                    break;
                case LogicalOperator.Or:
                    comparisonOperator = "OR";
                    break;
            }

            List<string> sequelCritResult = new List<string>();
            List<SqlParameter> sqlParameters = new List<SqlParameter>();

            // Every operand gets the same ref counter, so parameter numbers keep rising across
            // siblings and nested levels.
            foreach (var criteriaOperand in criteria.OperandCollection.Where(o => o != null))
            {
                var u = this.ConvertCriteria(criteriaOperand, ref indexParam);
                var sequel = u.WhereClause;
                // Operands that produce no SQL (empty NOT IN, unknown type) are dropped, e.g.
                // AND(a, emptyNotIn) gives "(a)".
                if (!string.IsNullOrWhiteSpace(sequel))
                {
                    sequelCritResult.Add(sequel);
                }

                // Parameters are collected in operand order, including those of operands whose
                // clause is blank.
                if (u.Parameters?.Count > 0)
                {
                    sqlParameters.AddRange(u.Parameters);
                }
            }

            string whereClause = string.Empty;
            // With no surviving operand clause the WHERE text is empty.
            if (sequelCritResult.Count > 0)
            {
                // Example: AND over a = 1 and b = 2 gives "(([a] = @P1 ) AND ([b] = @P2 ))" with
                // parameters P1 and P2.
                whereClause = "(" + string.Join(string.Format($" {comparisonOperator} "), sequelCritResult) + ")";
            }

            return new ConversionSqlResult(whereClause, sqlParameters);
        }


        /// <summary>
        /// Convert criteria 'IN' to SqlClause
        /// </summary>
        /// <param name="criteriaIn"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private ConversionSqlResult ConvertCriteria(CriteriaIn criteriaIn, ref int param)
        {
            // A null value list yields an empty result, which a parent logical clause drops. A list
            // with no non-null value matches nothing for IN, and is dropped for NOT IN.
            if (criteriaIn.Values == null) { return new ConversionSqlResult(); }

            // Null entries are ignored; the filter is lazy and is enumerated twice, once to count
            // and once to build parameters.
            var values = criteriaIn.Values.Where(o => o != null);

            // (1 = 0) is always false, so IN over an empty list excludes every row and carries no
            // parameters.
            if (values.Count() == 0) { return criteriaIn.IsIn ? new ConversionSqlResult("(1 = 0)", new List<SqlParameter>()) : new ConversionSqlResult(); }

            // Gestion de la sensibilté de la case et de l'operateur
            string inOperator = criteriaIn.CaseSensitive ? COLLATE : string.Empty;
            // Gives " IN", " NOT IN", or the COLLATE text followed by one of them.
            inOperator += criteriaIn.IsIn ? " IN" : " NOT IN";

            // Gestaion de la liste des paramétres
            List<SqlParameter> sqlParameters = new List<SqlParameter>();
            List<string> sqlValues = new List<string>();
            foreach (var value in values)
            {
                // Shares the counter with comparisons, so an IN after a comparison that used P1
                // starts at 2.
                param++;

                object valueParam = value;
                if (value.ToString().Contains("/Date"))
                {
                    valueParam = ConvertToDate(value);
                }

                // IN parameters are named with @ and the bare number, e.g. @2, while comparison
                // parameters are named P1; both draw on the one counter.
                sqlParameters.Add(new SqlParameter(string.Format($"@{param}"), valueParam));
                sqlValues.Add(string.Format($"@{param}"));
            }

            // Example: field Code not in FieldDico, IsIn, values {"A", null, "B"}, counter at 0
            // gives "[Code]  IN (@1,@2)" with two parameters.
            return new ConversionSqlResult($"[{this.GetDbFieldName(criteriaIn.FieldName)}] {inOperator} ({string.Join(",", sqlValues)})", sqlParameters);
        }

        /// <summary>
        /// Convertion de l'object order en chaine sql
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        private string ConvertToSql(Order order)
        {
            string fieldDbName = null;
            // A null order or field name leaves the result null.
            string orderedKeyFile = order?.FieldName;

            if (!string.IsNullOrWhiteSpace(orderedKeyFile) && this.FieldDico.TryGetValue(orderedKeyFile, out fieldDbName))
            {
                // Appends the OrderType's text after the column, unbracketed.
                fieldDbName += string.Format($" {order.OrderType}");
            }

            return fieldDbName;
        }

        /// <summary>
        /// Rechrche le nom du champ correspondant a l'annotation
        /// </summary>
        /// <param name="blFieldName"></param>
        /// <returns></returns>
        private string GetDbFieldName(string blFieldName)
        {
            string fieldName = null;
            // Mapped names take FieldDico's column; a null name throws from the dictionary lookup.
            if (!this.FieldDico.TryGetValue(blFieldName, out fieldName))
            {
                // For example a]b becomes a]]b, which reads back as a]b inside the brackets.
                fieldName = blFieldName.Replace("]", "]]");
            }

            return fieldName;
        }

        /// <summary>
        /// Convert into dateTime client if range :  minDate <= DateTime <= MaxDate
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private DateTime ConvertToDate(object value)
        {
            DateTime? dateDocument;
            dateDocument = null;

            // Text containing /Date goes through DateTool's literal parser; other values go
            // through Convert.ToDateTime.
            if (value.ToString().Contains("/Date"))
            {
                dateDocument = DateTool.ParseDateTimeFromStringLiteral(value.ToString());
            }
            else
            {
                dateDocument = Convert.ToDateTime(value);
            }

            // Clamps into [MinDateValue, MaxDateValue]: a date below the minimum becomes the
            // minimum, one above the maximum becomes the maximum, others pass unchanged.
            if (dateDocument < this.MinDateValue)
            {
                dateDocument = this.MinDateValue;
            }
            else if (dateDocument > this.MaxDateValue)
            {
                dateDocument = this.MaxDateValue;
            }

            // Reading Value needs the conversion to have produced a date; a null here throws.
            return dateDocument.Value;
        }

        /// <summary>
        /// Ajoute les champs info libres dans une collection de type MapProperties
        /// </summary>
        /// <param name="infoLibreList"></param>
        /// <param name="mapProperties"></param>
        private static void AddInfoLibreListToMapProperties(List<InfoLibre> infoLibreList, Dictionary<string, string> mapProperties)
        {
            // A null InfoLibre list adds nothing, leaving only the standard entries.
            if (infoLibreList == null) { return; }

            foreach (var infoLibre in infoLibreList)
            {
                // Existing keys win, so a standard entry or an earlier InfoLibre with the same
                // name is kept.
                if (!mapProperties.Keys.Contains(infoLibre.Name))
                {
                    // Each InfoLibre field maps to a column of the same name.
                    mapProperties.Add(infoLibre.Name, infoLibre.Name ?? "");
                }
            }
        }
        #endregion Private methode
    }
}
