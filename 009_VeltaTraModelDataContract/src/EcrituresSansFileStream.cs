/*
 * Describes one group of Ecriture records without a file, identified by month, year, journal code
 * and piece number, with the identifiers of the records in that group. Setters store a value only
 * when it differs from the current one and then raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Ecritures d'une même pièce, d'un même journal et d'un même mois qui n'ont pas de fichier.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class EcrituresSansFileStream : INotifyPropertyChanged
    {
        private short mois;
        private int annee;
        private string codeJournal;
        private string numeroPiece;
        private List<int> idEcritures;

        [DataMember(Order = 0)]
        public short Mois
        {
            get { return this.mois; }
            set
            {
                // No range check: 0 or 13 is stored like any other month, and a fresh instance
                // holds 0.
                if (Equals(this.mois, value)) return;
                this.mois = value;
                OnPropertyChanged(PropertyNames.Mois);
            }
        }

        [DataMember(Order = 1)]
        public int Annee
        {
            get { return this.annee; }
            set
            {
                // The year is an int while the month is a short; both are compared by value.
                if (Equals(this.annee, value)) return;
                this.annee = value;
                OnPropertyChanged(PropertyNames.Annee);
            }
        }

        [DataMember(Order = 2)]
        public string CodeJournal
        {
            get { return this.codeJournal; }
            set
            {
                // Ordinal comparison, so journal codes differing only in case count as different.
                if (string.Equals(this.codeJournal, value, StringComparison.Ordinal)) return;
                this.codeJournal = value;
                OnPropertyChanged(PropertyNames.CodeJournal);
            }
        }

        [DataMember(Order = 3)]
        public string NumeroPiece
        {
            get { return this.numeroPiece; }
            set
            {
                // Same ordinal rule; null and an empty piece number are distinct values.
                if (string.Equals(this.numeroPiece, value, StringComparison.Ordinal)) return;
                this.numeroPiece = value;
                OnPropertyChanged(PropertyNames.NumeroPiece);
            }
        }

        [DataMember(Order = 4)]
        public List<int> IdEcritures
        {
            get { return this.idEcritures; }
            set
            {
                // Reference comparison: adding an id to the current list raises nothing.
                if (Equals(this.idEcritures, value)) return;
                this.idEcritures = value;
                OnPropertyChanged(PropertyNames.IdEcritures);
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
