using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Critère d'appartenance (IN / NOT IN) d'un champ à une liste de valeurs.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class CriteriaIn : Criteria
    {
        private string fieldName;
        private bool isIn;
        private IEnumerable<object> values;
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
        public bool IsIn
        {
            get { return isIn; }
            set
            {
                if (Equals(isIn, value)) return;
                isIn = value;
                OnPropertyChanged(PropertyNames.IsIn);
            }
        }

        [DataMember(Order = 2)]
        public IEnumerable<object> Values
        {
            get { return values; }
            set
            {
                if (Equals(values, value)) return;
                values = value;
                OnPropertyChanged(PropertyNames.Values);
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

        public CriteriaIn(string fieldName, bool isIn, IEnumerable<object> values, bool caseSensitive = false)
        {
            this.fieldName = fieldName;
            this.isIn = isIn;
            this.values = values;
            this.caseSensitive = caseSensitive;
        }
    }
}
