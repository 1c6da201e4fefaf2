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
        private object value;
        private TypeInfoLibre type;
        private int size;
        private bool estCalculee;

        [DataMember(Order = 0)]
        public string Name
        {
            get { return name; }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(PropertyNames.Name);
            }
        }

        [DataMember(Order = 1)]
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

        [DataMember(Order = 2)]
        public TypeInfoLibre Type
        {
            get { return type; }
            set
            {
                if (Equals(type, value)) return;
                type = value;
                OnPropertyChanged(PropertyNames.Type);
            }
        }

        [DataMember(Order = 3)]
        public int Size
        {
            get { return size; }
            set
            {
                if (Equals(size, value)) return;
                size = value;
                OnPropertyChanged(PropertyNames.Size);
            }
        }

        [DataMember(Order = 4)]
        public bool EstCalculee
        {
            get { return estCalculee; }
            set
            {
                if (Equals(estCalculee, value)) return;
                estCalculee = value;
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
