/*
 * Pairs an integer Ecriture identifier with its DocumentFileStream as a serializable contract. The
 * setters raise PropertyChanged only when the stored value actually changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Ecriture et son fichier.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class EcritureAvecFileStream : INotifyPropertyChanged
    {
        private int idEcriture;
        private DocumentFileStream fileStreamData;

        [DataMember(Order = 0)]
        public int IdEcriture
        {
            get { return this.idEcriture; }
            set
            {
                // Int value comparison: reassigning 42 after 42 raises nothing.
                if (Equals(this.idEcriture, value)) return;
                this.idEcriture = value;
                OnPropertyChanged(PropertyNames.IdEcriture);
            }
        }

        [DataMember(Order = 1)]
        public DocumentFileStream FileStreamData
        {
            get { return this.fileStreamData; }
            set
            {
                // Reference check, as DocumentFileStream shows no Equals override. Changes made
                // through the held instance raise events on that instance, not on this one.
                if (Equals(this.fileStreamData, value)) return;
                this.fileStreamData = value;
                OnPropertyChanged(PropertyNames.FileStreamData);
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
