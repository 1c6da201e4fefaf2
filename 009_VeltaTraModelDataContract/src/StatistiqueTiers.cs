/*
 * Pairs a tiers statistic field's index with its title for the data contract, in DataMember order.
 * Each setter stores and notifies only when the value differs from the current one.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Intitulé d'un champ statistique des tiers.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class StatistiqueTiers : INotifyPropertyChanged
    {
        private short indice;
        private string intitule;

        [DataMember(Order = 0)]
        public short Indice
        {
            get { return this.indice; }
            set
            {
                // Equals on boxed shorts compares values, so setting the same index twice raises
                // the event at most once.
                if (Equals(this.indice, value)) return;
                this.indice = value;
                OnPropertyChanged(PropertyNames.Indice);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                // Ordinal comparison: a case-only change of the title still counts as a change and
                // is notified.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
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
