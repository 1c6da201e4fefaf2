/*
 * Holds a logical combination of criteria as a data contract: an operator plus a list of operand
 * criteria. The setters skip equal values and otherwise call the inherited OnPropertyChanged. Both
 * constructors end in the sequence overload, which leaves a non-null list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Combinaison (ET / OU) de critères.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class CriteriaLogical : Criteria
    {
        private LogicalOperator @operator;
        private List<Criteria> operandCollection;

        [DataMember(Order = 0)]
        public LogicalOperator Operator
        {
            get { return this.@operator; }
            set
            {
                if (Equals(this.@operator, value)) return;
                this.@operator = value;
                OnPropertyChanged(PropertyNames.Operator);
            }
        }

        [DataMember(Order = 1)]
        public List<Criteria> OperandCollection
        {
            get { return this.operandCollection; }
            set
            {
                if (Equals(this.operandCollection, value)) return;
                this.operandCollection = value;
                OnPropertyChanged(PropertyNames.OperandCollection);
            }
        }

        /// <summary>
        /// The cast selects the IEnumerable overload; without it the call would bind back to this
        /// same constructor.
        /// </summary>
        public CriteriaLogical(LogicalOperator op, params Criteria[] operands)
            : this(op, (IEnumerable<Criteria>)operands)
        {
        }

        public CriteriaLogical(LogicalOperator op, IEnumerable<Criteria> operands)
        {
            this.@operator = op;
            // Copies the operands, so later changes to the caller's collection are not seen, and
            // null gives an empty list. Fields are set directly, so no notification fires here.
            this.operandCollection = operands == null ? new List<Criteria>() : new List<Criteria>(operands);
        }
    }
}
