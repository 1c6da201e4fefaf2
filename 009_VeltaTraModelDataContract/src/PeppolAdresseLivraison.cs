/*
 * Holds a delivery address as five strings that serialize as a data contract and notify bound
 * listeners when they change. Each setter compares the new value ordinally with the stored one and
 * returns early when they match. Otherwise it stores the value and only then raises
 * PropertyChanged with the args object taken from PropertyNames, so assigning identical text, or
 * null over null, raises nothing.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Web_Services_V100m.Model;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Adresse de livraison d'une facture Peppol.
    /// </summary>
    [DataContract(Namespace = ServiceContractsInfos.NameSpace)]
    public class PeppolAdresseLivraison : INotifyPropertyChanged
    {
        private string postalCode;
        private string countryCode;
        private string city;
        private string address1;
        private string address2;

        /// <summary>
        /// Order fixes the element sequence, 0 to 4 here; renumbering or inserting a member changes
        /// the serialized layout.
        /// </summary>
        [DataMember(Order = 0)]
        public string PostalCode
        {
            get { return this.postalCode; }
            set
            {
                // Ordinal comparison is exact and case-sensitive: "75001" replaced by "75001 "
                // with a trailing space counts as a change and notifies.
                if (string.Equals(this.postalCode, value, StringComparison.Ordinal)) return;
                this.postalCode = value;
                OnPropertyChanged(PropertyNames.PostalCode);
            }
        }

        [DataMember(Order = 1)]
        public string CountryCode
        {
            get { return this.countryCode; }
            set
            {
                if (string.Equals(this.countryCode, value, StringComparison.Ordinal)) return;
                this.countryCode = value;
                OnPropertyChanged(PropertyNames.CountryCode);
            }
        }

        [DataMember(Order = 2)]
        public string City
        {
            get { return this.city; }
            set
            {
                if (string.Equals(this.city, value, StringComparison.Ordinal)) return;
                this.city = value;
                OnPropertyChanged(PropertyNames.City);
            }
        }

        [DataMember(Order = 3)]
        public string Address1
        {
            get { return this.address1; }
            set
            {
                if (string.Equals(this.address1, value, StringComparison.Ordinal)) return;
                this.address1 = value;
                OnPropertyChanged(PropertyNames.Address1);
            }
        }

        [DataMember(Order = 4)]
        public string Address2
        {
            get { return this.address2; }
            set
            {
                if (string.Equals(this.address2, value, StringComparison.Ordinal)) return;
                this.address2 = value;
                OnPropertyChanged(PropertyNames.Address2);
            }
        }

        /// <summary>
        /// NonSerialized keeps the handler list out of binary serialization, and with no DataMember
        /// the data contract skips it too, so a received copy starts with no subscribers.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional call reads the delegate once, so an unsubscribe on another
            // thread between the test and the call cannot cause a null reference.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
