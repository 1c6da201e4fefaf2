using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Jours de la semaine cochés (jours ouvrés, de commande, de livraison).
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class JoursCochable : INotifyPropertyChanged
    {
        private bool lundi;
        private bool mardi;
        private bool mercredi;
        private bool jeudi;
        private bool vendredi;
        private bool samedi;
        private bool dimanche;

        [DataMember(Order = 0)]
        public bool Lundi
        {
            get { return lundi; }
            set
            {
                if (Equals(lundi, value)) return;
                lundi = value;
                OnPropertyChanged(PropertyNames.Lundi);
            }
        }

        [DataMember(Order = 1)]
        public bool Mardi
        {
            get { return mardi; }
            set
            {
                if (Equals(mardi, value)) return;
                mardi = value;
                OnPropertyChanged(PropertyNames.Mardi);
            }
        }

        [DataMember(Order = 2)]
        public bool Mercredi
        {
            get { return mercredi; }
            set
            {
                if (Equals(mercredi, value)) return;
                mercredi = value;
                OnPropertyChanged(PropertyNames.Mercredi);
            }
        }

        [DataMember(Order = 3)]
        public bool Jeudi
        {
            get { return jeudi; }
            set
            {
                if (Equals(jeudi, value)) return;
                jeudi = value;
                OnPropertyChanged(PropertyNames.Jeudi);
            }
        }

        [DataMember(Order = 4)]
        public bool Vendredi
        {
            get { return vendredi; }
            set
            {
                if (Equals(vendredi, value)) return;
                vendredi = value;
                OnPropertyChanged(PropertyNames.Vendredi);
            }
        }

        [DataMember(Order = 5)]
        public bool Samedi
        {
            get { return samedi; }
            set
            {
                if (Equals(samedi, value)) return;
                samedi = value;
                OnPropertyChanged(PropertyNames.Samedi);
            }
        }

        [DataMember(Order = 6)]
        public bool Dimanche
        {
            get { return dimanche; }
            set
            {
                if (Equals(dimanche, value)) return;
                dimanche = value;
                OnPropertyChanged(PropertyNames.Dimanche);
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
