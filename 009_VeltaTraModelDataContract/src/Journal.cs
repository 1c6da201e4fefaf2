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
            get { return codeJournal; }
            set
            {
                if (string.Equals(codeJournal, value, StringComparison.Ordinal)) return;
                codeJournal = value;
                OnPropertyChanged(PropertyNames.CodeJournal);
            }
        }

        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal)) return;
                intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 2)]
        public TypeJournal TypeJournal
        {
            get { return typeJournal; }
            set
            {
                if (Equals(typeJournal, value)) return;
                typeJournal = value;
                OnPropertyChanged(PropertyNames.TypeJournal);
            }
        }

        [DataMember(Order = 3)]
        public TypeNumerotationPieceJournal TypeNumerotationPiece
        {
            get { return typeNumerotationPiece; }
            set
            {
                if (Equals(typeNumerotationPiece, value)) return;
                typeNumerotationPiece = value;
                OnPropertyChanged(PropertyNames.TypeNumerotationPiece);
            }
        }

        [DataMember(Order = 4)]
        public string CompteGeneral
        {
            get { return compteGeneral; }
            set
            {
                if (string.Equals(compteGeneral, value, StringComparison.Ordinal)) return;
                compteGeneral = value;
                OnPropertyChanged(PropertyNames.CompteGeneral);
            }
        }

        [DataMember(Order = 5)]
        public bool EstAnalytique
        {
            get { return estAnalytique; }
            set
            {
                if (Equals(estAnalytique, value)) return;
                estAnalytique = value;
                OnPropertyChanged(PropertyNames.EstAnalytique);
            }
        }

        [DataMember(Order = 6)]
        public bool EstEnSommeil
        {
            get { return estEnSommeil; }
            set
            {
                if (Equals(estEnSommeil, value)) return;
                estEnSommeil = value;
                OnPropertyChanged(PropertyNames.EstEnSommeil);
            }
        }

        [DataMember(Order = 7)]
        public bool LettrageEnSaisie
        {
            get { return lettrageEnSaisie; }
            set
            {
                if (Equals(lettrageEnSaisie, value)) return;
                lettrageEnSaisie = value;
                OnPropertyChanged(PropertyNames.LettrageEnSaisie);
            }
        }

        [DataMember(Order = 8)]
        public bool EstProtege
        {
            get { return estProtege; }
            set
            {
                if (Equals(estProtege, value)) return;
                estProtege = value;
                OnPropertyChanged(PropertyNames.EstProtege);
            }
        }

        [DataMember(Order = 9)]
        public string LibellePerso
        {
            get { return libellePerso; }
            set
            {
                if (string.Equals(libellePerso, value, StringComparison.Ordinal)) return;
                libellePerso = value;
                OnPropertyChanged(PropertyNames.LibellePerso);
            }
        }

        [DataMember(Order = 10)]
        public string Createur
        {
            get { return createur; }
            set
            {
                if (string.Equals(createur, value, StringComparison.Ordinal)) return;
                createur = value;
                OnPropertyChanged(PropertyNames.Createur);
            }
        }

        [DataMember(Order = 11)]
        public DateTime DateModification
        {
            get { return dateModification; }
            set
            {
                if (Equals(dateModification, value)) return;
                dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 12)]
        public DateTime DateCreation
        {
            get { return dateCreation; }
            set
            {
                if (Equals(dateCreation, value)) return;
                dateCreation = value;
                OnPropertyChanged(PropertyNames.DateCreation);
            }
        }

        [DataMember(Order = 13)]
        public string UtilisateurCreateur
        {
            get { return utilisateurCreateur; }
            set
            {
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) return;
                utilisateurCreateur = value;
                OnPropertyChanged(PropertyNames.UtilisateurCreateur);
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
