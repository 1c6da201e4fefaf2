/*
 * Exposes a short Id and an Intitule string as serializable members that notify listeners through
 * PropertyChanged only on real value changes.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Any change to this namespace or the member names alters the serialized contract that other
    /// endpoints expect.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class MotifResiliation : INotifyPropertyChanged
    {
        #region Constructor

        public MotifResiliation()
        {

        }

        #endregion
        #region Properties

        private short _id;
        [DataMember(Order = 0)]
        public short Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Id)));
            }
        }

        private string _intitule;
        [DataMember(Order = 1)]
        public string Intitule
        {
            get { return _intitule; }
            set
            {
                // The case-sensitive ordinal check means "b" replacing "B" notifies, while
                // identical text or two nulls leave the field and listeners untouched.
                if (String.Equals(_intitule, value, StringComparison.Ordinal)) return;
                _intitule = value;
                OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule)));
            }
        }


        #endregion

        #region Events - INotifyPropertyChanged

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The handler is read once so a concurrent removal between the test and the invocation
            // cannot cause a null dereference.
            PropertyChangedEventHandler eventHandler = this.PropertyChanged;
            if (eventHandler != null)
                eventHandler(this, eventArgs);
        }

        #endregion
    }
}
