/*
 * Represents a list-membership leaf of a criteria tree: a field name, an IsIn flag, a sequence of
 * values and a case-sensitivity flag. The members are serialized in Order 0 to 3, and setters
 * notify through the base Criteria event only when a value actually changes.
 */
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
        /// <summary>
        /// The sequence is held by reference. Items later added to or removed from it are visible
        /// here but raise no event, since only the setter notifies.
        /// </summary>
        private IEnumerable<object> values;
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
        public bool IsIn
        {
            get { return this.isIn; }
            set
            {
                if (Equals(this.isIn, value)) return;
                this.isIn = value;
                OnPropertyChanged(PropertyNames.IsIn);
            }
        }

        [DataMember(Order = 2)]
        public IEnumerable<object> Values
        {
            get { return this.values; }
            set
            {
                // object.Equals on sequences defers to the runtime type's Equals. For a
                // List<object>, a new list with the same items is a different reference, so it is
                // stored and notified.
                if (Equals(this.values, value)) return;
                this.values = value;
                OnPropertyChanged(PropertyNames.Values);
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
        /// Null or an empty sequence for values is stored as passed, since no check is made on it.
        /// caseSensitive defaults to false when omitted.
        /// </summary>
        public CriteriaIn(string fieldName, bool isIn, IEnumerable<object> values, bool caseSensitive = false)
        {
            this.fieldName = fieldName;
            this.isIn = isIn;
            this.values = values;
            this.caseSensitive = caseSensitive;
        }
    }
}
