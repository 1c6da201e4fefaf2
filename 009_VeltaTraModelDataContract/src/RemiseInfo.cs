/*
 * Holds one discount, a decimal value and a RemiseTypeLigne kind, exchanged through the data
 * contract in DataMember order. Both setters raise PropertyChanged only when the value really
 * changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Une remise (valeur et type).
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class RemiseInfo : INotifyPropertyChanged
    {
        private decimal valeurRemise;
        private RemiseTypeLigne typeRemise;

        [DataMember(Order = 0)]
        public decimal ValeurRemise
        {
            get { return this.valeurRemise; }
            set
            {
                // Decimal Equals compares numeric value, so replacing 1.0 with 1.00 counts as no
                // change: no event is raised and the field keeps the old scale.
                if (Equals(this.valeurRemise, value)) return;
                this.valeurRemise = value;
                OnPropertyChanged(PropertyNames.ValeurRemise);
            }
        }

        [DataMember(Order = 1)]
        public RemiseTypeLigne TypeRemise
        {
            get { return this.typeRemise; }
            set
            {
                // Boxed enum values compare by underlying value, so reassigning the same kind is
                // silent.
                if (Equals(this.typeRemise, value)) return;
                this.typeRemise = value;
                OnPropertyChanged(PropertyNames.TypeRemise);
            }
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
