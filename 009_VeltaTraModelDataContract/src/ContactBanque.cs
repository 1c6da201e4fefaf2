/*
 * Carries one bank contact record: the owning bank's id, type and service ids, name, first name,
 * function, civility, telephone, fax, Gsm, e-mail and audit fields. The sixteen members are
 * serialized in Order 0 to 15. Each setter applies the same guard: an equal value changes nothing.
 * Otherwise the value is stored and PropertyChanged is raised with that member's PropertyNames
 * entry, so the new value is already in place when handlers read it.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Contact d'une banque.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ContactBanque : INotifyPropertyChanged
    {
        private int id;
        /// <summary>
        /// IdBanque is a plain int with no reference to a bank object, so linking a contact to its
        /// bank depends on callers keeping this id consistent.
        /// </summary>
        private int idBanque;
        /// <summary>
        /// IdTypeContact and IdServiceContact are shorts rather than enums, so any short value is
        /// accepted, stored and notified.
        /// </summary>
        private short idTypeContact;
        private short idServiceContact;
        private string nom;
        private string prenom;
        private string fonction;
        private Civilite civilite;
        private string telephone;
        private string fax;
        private string gsm;
        private string email;
        private string createur;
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
                // Storing before raising the event matters because handlers that read Id back must
                // see the new value.
                this.id = value;
                OnPropertyChanged(PropertyNames.Id);
            }
        }

        [DataMember(Order = 1)]
        public int IdBanque
        {
            get { return this.idBanque; }
            set
            {
                if (Equals(this.idBanque, value)) return;
                this.idBanque = value;
                OnPropertyChanged(PropertyNames.IdBanque);
            }
        }

        [DataMember(Order = 2)]
        public short IdTypeContact
        {
            get { return this.idTypeContact; }
            set
            {
                if (Equals(this.idTypeContact, value)) return;
                this.idTypeContact = value;
                OnPropertyChanged(PropertyNames.IdTypeContact);
            }
        }

        [DataMember(Order = 3)]
        public short IdServiceContact
        {
            get { return this.idServiceContact; }
            set
            {
                if (Equals(this.idServiceContact, value)) return;
                this.idServiceContact = value;
                OnPropertyChanged(PropertyNames.IdServiceContact);
            }
        }

        [DataMember(Order = 4)]
        public string Nom
        {
            get { return this.nom; }
            set
            {
                // Ordinal comparison makes whitespace count: "ABC" and "ABC " differ, so such an
                // edit notifies and is stored untrimmed.
                if (string.Equals(this.nom, value, StringComparison.Ordinal)) return;
                this.nom = value;
                OnPropertyChanged(PropertyNames.Nom);
            }
        }

        [DataMember(Order = 5)]
        public string Prenom
        {
            get { return this.prenom; }
            set
            {
                if (string.Equals(this.prenom, value, StringComparison.Ordinal)) return;
                this.prenom = value;
                OnPropertyChanged(PropertyNames.Prenom);
            }
        }

        [DataMember(Order = 6)]
        public string Fonction
        {
            get { return this.fonction; }
            set
            {
                if (string.Equals(this.fonction, value, StringComparison.Ordinal)) return;
                this.fonction = value;
                OnPropertyChanged(PropertyNames.Fonction);
            }
        }

        [DataMember(Order = 7)]
        public Civilite Civilite
        {
            get { return this.civilite; }
            set
            {
                // Civilite is compared by underlying enum value. Reassigning the same member
                // returns early, and switching to another member notifies once.
                if (Equals(this.civilite, value)) return;
                this.civilite = value;
                OnPropertyChanged(PropertyNames.Civilite);
            }
        }

        [DataMember(Order = 8)]
        public string Telephone
        {
            get { return this.telephone; }
            set
            {
                // Telephone, Fax, Gsm and Email get no format check. The string is stored exactly
                // as given, including null.
                if (string.Equals(this.telephone, value, StringComparison.Ordinal)) return;
                this.telephone = value;
                OnPropertyChanged(PropertyNames.Telephone);
            }
        }

        [DataMember(Order = 9)]
        public string Fax
        {
            get { return this.fax; }
            set
            {
                if (string.Equals(this.fax, value, StringComparison.Ordinal)) return;
                this.fax = value;
                OnPropertyChanged(PropertyNames.Fax);
            }
        }

        [DataMember(Order = 10)]
        public string Gsm
        {
            get { return this.gsm; }
            set
            {
                if (string.Equals(this.gsm, value, StringComparison.Ordinal)) return;
                this.gsm = value;
                OnPropertyChanged(PropertyNames.Gsm);
            }
        }

        [DataMember(Order = 11)]
        public string Email
        {
            get { return this.email; }
            set
            {
                if (string.Equals(this.email, value, StringComparison.Ordinal)) return;
                this.email = value;
                OnPropertyChanged(PropertyNames.Email);
            }
        }

        [DataMember(Order = 12)]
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

        [DataMember(Order = 13)]
        public DateTime DateModification
        {
            get { return this.dateModification; }
            set
            {
                // No setter here touches DateModification. Changing another member leaves this
                // timestamp as it was unless the caller assigns it.
                if (Equals(this.dateModification, value)) return;
                this.dateModification = value;
                OnPropertyChanged(PropertyNames.DateModification);
            }
        }

        [DataMember(Order = 14)]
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

        /// <summary>
        /// UtilisateurCreateur is serialized last, at Order 15. A new member added after it would
        /// take Order 16 to keep the existing sequence intact.
        /// </summary>
        [DataMember(Order = 15)]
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

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Being protected, OnPropertyChanged can be called only from this class or a subclass. It
        /// passes the args instance it receives, unchanged, to every handler.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
