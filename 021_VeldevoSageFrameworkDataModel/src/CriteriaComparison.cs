/*
 * Leaf node of a filter: one field name, one operator, one value.
 */
namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Compares one field with one value.
    /// </summary>
    public class CriteriaComparison : Criteria
    {
        public CriteriaComparison()
        {
        }

        /// <summary>
        /// caseSensitive defaults to false; Value is object, so a value-type argument is boxed and
        /// any type is accepted unchecked.
        /// </summary>
        public CriteriaComparison(string fieldName, ComparisonOperator @operator, object value, bool caseSensitive = false)
        {
            FieldName = fieldName;
            Operator = @operator;
            Value = value;
            CaseSensitive = caseSensitive;
        }

        public string FieldName { get; set; }
        public ComparisonOperator Operator { get; set; }
        public object Value { get; set; }
        public bool CaseSensitive { get; set; }
    }
}
