/*
 * Holds one analysis level as a short identifier and a title. Both setters return when the value
 * is unchanged and otherwise store it and raise PropertyChanged, so listeners hear only real
 * edits.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Niveau d'analyse.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class NiveauAnalyse : INotifyPropertyChanged
    {
        private short id;
        private string intitule;

        [DataMember(Order = 0)]
        public short Id
        {
            get { return this.id; }
            set
            {
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                // The title comparison is ordinal and case-sensitive: "Axe" replacing "axe" counts
                // as a change and raises the event, while null replacing null does not.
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
