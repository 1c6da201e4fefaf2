/*
 * Turns a Criteria tree into a T-SQL boolean expression and, in a separate pass, into the
 * SqlParameter list that expression refers to. It also turns an Order into an ORDER BY term. Both
 * passes start a counter at zero and walk the tree in the same order, raising it once for each
 * non-null value, so placeholder @N in the text is the Nth parameter built. Values never enter the
 * text, only placeholders do, and field names are bracketed with any ']' doubled. Values whose
 * text contains the "/Date" marker are parsed to DateTime and clamped to the SqlDateTime range.
 */
#region Using

using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

#endregion Using

namespace Veldevo.SageFramework.Dal.Common
{
    class ParamHelper
    {
        /// <summary>
        /// Appended when a criterion is flagged CaseSensitive, forcing a case-sensitive comparison
        /// whatever the column's own collation.
        /// </summary>
        private const string COLLATE = "COLLATE SQL_Latin1_General_CP1_CS_AS";

        #region Order methods

        /// <summary>
        /// For example, field Name with OrderType.Desc gives "[Name] Desc". The enum name is used
        /// as the SQL keyword.
        /// </summary>
        public static string GetQuery(Order order)
        {
            return string.Format("[{0}] {1}", EscapeFieldName(order.FieldName), order.OrderType.ToString());
        }

        #endregion Order methods

        #region Criteria methods

        #region Query

        /// <summary>
        /// Starts numbering at zero, as GetSqlParameters does, so the two outputs agree.
        /// </summary>
        public static string GetQuery(Criteria criteria)
        {
            int param = 0;
            return GetQuery(criteria, ref param);
        }

        /// <summary>
        /// A criterion of any other type yields empty text, which a logical parent drops and
        /// GetData treats as no filter.
        /// </summary>
        private static string GetQuery(Criteria criteria, ref int param)
        {
            if (criteria is CriteriaComparison)
                return GetQuery((CriteriaComparison)criteria, ref param);

            if (criteria is CriteriaIn)
                return GetQuery((CriteriaIn)criteria, ref param);

            if (criteria is CriteriaLogical)
                return GetQuery((CriteriaLogical)criteria, ref param);

            return string.Empty;
        }

        /// <summary>
        /// Only a non-null value consumes a placeholder number. With a null value the operator text
        /// carries the NULL itself, as with Equals giving "IS NULL" and NotEqualTo giving "IS NOT
        /// NULL", so no parameter is created.
        /// </summary>
        private static string GetQuery(CriteriaComparison criteriaTmp, ref int param)
        {
            string strOperator = null;
            switch (criteriaTmp.Operator)
            {
                case ComparisonOperator.Equals:
                    strOperator = criteriaTmp.Value != null ? "=" : "IS NULL";
                    break;

                case ComparisonOperator.GreaterThan:
                    strOperator = criteriaTmp.Value != null ? ">" : "> NULL";
                    break;

                case ComparisonOperator.LessThan:
                    strOperator = criteriaTmp.Value != null ? "<" : "< NULL";
                    break;

                case ComparisonOperator.GreaterThanOrEqualTo:
                    strOperator = criteriaTmp.Value != null ? ">=" : ">= NULL";
                    break;

                case ComparisonOperator.LessThanOrEqualTo:
                    strOperator = criteriaTmp.Value != null ? "<=" : "<= NULL";
                    break;

                case ComparisonOperator.NotEqualTo:
                    strOperator = criteriaTmp.Value != null ? "<>" : "IS NOT NULL";
                    break;

                case ComparisonOperator.NotGreaterThan:
                    strOperator = criteriaTmp.Value != null ? "!>" : "!> NULL";
                    break;

                case ComparisonOperator.NotLessThan:
                    strOperator = criteriaTmp.Value != null ? "!<" : "!< NULL";
                    break;

                case ComparisonOperator.Like:
                    strOperator = criteriaTmp.Value != null ? "LIKE" : "LIKE NULL";
                    break;

                case ComparisonOperator.NotLike:
                    strOperator = criteriaTmp.Value != null ? "NOT LIKE" : "NOT LIKE NULL";
                    break;
            }

            // For example, field Qty, GreaterThan and value 5 with the counter at 0 gives "([Qty]
            // > @1 )"; the trailing space is the empty collation slot.
            if (criteriaTmp.Value != null)
            {
                param += 1;
                return string.Format("([{0}] {1} @{2} {3})", EscapeFieldName(criteriaTmp.FieldName), strOperator, param, criteriaTmp.CaseSensitive ? COLLATE : string.Empty);
            }

            // The operator is empty only when it matched none of the cases above, and then the
            // criterion contributes nothing.
            if (!string.IsNullOrEmpty(strOperator))
                return string.Format("([{0}] {1})", EscapeFieldName(criteriaTmp.FieldName), strOperator);

            return string.Empty;
        }

