using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Fichiers de plusieurs écritures.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class EcritureFileStreamResult : INotifyPropertyChanged
    {
        private int nombreElementsSansPagination;
        private int nombreElementsAvecPagination;
        private List<EcritureAvecFileStream> elementsAvecFileStream;
        private Pagination paginationUtilisee;
        private List<EcrituresSansFileStream> elementsSansFileStream;

        [DataMember(Order = 0)]
        public int NombreElementsSansPagination
        {
            get { return nombreElementsSansPagination; }
            set
            {
                if (Equals(nombreElementsSansPagination, value)) return;
                nombreElementsSansPagination = value;
                OnPropertyChanged(PropertyNames.NombreElementsSansPagination);
            }
        }

        [DataMember(Order = 1)]
        public int NombreElementsAvecPagination
        {
            get { return nombreElementsAvecPagination; }
            set
            {
                if (Equals(nombreElementsAvecPagination, value)) return;
                nombreElementsAvecPagination = value;
                OnPropertyChanged(PropertyNames.NombreElementsAvecPagination);
            }
        }

        [DataMember(Order = 2)]
        public List<EcritureAvecFileStream> ElementsAvecFileStream
        {
            get { return elementsAvecFileStream; }
            set
            {
                if (Equals(elementsAvecFileStream, value)) return;
                elementsAvecFileStream = value;
                OnPropertyChanged(PropertyNames.ElementsAvecFileStream);
            }
        }

        [DataMember(Order = 3)]
        public Pagination PaginationUtilisee
        {
            get { return paginationUtilisee; }
            set
            {
                if (Equals(paginationUtilisee, value)) return;
                paginationUtilisee = value;
                OnPropertyChanged(PropertyNames.PaginationUtilisee);
            }
        }

        [DataMember(Order = 4)]
        public List<EcrituresSansFileStream> ElementsSansFileStream
        {
            get { return elementsSansFileStream; }
            set
            {
                if (Equals(elementsSansFileStream, value)) return;
                elementsSansFileStream = value;
                OnPropertyChanged(PropertyNames.ElementsSansFileStream);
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
