namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Threading;
    using b = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// les metadonnées des utilisateurs SAGE
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class UtilisateurSage : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Nom de l'utilisateur SAGE
        /// </summary>
        private string nom;

        /// <summary>
        /// Identifiant unique de l'utilisateur SAGE
        /// </summary>
        private Guid? id;

        /// <summary>
        /// Gets or sets the property changed event handler.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="UtilisateurSage"/> class.
        /// </summary>
        public UtilisateurSage()
        {
        }

        #region Properties

        /// <summary>
        /// Nom de l'utilisateur SAGE
        /// </summary>
        [DataMember(Order = 0)]
        public string Nom
        {
            get
            {
                return this.nom;
            }

            set
            {
                // Ordinal, case sensitive test, so a null name and an empty name count as
                // different values and switching between them notifies.
                if (!string.Equals(this.nom, value, StringComparison.Ordinal))
                {
                    this.nom = value;
                    this.OnPropertyChanged(b.Nom);
                }
            }
        }

        /// <summary>
        /// Identifiant unique de l'utilisateur SAGE
        /// </summary>
        [DataMember(Order = 1)]
        public Guid? Guid
        {
            get
            {
                return this.id;
            }

            set
            {
                // Lifted comparison of nullable Guids: null equals null, and null against any Guid
                // counts as a change.
                if (this.id != value)
                {
                    this.id = value;
                    // The argument instance is taken from b, shared by every change of this
                    // property.
                    this.OnPropertyChanged(b.Guid);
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
                // Same lock-free pattern as the contact type: combine against a snapshot and
                // publish only if the field still holds that snapshot.
                PropertyChangedEventHandler combined = this.propertyChanged;
                do
                {
                    original = combined;
                    var value2 = (PropertyChangedEventHandler)Delegate.Combine(original, value);
                    // A mismatch means another subscriber changed the list first, so the loop
                    // recombines with the value just read instead of losing that handler.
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
                    // Delegate.Remove drops the last matching occurrence; an absent handler leaves
                    // the list as it was.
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
            // Reading the field into a local keeps the null test and the invocation on the same
            // delegate even if another thread unsubscribes in between.
            var handler = this.propertyChanged;
            if (handler != null)
            {
                handler.Invoke(this, eventArgs);
            }
        }
        #endregion
    }
}