        private static string GetQuery(CriteriaIn criteriaIn, ref int param)
        {
            if (criteriaIn.Values == null)
                return string.Empty;

            IEnumerable<object> valuesCollection = criteriaIn.Values.Where(o => o != null);

            // A list with no non-null value matches nothing for IN and is no filter for NOT IN.
            if (valuesCollection.Count() == 0)
                return criteriaIn.IsIn ? "(1 = 0)" : string.Empty;

            // The collation goes between the field and IN. For example, field Code with values
            // "A", null, "B" gives "[Code]  IN (@1,@2)", and the null is skipped.
            string strOperator = criteriaIn.CaseSensitive ? COLLATE : string.Empty;

            strOperator += criteriaIn.IsIn ? " IN" : " NOT IN";

            List<string> valuesList = new List<string>();
            foreach (var val in valuesCollection)
            {
                param += 1;
                valuesList.Add(string.Format("@{0}", param));
            }

            return "[" + EscapeFieldName(criteriaIn.FieldName) + "] " + strOperator + " (" + string.Join(",", valuesList) + ")";
        }

        private static string GetQuery(CriteriaLogical criteriaTmp, ref int param)
        {
            string strOperator = null;
            switch (criteriaTmp.Operator)
            {
                case LogicalOperator.And:
                    strOperator = "AND";
                    break;

                case LogicalOperator.Or:
                    strOperator = "OR";
                    break;
            }

            List<string> operandesList = new List<string>();
            foreach (Criteria criteria in criteriaTmp.OperandCollection.Where(o => o != null))
            {
                string operande = GetQuery(criteria, ref param);
                // Empty operands are left out, but any numbers they consumed stay consumed, which
                // keeps the text in step with the parameter pass.
                if (!string.IsNullOrWhiteSpace(operande))
                    operandesList.Add(operande);
            }

            string resultat = string.Empty;
            // When every operand is empty, the whole group is empty rather than "()".
            if (operandesList.Count > 0) 
                resultat = "(" + string.Join(string.Format(" {0} ", strOperator), operandesList) + ")";

            return resultat;
        }

        private static string EscapeFieldName(string fieldName)
        {
            // Doubling ']' keeps the name inside its surrounding brackets. A null name stays null
            // and formats as empty.
            return fieldName?.Replace("]", "]]");
        }

        #endregion Query

        #region SQLParameters

        /// <summary>
        /// Must walk the tree exactly like GetQuery: same operand order, same null skipping, one
        /// number for each non-null value.
        /// </summary>
        public static List<SqlParameter> GetSqlParameters(Criteria criteria)
        {
            int param = 0;
            return GetSqlParameters(criteria, ref param);
        }

        private static List<SqlParameter> GetSqlParameters(Criteria criteria, ref int param)
        {
            if (criteria is CriteriaComparison)
                return GetSqlParameters((CriteriaComparison)criteria, ref param);

            if (criteria is CriteriaIn)
                return GetSqlParameters((CriteriaIn)criteria, ref param);

            if (criteria is CriteriaLogical)
                return GetSqlParameters((CriteriaLogical)criteria, ref param);

            return null;
        }

        private static List<SqlParameter> GetSqlParameters(CriteriaComparison criteriaComparison, ref int param)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { };

            // Mirrors the text pass, where only a non-null value takes a number.
            if (criteriaComparison.Value != null)
            {
                param += 1;
                string strValue = criteriaComparison.Value.ToString();
                object objValue = null;
                // A value whose text contains the "/Date" marker is sent as a DateTime instead of
                // as its raw form.
                if (strValue.Contains("/Date"))
                {
                    objValue = ConvertToDate(criteriaComparison.Value);
                }
                else
                {
                    objValue = criteriaComparison.Value;
                }

                parameters.Add(new SqlParameter(string.Format("@{0}", param.ToString()), objValue));
            }

            return parameters;
        }

        private static List<SqlParameter> GetSqlParameters(CriteriaIn criteriaIn, ref int param)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { };

            if (criteriaIn.Values == null)
                return parameters;

            IEnumerable<object> valuesCollection = criteriaIn.Values.Where(o => o != null);

            if (valuesCollection.Count() > 0)
            {
                foreach (var val in valuesCollection)
                {
                    string strValue = val.ToString();
                    object objValue = null;
                    if (strValue.Contains("/Date"))
                    {
                        objValue = ConvertToDate(val);
                    }
                    else
                    {
                        objValue = val;
                    }
                    // Numbered in the same order as the placeholders written by the text pass, so
                    // @1 holds the first non-null value.
                    param += 1;
                    parameters.Add(new SqlParameter(string.Format("@{0}", param), objValue));
                }
            }

            return parameters;
        }

        private static List<SqlParameter> GetSqlParameters(CriteriaLogical criteriaLogical, ref int param)
        {
            List<SqlParameter> parameters = new List<SqlParameter>() { };

            foreach (Criteria criteria in criteriaLogical.OperandCollection.Where(o => o != null))
            {
                parameters.AddRange(GetSqlParameters(criteria, ref param));
            }

            return parameters;
        }

        /// <summary>
        /// Both callers pass only values whose text contains the marker, so the DateHelper branch
        /// is the one they reach.
        /// </summary>
        private static DateTime ConvertToDate(object value)
        {
            DateTime? result = null;

            if (value.ToString().Contains("/Date"))
            {
                result = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
            }
            else
            {
                result = Convert.ToDateTime(value);
            }

            // The result is clamped into the range SqlDateTime can hold, so DateTime.MinValue, for
            // example, is sent as SqlDateTime.MinValue.
            if (result < SqlDateTime.MinValue)
            {
                result = SqlDateTime.MinValue;
            }
            else if (result > SqlDateTime.MaxValue)
            {
                result = SqlDateTime.MaxValue;
            }

            return result.Value;
        }
        #endregion SQLParameters

        #endregion Criteria methods
    }
}
