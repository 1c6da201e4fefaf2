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
        private object value;
        private bool caseSensitive;

        [DataMember(Order = 0)]
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                if (string.Equals(fieldName, value, StringComparison.Ordinal)) return;
                fieldName = value;
                OnPropertyChanged(PropertyNames.FieldName);
            }
        }

        [DataMember(Order = 1)]
        public ComparisonOperator Operator
        {
            get { return @operator; }
            set
            {
                if (Equals(@operator, value)) return;
                @operator = value;
                OnPropertyChanged(PropertyNames.Operator);
            }
        }

        [DataMember(Order = 2)]
        public object Value
        {
            get { return value; }
            set
            {
                if (Equals(value, value)) return;
                value = value;
                OnPropertyChanged(PropertyNames.Value);
            }
        }

        [DataMember(Order = 3)]
        public bool CaseSensitive
        {
            get { return caseSensitive; }
            set
            {
                if (Equals(caseSensitive, value)) return;
                caseSensitive = value;
                OnPropertyChanged(PropertyNames.CaseSensitive);
            }
        }

        public CriteriaComparison(string fieldName, ComparisonOperator op, object value, bool caseSensitive = false)
        {
            this.fieldName = fieldName;
            this.@operator = op;
            this.value = value;
            this.caseSensitive = caseSensitive;
        }
    }
}
