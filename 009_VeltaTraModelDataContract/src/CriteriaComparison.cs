/*
 * Represents one comparison leaf of a criteria tree: a field name, a ComparisonOperator, a value
 * of any type and a case-sensitivity flag. The members are serialized in Order 0 to 3, and setters
 * raise PropertyChanged through the base Criteria class only on real changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Critère de comparaison d'un champ à une valeur.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class CriteriaComparison : Criteria
    {
        private string fieldName;
        private ComparisonOperator @operator;
        /// <summary>
        /// Value is typed object, so the serializer records its runtime type. An int 5 and a long 5
        /// are unequal to the setter's Equals check, so assigning one over the other stores and
        /// notifies.
        /// </summary>
        private object value;
        private bool caseSensitive;

        [DataMember(Order = 0)]
        public string FieldName
        {
            get { return this.fieldName; }
            set
            {
                if (string.Equals(this.fieldName, value, StringComparison.Ordinal)) return;
                this.fieldName = value;
                OnPropertyChanged(PropertyNames.FieldName);
            }
        }

        [DataMember(Order = 1)]
        public ComparisonOperator Operator
        {
            get { return this.@operator; }
            set
            {
                if (Equals(this.@operator, value)) return;
                this.@operator = value;
                OnPropertyChanged(PropertyNames.Operator);
            }
        }

        [DataMember(Order = 2)]
        public object Value
        {
            get { return this.value; }
            set
            {
                if (Equals(this.value, value)) return;
                this.value = value;
                OnPropertyChanged(PropertyNames.Value);
            }
        }

        [DataMember(Order = 3)]
        public bool CaseSensitive
        {
            get { return this.caseSensitive; }
            set
            {
                if (Equals(this.caseSensitive, value)) return;
                this.caseSensitive = value;
                OnPropertyChanged(PropertyNames.CaseSensitive);
            }
        }

        /// <summary>
        /// The constructor writes fields directly, so building an instance raises no events. The
        /// data contract serializer creates instances without running it, so only criteria built in
        /// code get caseSensitive defaulted to false here.
        /// </summary>
        public CriteriaComparison(string fieldName, ComparisonOperator op, object value, bool caseSensitive = false)
        {
            this.fieldName = fieldName;
            this.@operator = op;
            this.value = value;
            this.caseSensitive = caseSensitive;
        }
    }
}
