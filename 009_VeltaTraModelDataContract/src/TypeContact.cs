namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Threading;
    using b = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// les metadonnées des classes des contacts
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class TypeContact : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Identifiant type de contact
        /// </summary>
        private short typeContactId;

        /// <summary>
        /// Libellé type de contact
        /// </summary>
        private string libele;

        /// <summary>
        /// Gets or sets the property changed event handler.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TypeContact"/> class.
        /// </summary>
        public TypeContact()
        {
        }

        #region Properties

        /// <summary>
        /// Identifiant type de contact
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get
            {
                return this.typeContactId;
            }

            set
            {
                if (this.typeContactId != value)
                {
                    this.typeContactId = value;
                    // Raised only when the stored id actually changes, so assigning the same
                    // value, for example during deserialization of an unchanged record, notifies
                    // nobody.
                    this.OnPropertyChanged(b.Id);
                }
            }
        }

        /// <summary>
        /// Libellé type de contact
        /// </summary>
        [DataMember(Order = 1)]
        public string Intitule
        {
            get
            {
                return this.libele;
            }

            set
            {
                // Ordinal comparison treats null and empty as different and is case sensitive, so
                // changing "abc" to "ABC" raises a notification.
                if (!string.Equals(this.libele, value, StringComparison.Ordinal))
                {
                    this.libele = value;
                    // The event argument comes from b rather than being allocated per call, so
                    // each change reuses one instance.
                    this.OnPropertyChanged(b.Intitule);
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler original;
                // Lock-free subscription: the handler list is rebuilt from a snapshot and
                // published only if no other thread replaced it meanwhile.
                PropertyChangedEventHandler combined = this.propertyChanged;
                do
                {
                    original = combined;
                    var value2 = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    // CompareExchange returns the value it found; if that differs from the
                    // snapshot, another thread won and the loop retries against the newer list.
                    combined = Interlocked.CompareExchange(ref this.propertyChanged, value2, original);
                }
                while (combined != original);
            }

            remove
            {
                PropertyChangedEventHandler original;
                PropertyChangedEventHandler combined = this.propertyChanged;
                do
                {
                    original = combined;
                    // Removing a handler that was never added leaves the list unchanged, and
                    // removing the last one yields null.
                    var value2 = (PropertyChangedEventHandler)Delegate.Remove(original, value);
                    combined = Interlocked.CompareExchange(ref this.propertyChanged, value2, original);
                }
                while (combined != original);
            }
        }

        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        /// <param name="eventArgs">The event arguments.</param>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the field first means a concurrent unsubscribe cannot null it between the
            // check and the call.
            var handler = this.propertyChanged;
            if (handler != null)
            {
                handler.Invoke(this, eventArgs);
            }
        }
        #endregion
    }
}
