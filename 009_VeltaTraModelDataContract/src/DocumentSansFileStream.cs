/*
 * Lists, for one document type, the numbers of documents that have no file. It is a serializable
 * contract whose setters raise PropertyChanged only when a value changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Numéros des documents d'un type qui n'ont pas de fichier.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class DocumentSansFileStream : INotifyPropertyChanged
    {
        private TypeDocument typeDocument;
        private List<string> numeroDocuments;

        [DataMember(Order = 0)]
        public TypeDocument TypeDocument
        {
            get { return this.typeDocument; }
            set
            {
                // Change detection relies on TypeDocument's Equals.
                if (Equals(this.typeDocument, value)) return;
                this.typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 1)]
        public List<string> NumeroDocuments
        {
            get { return this.numeroDocuments; }
            set
            {
                // Reference comparison on the list: appending a number to the current list raises
                // nothing. Assigning a new list raises a notification even if its items match.
                if (Equals(this.numeroDocuments, value)) return;
                this.numeroDocuments = value;
                OnPropertyChanged(PropertyNames.NumeroDocuments);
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
