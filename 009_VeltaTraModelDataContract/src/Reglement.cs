/*
 * Holds one dated payment line of a document as a data contract in Order 0 to 13. It has a date,
 * IdModeReglement, a label, Valeur with its TypeValeur, the document number and type,
 * MontantDevise, the Regle flag, and creator and date audit fields. Each setter returns early on
 * an equal value, stores the new one, then raises PropertyChanged. No rule here links Valeur,
 * TypeValeur and MontantDevise, and Regle is a plain flag that no other member sets.
 */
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
        /// <summary>
        /// IdModeReglement is a short while Id is an int; callers holding an int must cast, and
        /// values beyond 32767 do not fit.
        /// </summary>
        private short idModeReglement;
        private string libelle;
        private TypeRepartitionReglement typeValeur;
        private decimal valeur;
        private string numeroDocument;
        private TypeDocument typeDocument;
        private decimal montantDevise;
        private bool regle;
        /// <summary>
        /// Createur and UtilisateurCreateur are separate strings with separate notifications;
        /// nothing here copies one into the other.
        /// </summary>
        private string createur;
        /// <summary>
        /// All three DateTime fields default to MinValue and none is stamped automatically;
        /// DateCreation and DateModification hold only what a caller assigns.
        /// </summary>
        private DateTime dateModification;
        private DateTime dateCreation;
        private string utilisateurCreateur;

        [DataMember(Order = 0)]
        public int Id
        {
            get { return this.id; }
            set
            {
                if (Equals(this.id, value)) return;
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public DateTime Date
        {
            get { return this.date; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value differing only in
                // Kind returns early and the old Kind stays.
                if (Equals(this.date, value)) return;
                this.date = value;
                OnPropertyChanged(PropertyNames.Date);
            }
        }

        [DataMember(Order = 2)]
        public short IdModeReglement
        {
            get { return this.idModeReglement; }
            set
            {
                if (Equals(this.idModeReglement, value)) return;
                this.idModeReglement = value;
                OnPropertyChanged(PropertyNames.IdModeReglement);
            }
        }

        [DataMember(Order = 3)]
        public string Libelle
        {
            get { return this.libelle; }
            set
            {
                if (string.Equals(this.libelle, value, StringComparison.Ordinal)) return;
                this.libelle = value;
                OnPropertyChanged(PropertyNames.Libelle);
            }
        }

        [DataMember(Order = 4)]
        public TypeRepartitionReglement TypeValeur
        {
            get { return this.typeValeur; }
            set
            {
                if (Equals(this.typeValeur, value)) return;
                this.typeValeur = value;
                OnPropertyChanged(PropertyNames.TypeValeur);
            }
        }

        [DataMember(Order = 5)]
        public decimal Valeur
        {
            get { return this.valeur; }
            set
            {
                // Valeur is stored as given whatever TypeValeur holds; decimal equality ignores
                // scale, so 5.0m over 5m raises nothing.
                if (Equals(this.valeur, value)) return;
                this.valeur = value;
                OnPropertyChanged(PropertyNames.Valeur);
            }
        }

        [DataMember(Order = 6)]
        public string NumeroDocument
        {
            get { return this.numeroDocument; }
            set
            {
                if (string.Equals(this.numeroDocument, value, StringComparison.Ordinal)) return;
                this.numeroDocument = value;
                OnPropertyChanged(PropertyNames.NumeroDocument);
            }
        }

        [DataMember(Order = 7)]
        public TypeDocument TypeDocument
        {
            get { return this.typeDocument; }
            set
            {
                // TypeDocument and TypeValeur go through object.Equals, so the types' own equality
                // decides whether a change notifies.
                if (Equals(this.typeDocument, value)) return;
                this.typeDocument = value;
                OnPropertyChanged(PropertyNames.TypeDocument);
            }
        }

        [DataMember(Order = 8)]
        public decimal MontantDevise
        {
            get { return this.montantDevise; }
            set
            {
                if (Equals(this.montantDevise, value)) return;
                this.montantDevise = value;
                OnPropertyChanged(PropertyNames.MontantDevise);
            }
        }

        [DataMember(Order = 9)]
        public bool Regle
        {
            get { return this.regle; }
            set
            {
                // Bools compare by value: setting Regle to true twice notifies once, on the first
                // assignment.
                if (Equals(this.regle, value)) return;
                this.regle = value;
                OnPropertyChanged(PropertyNames.Regle);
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
        /// Neither binary nor data contract serialization carries the handlers, so a received line
        /// starts with none.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Handlers run after the field is written; an exception from one leaves the setter
            // with the new value already stored.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
