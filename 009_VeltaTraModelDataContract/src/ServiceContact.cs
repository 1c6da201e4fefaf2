/*
 * Represents a contact service as a data contract with a numeric Id, a full label Intitule and a
 * short form Abrege, in that member order. Setters raise PropertyChanged through OnPropertyChanged
 * only when the new value differs from the stored one. An assignment that repeats the current
 * value therefore produces no notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// ServiceContact
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class ServiceContact : INotifyPropertyChanged
    {
        #region Attribute(s)

        private short id;
        private string intitule;
        /// <summary>
        /// Abrege and Intitule are independent; nothing derives one from the other or limits their
        /// length.
        /// </summary>
        private string abrege;
        #endregion

        #region Constructor(s)

        public ServiceContact()
        {
            
        }
        #endregion

        /// <summary>
        /// Désigne l'id de la propriété object ServiceContact.
        /// </summary>
        [DataMember(Order = 0)]
        public short Id
        {
            get { return id; }
            set
            {
                // Starts at 0; assigning 0 to a new instance is therefore a no-op that raises
                // nothing.
                if (id == value)
                {
                    return;
                }

                id = value;
                OnPropertyChanged(PropertyChangedArgs.Id);
            }
        }

        /// <summary>
        /// Désigne l'intitule de la propriété object ServiceContact.
        /// </summary>
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal))
                {
                    return;
                }

                intitule = value;
                OnPropertyChanged(PropertyChangedArgs.Intitule);
            }
        }

        /// <summary>
        /// Désigne le abrege de la propriété object ServiceContact.
        /// </summary>
        [DataMember(Order = 2)]
        public string Abrege
        {
            get { return abrege; }
            set
            {
                // Ordinal check: null and an empty string differ, so changing the abbreviation
                // from null to "" still notifies.
                if (string.Equals(abrege, value, StringComparison.Ordinal))
                {
                    return;
                }

                abrege = value;
                OnPropertyChanged(PropertyChangedArgs.Abrege);
            }
        }

        [field: NonSerialized()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so a derived type can raise notifications for its own members through the
        /// same handler list.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) => PropertyChanged?.Invoke(this, eventArgs);


    }
}
