using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Document et son fichier.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class DocumentAvecFileStream : INotifyPropertyChanged
    {
        private TypeDocument typeDocument;
        private string numeroDocument;
        private DocumentFileStream fileStreamData;

        [DataMember(Order = 0)]
        public TypeDocument TypeDocument
        {
            get { return typeDocument; }
            set
            {
                if (Equals(typeDocument, value)) return;
                typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 1)]
        public string NumeroDocument
        {
            get { return numeroDocument; }
            set
            {
                if (string.Equals(numeroDocument, value, StringComparison.Ordinal)) return;
                numeroDocument = value;
                OnPropertyChanged(PropertyNames.NumeroDocument);
            }
        }

        [DataMember(Order = 2)]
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
