/*
 * Describes a party of an invoice as thirteen string members of a data contract: name, address
 * pieces, a full address string, country code, VAT number, PeppolId with its SchemeId, and contact
 * details. Each setter skips identical text by ordinal comparison, stores the new value and then
 * raises PropertyChanged. AdresseComplete is stored on its own. No code here builds it from
 * Adresse, Complement, CodePostal and Ville, or keeps it in step when they change.
 */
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
        /// <summary>
        /// All thirteen fields start null, so a party built without assignments serializes every
        /// member as a null value.
        /// </summary>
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

        /// <summary>
        /// Order values 0 to 12 fix the serialized sequence; inserting a member in the middle means
        /// renumbering the ones after it.
        /// </summary>
        [DataMember(Order = 0)]
        public string Intitule
        {
            get { return this.intitule; }
            set
            {
                // A setter returns early only on an ordinal match; "abc" and "ABC" differ, so the
                // second assignment notifies.
                if (string.Equals(this.intitule, value, StringComparison.Ordinal)) return;
                this.intitule = value;
                OnPropertyChanged(PropertyNames.Intitule);
            }
        }

        [DataMember(Order = 1)]
        public string Adresse
        {
            get { return this.adresse; }
            set
            {
                if (string.Equals(this.adresse, value, StringComparison.Ordinal)) return;
                this.adresse = value;
                OnPropertyChanged(PropertyNames.Adresse);
            }
        }

        [DataMember(Order = 2)]
        public string Complement
        {
            get { return this.complement; }
            set
            {
                if (string.Equals(this.complement, value, StringComparison.Ordinal)) return;
                this.complement = value;
                OnPropertyChanged(PropertyNames.Complement);
            }
        }

        [DataMember(Order = 3)]
        public string Ville
        {
            get { return this.ville; }
            set
            {
                if (string.Equals(this.ville, value, StringComparison.Ordinal)) return;
                this.ville = value;
                OnPropertyChanged(PropertyNames.Ville);
            }
        }

        [DataMember(Order = 4)]
        public string CodePostal
        {
            get { return this.codePostal; }
            set
            {
                // The postal code is text, so leading zeros as in "01000" survive, and an ordinal
                // compare with "1000" sees a change.
                if (string.Equals(this.codePostal, value, StringComparison.Ordinal)) return;
                this.codePostal = value;
                OnPropertyChanged(PropertyNames.CodePostal);
            }
        }

        [DataMember(Order = 5)]
        public string AdresseComplete
        {
            get { return this.adresseComplete; }
            set
            {
                if (string.Equals(this.adresseComplete, value, StringComparison.Ordinal)) return;
                this.adresseComplete = value;
                OnPropertyChanged(PropertyNames.AdresseComplete);
            }
        }

        [DataMember(Order = 6)]
        public string CodeIsoPays
        {
            get { return this.codeIsoPays; }
            set
            {
                // No normalisation is applied: "fr" replaced by "FR" counts as a change, notifies
                // and is stored as given.
                if (string.Equals(this.codeIsoPays, value, StringComparison.Ordinal)) return;
                this.codeIsoPays = value;
                OnPropertyChanged(PropertyNames.CodeIsoPays);
            }
        }

        [DataMember(Order = 7)]
        public string NumeroTVA
        {
            get { return this.numeroTVA; }
            set
            {
                if (string.Equals(this.numeroTVA, value, StringComparison.Ordinal)) return;
                this.numeroTVA = value;
                OnPropertyChanged(PropertyNames.NumeroTVA);
            }
        }

        [DataMember(Order = 8)]
        public string PeppolId
        {
            get { return this.peppolId; }
            set
            {
                // PeppolId and SchemeId have no coupling here; changing one raises only its own
                // notification, so a listener needing the pair must read the other itself.
                if (string.Equals(this.peppolId, value, StringComparison.Ordinal)) return;
                this.peppolId = value;
                OnPropertyChanged(PropertyNames.PeppolId);
            }
        }

        [DataMember(Order = 9)]
        public string SchemeId
        {
            get { return this.schemeId; }
            set
            {
                if (string.Equals(this.schemeId, value, StringComparison.Ordinal)) return;
                this.schemeId = value;
                OnPropertyChanged(PropertyNames.SchemeId);
            }
        }

        [DataMember(Order = 10)]
        public string ContactName
        {
            get { return this.contactName; }
            set
            {
                if (string.Equals(this.contactName, value, StringComparison.Ordinal)) return;
                this.contactName = value;
                OnPropertyChanged(PropertyNames.ContactName);
            }
        }

        [DataMember(Order = 11)]
        public string Email
        {
            get { return this.email; }
            set
            {
                // Email and Phone are stored exactly as given, with no format check.
                if (string.Equals(this.email, value, StringComparison.Ordinal)) return;
                this.email = value;
                OnPropertyChanged(PropertyNames.Email);
            }
        }

        [DataMember(Order = 12)]
        public string Phone
        {
            get { return this.phone; }
            set
            {
                if (string.Equals(this.phone, value, StringComparison.Ordinal)) return;
                this.phone = value;
                OnPropertyChanged(PropertyNames.Phone);
            }
        }

        /// <summary>
        /// Not carried by either serializer, so a received party starts with no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Handlers run synchronously on the setter's thread, after the new value is stored.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
