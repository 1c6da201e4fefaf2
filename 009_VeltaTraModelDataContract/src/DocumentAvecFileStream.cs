/*
 * Pairs a document's type and number with its file content as one serializable contract.
 * PropertyChanged is raised only when a setter receives a value that differs from the stored one.
 */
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
            get { return this.typeDocument; }
            set
            {
                // TypeDocument's own Equals decides whether this assignment counts as a change.
                if (Equals(this.typeDocument, value)) return;
                this.typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 1)]
        public string NumeroDocument
        {
            get { return this.numeroDocument; }
            set
            {
                // Ordinal comparison, so "F001" and "f001" count as different numbers.
                if (string.Equals(this.numeroDocument, value, StringComparison.Ordinal)) return;
                this.numeroDocument = value;
                OnPropertyChanged(PropertyNames.NumeroDocument);
            }
        }

        [DataMember(Order = 2)]
        public DocumentFileStream FileStreamData
        {
            get { return this.fileStreamData; }
            set
            {
                // DocumentFileStream shows no Equals override, so this is a reference check.
                // Editing the held instance's members raises nothing here; only assigning another
                // instance does.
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
