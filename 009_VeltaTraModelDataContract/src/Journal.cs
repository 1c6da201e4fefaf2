/*
 * Holds one accounting journal: its code and title, its type and piece-numbering mode, the general
 * account, state flags such as analytical, dormant or protected, a custom label, and creation and
 * modification details. Each property uses the same guarded setter. It returns when the new value
 * equals the stored one, and otherwise stores it and raises PropertyChanged with the matching
 * event-args object from PropertyNames. The DataMember Order numbers 0 to 13 fix the element
 * sequence when the object is serialized, so a new member needs its own number after the last one
 * to leave the existing sequence unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Journal comptable.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Journal : INotifyPropertyChanged
    {
        private string codeJournal;
        private string intitule;
        private TypeJournal typeJournal;
        private TypeNumerotationPieceJournal typeNumerotationPiece;
        private string compteGeneral;
        private bool estAnalytique;
        private bool estEnSommeil;
        private bool lettrageEnSaisie;
        private bool estProtege;
        private string libellePerso;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
        public string CodeJournal
        {
            get { return this.codeJournal; }
            set
            {
                // Ordinal comparison is case-sensitive and culture-free. Changing the code from
                // "ac" to "AC" counts as a change and raises PropertyChanged, while null replacing
                // null raises nothing.
                if (string.Equals(this.codeJournal, value, StringComparison.Ordinal)) return;
                this.codeJournal = value;
                OnPropertyChanged(PropertyNames.CodeJournal);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
        public TypeJournal TypeJournal
        {
            get { return this.typeJournal; }
            set
            {
                if (Equals(this.typeJournal, value)) return;
                this.typeJournal = value;
                OnPropertyChanged(PropertyNames.TypeJournal);
            }
        }

        [DataMember(Order = 3)]
        public TypeNumerotationPieceJournal TypeNumerotationPiece
        {
            get { return this.typeNumerotationPiece; }
            set
            {
                if (Equals(this.typeNumerotationPiece, value)) return;
                this.typeNumerotationPiece = value;
                OnPropertyChanged(PropertyNames.TypeNumerotationPiece);
            }
        }

        [DataMember(Order = 4)]
        public string CompteGeneral
        {
            get { return this.compteGeneral; }
            set
            {
                if (string.Equals(this.compteGeneral, value, StringComparison.Ordinal)) return;
                this.compteGeneral = value;
                OnPropertyChanged(PropertyNames.CompteGeneral);
            }
        }

        [DataMember(Order = 5)]
        public bool EstAnalytique
        {
            get { return this.estAnalytique; }
            set
            {
                // Every flag is false on a new instance and stays false until its setter assigns
                // true.
                if (Equals(this.estAnalytique, value)) return;
                this.estAnalytique = value;
                OnPropertyChanged(PropertyNames.EstAnalytique);
            }
        }

        [DataMember(Order = 6)]
        public bool EstEnSommeil
        {
            get { return this.estEnSommeil; }
            set
            {
                if (Equals(this.estEnSommeil, value)) return;
                this.estEnSommeil = value;
                OnPropertyChanged(PropertyNames.EstEnSommeil);
            }
        }

        [DataMember(Order = 7)]
        public bool LettrageEnSaisie
        {
            get { return this.lettrageEnSaisie; }
            set
            {
                if (Equals(this.lettrageEnSaisie, value)) return;
                this.lettrageEnSaisie = value;
                OnPropertyChanged(PropertyNames.LettrageEnSaisie);
            }
        }

        [DataMember(Order = 8)]
        public bool EstProtege
        {
            get { return this.estProtege; }
            set
            {
                if (Equals(this.estProtege, value)) return;
                this.estProtege = value;
                OnPropertyChanged(PropertyNames.EstProtege);
            }
        }

        [DataMember(Order = 9)]
        public string LibellePerso
        {
            get { return this.libellePerso; }
            set
            {
                if (string.Equals(this.libellePerso, value, StringComparison.Ordinal)) return;
                this.libellePerso = value;
                OnPropertyChanged(PropertyNames.LibellePerso);
            }
        }

        [DataMember(Order = 10)]
        public string Createur
        {
            get { return this.createur; }
            set
            {
                if (string.Equals(this.createur, value, StringComparison.Ordinal)) return;
                this.createur = value;
                OnPropertyChanged(PropertyNames.Createur);
            }
        }

        [DataMember(Order = 11)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is therefore treated as unchanged, the setter returns
                // early, and the stored Kind is kept.
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 12)]
        public DateTime DateCreation
        {
            get { return this.dateCreation; }
            set
            {
                if (Equals(this.dateCreation, value)) return;
                this.dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 13)]
        public string UtilisateurCreateur
        {
            get { return this.utilisateurCreateur; }
            set
            {
                if (string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal)) return;
                this.utilisateurCreateur = value;
                OnPropertyChanged(PropertyNames.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// NonSerialized on the event's backing field keeps subscribers out of field-based
        /// serialization. The data-contract serializer writes only DataMember members, so handlers
        /// never travel with the object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional Invoke reads the delegate once before calling it, so a handler
            // removed between the check and the call cannot cause a NullReferenceException. With
            // no subscribers the call does nothing.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
