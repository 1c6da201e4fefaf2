using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Contact d'un tiers.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class ContactTiers : INotifyPropertyChanged
    {
        private int id;
        private string numeroTiers;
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
        private string facebook;
        private string skype;
        private string linkedIn;
        private int cbMarq;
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
        public string NumeroTiers
        {
            get { return numeroTiers; }
            set
            {
                if (string.Equals(numeroTiers, value, StringComparison.Ordinal)) return;
                numeroTiers = value;
                OnPropertyChanged(PropertyNames.NumeroTiers);
            }
        }

        [DataMember(Order = 2)]
        public short IdTypeContact
        {
            get { return idTypeContact; }
            set
            {
                if (Equals(idTypeContact, value)) return;
                idTypeContact = value;
                OnPropertyChanged(PropertyNames.IdTypeContact);
            }
        }

        [DataMember(Order = 3)]
        public short IdServiceContact
        {
            get { return idServiceContact; }
            set
            {
                if (Equals(idServiceContact, value)) return;
                idServiceContact = value;
                OnPropertyChanged(PropertyNames.IdServiceContact);
            }
        }

        [DataMember(Order = 4)]
        public string Nom
        {
            get { return nom; }
            set
            {
                if (string.Equals(nom, value, StringComparison.Ordinal)) return;
                nom = value;
                OnPropertyChanged(PropertyNames.Nom);
            }
        }

        [DataMember(Order = 5)]
        public string Prenom
        {
            get { return prenom; }
            set
            {
                if (string.Equals(prenom, value, StringComparison.Ordinal)) return;
                prenom = value;
                OnPropertyChanged(PropertyNames.Prenom);
            }
        }

        [DataMember(Order = 6)]
        public string Fonction
        {
            get { return fonction; }
            set
            {
                if (string.Equals(fonction, value, StringComparison.Ordinal)) return;
                fonction = value;
                OnPropertyChanged(PropertyNames.Fonction);
            }
        }

        [DataMember(Order = 7)]
        public Civilite Civilite
        {
            get { return civilite; }
            set
            {
                if (Equals(civilite, value)) return;
                civilite = value;
                OnPropertyChanged(PropertyNames.Civilite);
            }
        }

        [DataMember(Order = 8)]
        public string Telephone
        {
            get { return telephone; }
            set
            {
                if (string.Equals(telephone, value, StringComparison.Ordinal)) return;
                telephone = value;
                OnPropertyChanged(PropertyNames.Telephone);
            }
        }

        [DataMember(Order = 9)]
        public string Fax
        {
            get { return fax; }
            set
            {
                if (string.Equals(fax, value, StringComparison.Ordinal)) return;
                fax = value;
                OnPropertyChanged(PropertyNames.Fax);
            }
        }

        [DataMember(Order = 10)]
        public string Gsm
        {
            get { return gsm; }
            set
            {
                if (string.Equals(gsm, value, StringComparison.Ordinal)) return;
                gsm = value;
                OnPropertyChanged(PropertyNames.Gsm);
            }
        }

        [DataMember(Order = 11)]
        public string Email
        {
            get { return email; }
            set
            {
                if (string.Equals(email, value, StringComparison.Ordinal)) return;
                email = value;
                OnPropertyChanged(PropertyNames.Email);
            }
        }

        [DataMember(Order = 12)]
        public string Facebook
        {
            get { return facebook; }
            set
            {
                if (string.Equals(facebook, value, StringComparison.Ordinal)) return;
                facebook = value;
                OnPropertyChanged(PropertyNames.Facebook);
            }
        }

        [DataMember(Order = 13)]
        public string Skype
        {
            get { return skype; }
            set
            {
                if (string.Equals(skype, value, StringComparison.Ordinal)) return;
                skype = value;
                OnPropertyChanged(PropertyNames.Skype);
            }
        }

        [DataMember(Order = 14)]
        public string LinkedIn
        {
            get { return linkedIn; }
            set
            {
                if (string.Equals(linkedIn, value, StringComparison.Ordinal)) return;
                linkedIn = value;
                OnPropertyChanged(PropertyNames.LinkedIn);
            }
        }

        [DataMember(Order = 15)]
        public int CbMarq
        {
            get { return cbMarq; }
            set
            {
                if (Equals(cbMarq, value)) return;
                cbMarq = value;
                OnPropertyChanged(PropertyNames.CbMarq);
            }
        }

        [DataMember(Order = 16)]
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

        [DataMember(Order = 17)]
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

        [DataMember(Order = 18)]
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

        [DataMember(Order = 19)]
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
