/*
 * Groups the files returned for several Ecriture records: those with a file as
 * EcritureAvecFileStream items and those without grouped into EcrituresSansFileStream sets. It
 * also holds two element counts and the pagination applied. It mirrors DocumentFileStreamResult
 * member for member and in DataMember order, with the same early-return setters that raise
 * PropertyChanged only on a real change. Nothing here keeps the counts in step with the list
 * lengths.
 */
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
            get { return this.nombreElementsSansPagination; }
            set
            {
                // Value comparison on int. A count of 0 is also the default, so setting 0 on a
                // fresh instance raises nothing.
                if (Equals(this.nombreElementsSansPagination, value)) return;
                this.nombreElementsSansPagination = value;
                OnPropertyChanged(PropertyNames.NombreElementsSansPagination);
            }
        }

        [DataMember(Order = 1)]
        public int NombreElementsAvecPagination
        {
            get { return this.nombreElementsAvecPagination; }
            set
            {
                if (Equals(this.nombreElementsAvecPagination, value)) return;
                this.nombreElementsAvecPagination = value;
                OnPropertyChanged(PropertyNames.NombreElementsAvecPagination);
            }
        }

        [DataMember(Order = 2)]
        public List<EcritureAvecFileStream> ElementsAvecFileStream
        {
            get { return this.elementsAvecFileStream; }
            set
            {
                // List<T> keeps reference equality, so an in-place Add or Remove raises no
                // notification; assign a new list to signal a change.
                if (Equals(this.elementsAvecFileStream, value)) return;
                this.elementsAvecFileStream = value;
                OnPropertyChanged(PropertyNames.ElementsAvecFileStream);
            }
        }

        [DataMember(Order = 3)]
        public Pagination PaginationUtilisee
        {
            get { return this.paginationUtilisee; }
            set
            {
                // Whether a Pagination assignment counts as a change follows that type's Equals.
                if (Equals(this.paginationUtilisee, value)) return;
                this.paginationUtilisee = value;
                OnPropertyChanged(PropertyNames.PaginationUtilisee);
            }
        }

        [DataMember(Order = 4)]
        public List<EcrituresSansFileStream> ElementsSansFileStream
        {
            get { return this.elementsSansFileStream; }
            set
            {
                // Reference check again; both lists start null and stay null until assigned.
                if (Equals(this.elementsSansFileStream, value)) return;
                this.elementsSansFileStream = value;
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
