/*
 * Describes one sort instruction, a field name and a direction, as held in the order lists of the
 * file request and the pagination. Its setters raise PropertyChanged only on real changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Tri sur un champ.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Order : INotifyPropertyChanged
    {
        private string fieldName;
        private OrderType orderType;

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
        public OrderType OrderType
        {
            get { return this.orderType; }
            set
            {
                if (Equals(this.orderType, value)) return;
                this.orderType = value;
                OnPropertyChanged(PropertyNames.OrderType);
            }
        }

        /// <summary>
        /// The constructor writes the fields directly, so no PropertyChanged is raised. There is no
        /// parameterless constructor, but the data-contract serializer creates instances without
        /// calling any constructor, so deserialization still works.
        /// </summary>
        public Order(string fieldName, OrderType type)
        {
            this.fieldName = fieldName;
            this.orderType = type;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
