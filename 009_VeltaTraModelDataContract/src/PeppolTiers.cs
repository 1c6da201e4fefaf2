using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Tiers d'une facture Peppol.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class PeppolTiers : INotifyPropertyChanged
    {
        private string intitule;
        private string adresse;
        private string complement;
        private string ville;
        private string codePostal;
        private string adresseComplete;
        private string codeIsoPays;
        private string numeroTVA;
        private string peppolId;
        private string schemeId;
        private string contactName;
        private string email;
        private string phone;

        [DataMember(Order = 0)]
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

        [DataMember(Order = 1)]
        public string Adresse
        {
            get { return adresse; }
            set
            {
                if (string.Equals(adresse, value, StringComparison.Ordinal)) return;
                adresse = value;
                OnPropertyChanged(PropertyNames.Adresse);
            }
        }

        [DataMember(Order = 2)]
        public string Complement
        {
            get { return complement; }
            set
            {
                if (string.Equals(complement, value, StringComparison.Ordinal)) return;
                complement = value;
                OnPropertyChanged(PropertyNames.Complement);
            }
        }

        [DataMember(Order = 3)]
        public string Ville
        {
            get { return ville; }
            set
            {
                if (string.Equals(ville, value, StringComparison.Ordinal)) return;
                ville = value;
                OnPropertyChanged(PropertyNames.Ville);
            }
        }

        [DataMember(Order = 4)]
        public string CodePostal
        {
            get { return codePostal; }
            set
            {
                if (string.Equals(codePostal, value, StringComparison.Ordinal)) return;
                codePostal = value;
                OnPropertyChanged(PropertyNames.CodePostal);
            }
        }

        [DataMember(Order = 5)]
        public string AdresseComplete
        {
            get { return adresseComplete; }
            set
            {
                if (string.Equals(adresseComplete, value, StringComparison.Ordinal)) return;
                adresseComplete = value;
                OnPropertyChanged(PropertyNames.AdresseComplete);
            }
        }

        [DataMember(Order = 6)]
        public string CodeIsoPays
        {
            get { return codeIsoPays; }
            set
            {
                if (string.Equals(codeIsoPays, value, StringComparison.Ordinal)) return;
                codeIsoPays = value;
                OnPropertyChanged(PropertyNames.CodeIsoPays);
            }
        }

        [DataMember(Order = 7)]
        public string NumeroTVA
        {
            get { return numeroTVA; }
            set
            {
                if (string.Equals(numeroTVA, value, StringComparison.Ordinal)) return;
                numeroTVA = value;
                OnPropertyChanged(PropertyNames.NumeroTVA);
            }
        }

        [DataMember(Order = 8)]
        public string PeppolId
        {
            get { return peppolId; }
            set
            {
                if (string.Equals(peppolId, value, StringComparison.Ordinal)) return;
                peppolId = value;
                OnPropertyChanged(PropertyNames.PeppolId);
            }
        }

        [DataMember(Order = 9)]
        public string SchemeId
        {
            get { return schemeId; }
            set
            {
                if (string.Equals(schemeId, value, StringComparison.Ordinal)) return;
                schemeId = value;
                OnPropertyChanged(PropertyNames.SchemeId);
            }
        }

        [DataMember(Order = 10)]
        public string ContactName
        {
            get { return contactName; }
            set
            {
                if (string.Equals(contactName, value, StringComparison.Ordinal)) return;
                contactName = value;
                OnPropertyChanged(PropertyNames.ContactName);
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
        public string Phone
        {
            get { return phone; }
            set
            {
                if (string.Equals(phone, value, StringComparison.Ordinal)) return;
                phone = value;
                OnPropertyChanged(PropertyNames.Phone);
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
