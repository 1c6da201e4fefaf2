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
            get { return idEcriture; }
            set
            {
                if (Equals(idEcriture, value)) return;
                idEcriture = value;
                OnPropertyChanged(PropertyNames.IdEcriture);
            }
        }

        [DataMember(Order = 1)]
        public DocumentFileStream FileStreamData
        {
            get { return fileStreamData; }
            set
            {
                if (Equals(fileStreamData, value)) return;
                fileStreamData = value;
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
