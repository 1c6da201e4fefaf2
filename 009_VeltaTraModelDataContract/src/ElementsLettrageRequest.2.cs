using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Wraps a single Criteria for the lettering search; it is the only member, at Order 0.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class ElementsLettrageRequest : INotifyPropertyChanged
    {
        private Criteria _criteria;

        [DataMember(Order = 0)]
        public Criteria Criteria
        {
            get { return _criteria; }
            set
            {
                // Two nulls count as equal. Editing the current Criteria object in place raises no
                // event here.
                if (Equals(_criteria, value)) return;
                _criteria = value;
                OnPropertyChanged(FieldsPropertyChangedEventArgs.Criteria);
            }
        }

        [field:NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            var handler = PropertyChanged;
            if (handler != null) handler(this, eventArgs);
        }
    }
}
