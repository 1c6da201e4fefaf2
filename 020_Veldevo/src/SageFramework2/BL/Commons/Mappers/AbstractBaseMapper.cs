/*
 * Turns business-level criteria trees and sort orders into parameterized SQL WHERE and ORDER BY
 * fragments for subclasses. Field names pass through FieldDico, a lazily built, case-insensitive
 * map from business names to column expressions that subclasses fill through
 * CompleteStandardFieldDico and GetInfoLibreList. Names absent from that map are bracket-quoted
 * instead. ConvertCriteria dispatches on the criteria type and recurses through logical nodes,
 * threading one parameter counter so every bound parameter in a tree gets a distinct number. Date
 * literals are parsed and clamped into the helper-provided date range before binding, and
 * CompleteCleanProcess drops the map so the next access rebuilds it.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Criterias;
using SageFramework2.Tools;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.Commons.Mappers
{
    internal abstract class AbstractBaseMapper<BlObjectType> : AbstractHelperHolderable where BlObjectType : class
    {
        /// <summary>
        /// Cached result of FieldDico; null until first access and again after
        /// CompleteCleanProcess.
        /// </summary>
        private Dictionary<string, string> _fieldDictionary;
        /// <summary>
        /// Appended to comparisons and IN clauses when a criterion asks for case sensitivity,
        /// forcing a case-sensitive collation whatever the column's own collation is.
        /// </summary>
        private const string COLLATE = "COLLATE SQL_Latin1_General_CP1_CS_AS";

        #region Properties
        protected Dictionary<string, string> FieldDico
        {
            get
            {
                // An empty map counts as not built, so a subclass that added nothing is asked to
                // fill it again on every access.
                if (_fieldDictionary == null || _fieldDictionary.Count == 0)
                {
                    // Keys compare ignoring case, so "cbmarq" and "CbMarq" resolve to the same
                    // column.
                    var localFieldDictionary = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
                    CompleteStandardFieldDico(localFieldDictionary);
                    // Runs after the standard fields, so an InfoLibre whose name is already a
                    // standard key keeps the standard mapping.
                    AddInfoLibreListToMapProperties(GetInfoLibreList(), localFieldDictionary);
                    // Assigned only once fully filled, so an exception in either fill step leaves
                    // the cache unset and the next access retries.
                    _fieldDictionary = localFieldDictionary;
                }

                return _fieldDictionary;
            }
        }

        protected DateTime MaxDateValue => HelperHolder.DateValuesHolder.MaxDateValue;
        #endregion

        protected AbstractBaseMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }
        #region converter
        protected ConversionSqlResult ConvertCriteria(Criteria criteria)
        {
            var indexParam = 0;
            return ConvertCriteria(criteria, ref indexParam);
        }

        protected string ConvertToSql(IEnumerable<Order> orders)
        {
            if (orders is null)
                return string.Empty;

            // Identical fragments, such as the same field and direction given twice, appear only
            // once in the joined clause.
            var sortClause = new HashSet<string>();

            foreach (var order in orders)
            {
                // Orders whose field is blank or absent from FieldDico come back null and are
                // dropped here, so unknown sort fields never reach the SQL.
                var sortSql = ConvertToSql(order);

                if (!string.IsNullOrWhiteSpace(sortSql))
                    sortClause.Add(sortSql);
            }
            // Empty when orders is empty or none of them map.
            return string.Join(", ", sortClause);
        }

        /// <summary>
        /// Returns null for any criteria type other than comparison, logical or IN.
        /// </summary>
        private ConversionSqlResult ConvertCriteria(Criteria criteria, ref int indexParam)
        {
            if (criteria is CriteriaComparison criteriaComparison)
                return ConvertCriteria(criteriaComparison, ref indexParam);
            else if (criteria is CriteriaLogical criteriaLogical)
                return ConvertCriteria(criteriaLogical, ref indexParam);
            else if (criteria is CriteriaIn criteriaIn)
                return ConvertCriteria(criteriaIn, ref indexParam);
            else
                return null;
        }

        private ConversionSqlResult ConvertCriteria(CriteriaComparison criteria, ref int indexParam)
        {
            string conditionalOperator = null;
            var value = criteria.Value;

            var fieldName = GetDbFieldName(criteria.FieldName);

            // An operator not listed leaves conditionalOperator null; with a null value that
            // yields an empty clause below.
            switch (criteria.Operator)
            {
                case ComparisonOperator.Equals:
                    conditionalOperator = value != null ? "=" : "IS NULL";
                    break;

                case ComparisonOperator.GreaterThan:
                    conditionalOperator = value != null ? ">" : "> NULL";
                    break;

                case ComparisonOperator.LessThan:
                    conditionalOperator = value != null ? "<" : "< NULL";
                    break;

                case ComparisonOperator.GreaterThanOrEqualTo:
                    conditionalOperator = value != null ? ">=" : ">= NULL";
                    break;

                case ComparisonOperator.LessThanOrEqualTo:
                    conditionalOperator = value != null ? "<=" : "<= NULL";
                    break;

                case ComparisonOperator.NotEqualTo:
                    conditionalOperator = value != null ? "<>" : "IS NOT NULL";
                    break;

                case ComparisonOperator.NotGreaterThan:
                    conditionalOperator = value != null ? "!>" : "!> NULL";
                    break;

                case ComparisonOperator.NotLessThan:
                    conditionalOperator = value != null ? "!<" : "!< NULL";
                    break;

                case ComparisonOperator.Like:
                    conditionalOperator = value != null ? "LIKE" : "LIKE NULL";
                    break;

                case ComparisonOperator.NotLike:
                    conditionalOperator = value != null ? "NOT LIKE" : "NOT LIKE NULL";
                    break;
            }

            var parameters = new List<SqlParameter>();
            var sqlClause = string.Empty;

            if (value != null)
            {
                // Increments the shared counter before use, so names stay unique across sibling
                // criteria in the same tree.
                indexParam = ++indexParam;
                var paramName = $"P{indexParam}";

                object valueToBind = value;

                // Values whose text contains "/Date" are treated as serialized date literals and
                // bound as a clamped DateTime instead of the raw value.
                if (value.ToString().Contains("/Date"))
                {
                    valueToBind = ConvertToDate(value);
                }

                parameters.Add(new SqlParameter(paramName, valueToBind));

                // The collation follows the parameter placeholder, and an explicit collation on
                // one side decides the collation used by the comparison.
                sqlClause = $"({fieldName} {conditionalOperator} @{paramName} {(criteria.CaseSensitive ? COLLATE : string.Empty)})";
            }
            else if (!string.IsNullOrEmpty(conditionalOperator))
                sqlClause = $"({fieldName} {conditionalOperator})";

            return new ConversionSqlResult(sqlClause, parameters);
        }
        /// <summary>
        /// Throws when OperandCollection is null; otherwise joins the children's non-blank clauses
        /// with AND or OR inside one pair of parentheses and concatenates their parameters in
        /// operand order.
        /// </summary>
        private ConversionSqlResult ConvertCriteria(CriteriaLogical criteria, ref int indexParam)
        {
            if (criteria.OperandCollection is null)
                throw new ArgumentNullException("La propriété 'OperandCollection' est requise sur un Criteria de type CriteriaLogical !");

            string sqlLogicOperator = null;

            switch (criteria.Operator)
            {
                case LogicalOperator.And:
                    sqlLogicOperator = "AND";
                    break;
                case LogicalOperator.Or:
                    sqlLogicOperator = "OR";
                    break;
            }

            var whereClauses = new List<string>();
            var parameters = new List<SqlParameter>();

            // Null operands are skipped; indexParam is passed by ref so later operands continue
            // the numbering, e.g. AND of a comparison and a two-value IN yields P1, then @2 and
            // @3.
            foreach (var c in criteria.OperandCollection.Where(o => o != null))
            {
                var crit = ConvertCriteria(c, ref indexParam);
                var whereClause = crit.WhereClause;

                if (!string.IsNullOrWhiteSpace(whereClause))
                    whereClauses.Add(whereClause);

                if (crit.Parameters?.Count > 0)
                    parameters.AddRange(crit.Parameters);
            }

            var clause = string.Empty;

            // With no non-blank child clause the result is an empty string, which a parent logical
            // node then leaves out.
            if (whereClauses.Count > 0)
                clause = $"({string.Join($" {sqlLogicOperator} ", whereClauses)})";

            return new ConversionSqlResult(clause, parameters);
        }
        /// <summary>
        /// A null list yields an empty result with no parameters. A list holding no non-null value
        /// matches nothing for IN, and yields an empty result for NOT IN.
        /// </summary>
        private ConversionSqlResult ConvertCriteria(CriteriaIn criteriaIn, ref int param)
        {
            if (criteriaIn.Values is null)
                return new ConversionSqlResult();

            // The filter is deferred, so this sequence is evaluated once for the count and again
            // in the loop.
            var values = criteriaIn.Values.Where(o => o is object);

            if (values.Count() == 0)
                return criteriaIn.IsIn ? new ConversionSqlResult("(1 = 0)", new List<SqlParameter>()) : new ConversionSqlResult();

            // When requested, the collation sits between the field and IN, so it applies to the
            // field side of the test.
            string inClauseOperator = criteriaIn.CaseSensitive ? COLLATE : string.Empty;

            inClauseOperator += criteriaIn.IsIn ? " IN" : " NOT IN";

            var parameters = new List<SqlParameter>();
            var paramNames = new List<string>();

            foreach (var val in values)
            {
                // Shares the counter with comparisons; IN parameters are named "@n" without the P
                // prefix, so the parameter name and the placeholder text are identical.
                param = ++param;
                var currVal = val.ToString();

                object valueToBind = val;

                if (currVal.Contains("/Date"))
                {
                    valueToBind = ConvertToDate(val);
                }

                parameters.Add(new SqlParameter($"@{param}", valueToBind));
                paramNames.Add($"@{param}");
            }

            // Example: unmapped field Code with values "A" and "B" after one earlier parameter
            // gives "[Code] IN (@2,@3)"; unlike comparisons, the clause is not wrapped in its own
            // parentheses.
            var clause = $"{GetDbFieldName(criteriaIn.FieldName)} {inClauseOperator} ({string.Join(",", paramNames)})";
            var result = new ConversionSqlResult(clause, parameters);

            return result;
        }

        /// <summary>
        /// Returns the mapped column followed by the order's OrderType text, or null when the
        /// order, its field name or its FieldDico entry is missing.
        /// </summary>
        private string ConvertToSql(Order order)
        {
            string sqlPropertyName = null;
            var paramPropertyName = order?.FieldName;
            if (!string.IsNullOrWhiteSpace(paramPropertyName)
                && FieldDico.TryGetValue(paramPropertyName, out sqlPropertyName))
            {
                sqlPropertyName += $" {order.OrderType}";
            }

            return sqlPropertyName;
        }

        /// <summary>
        /// Mapped names come back exactly as stored in FieldDico; unmapped names are split on dots
        /// and each part bracket-quoted, e.g. "T.Name" becomes "[T].[Name]".
        /// </summary>
        private string GetDbFieldName(string blFieldName)
        {
            if (!FieldDico.TryGetValue(blFieldName, out var name))
            {
                name = string.Join(".", blFieldName.Split('.').Select(QuoteIdentifierPart));
            }

            return name;
        }

        /// <summary>
        /// Keeps a part already wrapped in brackets whose inner closing brackets are all doubled;
        /// otherwise strips outer brackets and doubles inner ones. Example: "[A]" stays "[A]",
        /// while "a]b" becomes "[a]]b]".
        /// </summary>
        private static string QuoteIdentifierPart(string part)
        {
            if (part.Length >= 2 && part.StartsWith("[") && part.EndsWith("]")
                && !part.Substring(1, part.Length - 2).Replace("]]", string.Empty).Contains("]"))
                return part;

            return "[" + part.Trim('[', ']').Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Parses "/Date" literals with DateTool and anything else with Convert.ToDateTime, then
        /// clamps into MinDateValue..MaxDateValue, so out-of-range dates are bound as the nearest
        /// bound.
        /// </summary>
        private DateTime ConvertToDate(object value)
        {
            DateTime? date = null;

            if (value.ToString().Contains("/Date"))
            {
                date = DateTool.ParseDateTimeFromStringLiteral(value.ToString());
            }
            else
            {
                date = Convert.ToDateTime(value);
            }

            if (date < MinDateValue)
                date = MinDateValue;
            else if (date > MaxDateValue)
                date = MaxDateValue;

            return date.Value;
        }
        #endregion

        /// <summary>
        /// Maps each InfoLibre name to its own bracketed column unless that key is already present;
        /// a null list adds nothing.
        /// </summary>
        private static void AddInfoLibreListToMapProperties(List<InfoLibre> infoLibreList, Dictionary<string, string> mapProperties)
        {
            if (infoLibreList is null)
                return;

            foreach (var infoLibre in infoLibreList)
            {
                if (!mapProperties.Keys.Contains(infoLibre.Name))
                    mapProperties.Add(infoLibre.Name, $"[{infoLibre.Name}]");
            }
        }

        /// <summary>
        /// Runs the base clean-up first, then empties and drops the cached map so a later FieldDico
        /// access rebuilds it from the subclass.
        /// </summary>
        protected override void CompleteCleanProcess()
        {
            base.CompleteCleanProcess();
            _fieldDictionary?.Clear();
            _fieldDictionary = null;
        }

        /// <summary>
        /// Subclasses add their fixed business-name-to-column pairs here; it runs on every rebuild
        /// of FieldDico.
        /// </summary>
        protected abstract void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete);
        protected abstract List<InfoLibre> GetInfoLibreList();
    }
}
