/*
 * Inner node of a filter: one operator applied to a list of child criteria.
 */
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Joins its operands with And or Or.
    /// </summary>
    public class CriteriaLogical : Criteria
    {
        public CriteriaLogical()
        {
        }

        /// <summary>
        /// Copies the array into a new list, so later edits to the caller's array don't reach it;
        /// no operands give an empty list.
        /// </summary>
        public CriteriaLogical(LogicalOperator @operator, params Criteria[] operandCollection)
        {
            Operator = @operator;
            OperandCollection = operandCollection?.ToList();
        }

        /// <summary>
        /// A null sequence passes on as a null array, so OperandCollection ends up null.
        /// </summary>
        public CriteriaLogical(LogicalOperator @operator, IEnumerable<Criteria> operandCollection)
            : this(@operator, operandCollection?.ToArray())
        {
        }

        public LogicalOperator Operator { get; set; }
        public List<Criteria> OperandCollection { get; set; }
    }
}
