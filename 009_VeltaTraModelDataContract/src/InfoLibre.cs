/*
 * Describes one free-information field: its name, a value of any type, its type, its size and
 * whether it is computed. Each setter skips values equal to the stored one, so PropertyChanged
 * fires only when something really differs. The name is compared ordinally, so case matters.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Information libre : nom du champ, valeur, type et taille.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class InfoLibre : INotifyPropertyChanged
    {
        private string name;
        /// <summary>
        /// Value is typed object, so the serializer writes it with its runtime type. Primitive
        /// values such as int or string round-trip, but any other type must be known to the
        /// serializer or serialization fails.
        /// </summary>
        private object value;
        private TypeInfoLibre type;
        private int size;
        private bool estCalculee;

        [DataMember(Order = 0)]
        public string Name
        {
            get { return this.name; }
            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal)) return;
                this.name = value;
                OnPropertyChanged(PropertyNames.Name);
            }
        }

        [DataMember(Order = 1)]
        public object Value
        {
            get { return this.value; }
            set
            {
                // Equals(object, object) calls the stored value's own Equals. A boxed int 5
                // replacing a boxed int 5 raises nothing, while an int 5 replacing a long 5 counts
                // as a change because the types differ.
                if (Equals(this.value, value)) return;
                this.value = value;
                OnPropertyChanged(PropertyNames.Value);
            }
        }

        [DataMember(Order = 2)]
        public TypeInfoLibre Type
        {
            get { return this.type; }
            set
            {
                if (Equals(this.type, value)) return;
                this.type = value;
                OnPropertyChanged(PropertyNames.Type);
            }
        }

        [DataMember(Order = 3)]
        public int Size
        {
            get { return this.size; }
            set
            {
                if (Equals(this.size, value)) return;
                this.size = value;
                OnPropertyChanged(PropertyNames.Size);
            }
        }

        [DataMember(Order = 4)]
        public bool EstCalculee
        {
            get { return this.estCalculee; }
            set
            {
                if (Equals(this.estCalculee, value)) return;
                this.estCalculee = value;
                OnPropertyChanged(PropertyNames.EstCalculee);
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
