/*
 * Records which days of the week are ticked, one boolean per day from Monday to Sunday, for uses
 * such as working, ordering or delivery days. A new instance has every day unticked, since
 * booleans default to false. Each setter ignores an assignment that leaves the day as it is;
 * otherwise it stores the value and raises PropertyChanged. A view bound to the seven boxes
 * therefore refreshes only the box that changed.
 */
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

        /// <summary>
        /// The Order values run from 0 for Monday through 6 for Sunday and set the sequence of the
        /// seven elements in the serialized form.
        /// </summary>
        [DataMember(Order = 0)]
        public bool Lundi
        {
            get { return this.lundi; }
            set
            {
                // Equals boxes both booleans and compares them, so setting Lundi to true twice
                // raises PropertyChanged only the first time.
                if (Equals(this.lundi, value)) return;
                this.lundi = value;
                OnPropertyChanged(PropertyNames.Lundi);
            }
        }

        [DataMember(Order = 1)]
        public bool Mardi
        {
            get { return this.mardi; }
            set
            {
                if (Equals(this.mardi, value)) return;
                this.mardi = value;
                OnPropertyChanged(PropertyNames.Mardi);
            }
        }

        [DataMember(Order = 2)]
        public bool Mercredi
        {
            get { return this.mercredi; }
            set
            {
                if (Equals(this.mercredi, value)) return;
                this.mercredi = value;
                OnPropertyChanged(PropertyNames.Mercredi);
            }
        }

        [DataMember(Order = 3)]
        public bool Jeudi
        {
            get { return this.jeudi; }
            set
            {
                if (Equals(this.jeudi, value)) return;
                this.jeudi = value;
                OnPropertyChanged(PropertyNames.Jeudi);
            }
        }

        [DataMember(Order = 4)]
        public bool Vendredi
        {
            get { return this.vendredi; }
            set
            {
                if (Equals(this.vendredi, value)) return;
                this.vendredi = value;
                OnPropertyChanged(PropertyNames.Vendredi);
            }
        }

        [DataMember(Order = 5)]
        public bool Samedi
        {
            get { return this.samedi; }
            set
            {
                if (Equals(this.samedi, value)) return;
                this.samedi = value;
                OnPropertyChanged(PropertyNames.Samedi);
            }
        }

        [DataMember(Order = 6)]
        public bool Dimanche
        {
            get { return this.dimanche; }
            set
            {
                if (Equals(this.dimanche, value)) return;
                this.dimanche = value;
                OnPropertyChanged(PropertyNames.Dimanche);
            }
        }

        /// <summary>
        /// Subscribers are not part of the data. The backing field is excluded from field-based
        /// serialization, and because the event has no DataMember it is left out of the data
        /// contract too.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
