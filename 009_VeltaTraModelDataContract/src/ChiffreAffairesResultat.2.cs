namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Chiffres d'affaires résultats
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.services.example/VeltaTra")]
    public class ChiffreAffairesResultat : System.ComponentModel.INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// Totals for one third party, held exactly as received. Nothing here derives one amount
        /// from another, so the record never recomputes or checks them against each other.
        /// </summary>
        private string numeroTiers;
        private decimal caHT;
        private decimal marge;
        private decimal rem;
        /// <summary>
        /// Excluded from serialization, so a deserialized result has no subscribers.
        /// </summary>
        [System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        #endregion Private Members

        #region Accessors
        /// <summary>
        /// Gets or sets the NumeroTiers value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 0)]
        public string NumeroTiers
        {
            get
            {
                return this.numeroTiers;
            }
            set
            {
                // The comparison is ordinal, so null and an empty string differ and a change of
                // case notifies.
                if ((string.Equals(this.numeroTiers, value, System.StringComparison.Ordinal) != true))
                {
                    this.numeroTiers = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.NumeroTiers);
                }
            }
        }

        /// <summary>
        /// Gets or sets the CaHT value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        public decimal CaHT
        {
            get
            {
                return this.caHT;
            }
            set
            {
                // decimal.Equals ignores scale: with 250m held, assigning 250.00m is no change,
                // and the stored value keeps its old scale.
                if ((this.caHT.Equals(value) != true))
                {
                    this.caHT = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.CaHT);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Marge value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        public decimal Marge
        {
            get
            {
                return this.marge;
            }
            set
            {
                if ((this.marge.Equals(value) != true))
                {
                    this.marge = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Marge);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Rem value
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order = 3)]
        public decimal Rem
        {
            get
            {
                return this.rem;
            }
            set
            {
                if ((this.rem.Equals(value) != true))
                {
                    this.rem = value;
                    this.OnPropertyChanged(VeltaTra.Model.DataContract.b.Rem);
                }
            }
        }
        #endregion Accessors

        #region INotifyPropertyChanged Membres

        /// <summary>
        /// Subscriptions use a compare-exchange retry loop, so concurrent subscribe and unsubscribe
        /// calls do not lose each other's changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                } while (current != expected);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler expected;
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler remaining = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, remaining, expected);
                } while (current != expected);
            }
        }

        #endregion

        #region INotifyPropertyChanged helper methods

        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Reading the field into a local prevents a NullReferenceException if the last handler
            // is removed between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
        #endregion
    }
}
