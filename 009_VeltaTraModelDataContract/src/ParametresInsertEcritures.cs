using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so subscribers on the
    /// event never go over the wire.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class ParametresInsertEcritures : INotifyPropertyChanged
    {
        #region Private fields

        /// <summary>
        /// Private field for the UtiliserDeviseTenueCompteSiCorrespondante property.
        /// </summary>
        private bool? utiliserDeviseTenueCompteSiCorrespondante;

        /// <summary>
        /// Private field for the property changed event.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        #endregion Private fields

        #region Public properties

        /// <summary>
        /// Public property UtiliserDeviseTenueCompteSiCorrespondante.
        /// </summary>
        [DataMember(Order = 0)]
        public bool? UtiliserDeviseTenueCompteSiCorrespondante
        {
            get
            {
                return utiliserDeviseTenueCompteSiCorrespondante;
            }
            set
            {
                // Nullable comparison, so null and false count as different values; assigning the
                // current value raises no event.
                if (utiliserDeviseTenueCompteSiCorrespondante != value)
                {
                    utiliserDeviseTenueCompteSiCorrespondante = value;
                    // Raised after the field is assigned, so handlers reading the property see the
                    // new value.
                    OnPropertyChanged(new PropertyChangedEventArgs("UtiliserDeviseTenueCompteSiCorrespondante"));
                }
            }
        }

        #endregion Public properties

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event handler used when a property on the instance changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChanged += value;
            }
            remove
            {
                this.propertyChanged -= value;
            }
        }

        /// <summary>
        /// Raises PropertyChanged.
        /// </summary>
        /// <param name="eventArgs">PropertyChangedEventArgs used to raise the event.</param>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copied to a local so a handler removed between the null check and the call cannot
            // cause a null dereference.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}
