using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Echéance de règlement d'un document.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class Reglement : INotifyPropertyChanged
    {
        private int id;
        private DateTime date;
        private short idModeReglement;
        private string libelle;
        private TypeRepartitionReglement typeValeur;
        private decimal valeur;
        private string numeroDocument;
        private TypeDocument typeDocument;
        private decimal montantDevise;
        private bool regle;
        private string createur;
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
        public int Id
        {
            get { return id; }
            set
            {
                if (Equals(id, value)) return;
                id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public DateTime Date
        {
            get { return date; }
            set
            {
                if (Equals(date, value)) return;
                date = value;
                OnPropertyChanged(PropertyNames.Date);
            }
        }

        [DataMember(Order = 2)]
        public short IdModeReglement
        {
            get { return idModeReglement; }
            set
            {
                if (Equals(idModeReglement, value)) return;
                idModeReglement = value;
                OnPropertyChanged(PropertyNames.IdModeReglement);
            }
        }

        [DataMember(Order = 3)]
        public string Libelle
        {
            get { return libelle; }
            set
            {
                if (string.Equals(libelle, value, StringComparison.Ordinal)) return;
                libelle = value;
                OnPropertyChanged(PropertyNames.Libelle);
            }
        }

        [DataMember(Order = 4)]
        public TypeRepartitionReglement TypeValeur
        {
            get { return typeValeur; }
            set
            {
                if (Equals(typeValeur, value)) return;
                typeValeur = value;
                OnPropertyChanged(PropertyNames.TypeValeur);
            }
        }

        [DataMember(Order = 5)]
        public decimal Valeur
        {
            get { return valeur; }
            set
            {
                if (Equals(valeur, value)) return;
                valeur = value;
                OnPropertyChanged(PropertyNames.Valeur);
            }
        }

        [DataMember(Order = 6)]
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

        [DataMember(Order = 7)]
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

        [DataMember(Order = 8)]
        public decimal MontantDevise
        {
            get { return montantDevise; }
            set
            {
                if (Equals(montantDevise, value)) return;
                montantDevise = value;
                OnPropertyChanged(PropertyNames.MontantDevise);
            }
        }

        [DataMember(Order = 9)]
        public bool Regle
        {
            get { return regle; }
            set
            {
                if (Equals(regle, value)) return;
                regle = value;
                OnPropertyChanged(PropertyNames.Regle);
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
