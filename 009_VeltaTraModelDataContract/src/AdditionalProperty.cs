/*
 * Holds one name/value string pair as a serializable data contract and reports each change through
 * INotifyPropertyChanged. Each setter compares the new value with the stored one, stores it only
 * when it differs, and then raises PropertyChanged through OnPropertyChanged. The event's handler
 * list lives in one field that add, remove and OnPropertyChanged share without locks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyNames = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// Additional property for creating specific template, used for passing additional atribute that are not available in WS definition, and passed to outgoing message to the client
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class AdditionalProperty : INotifyPropertyChanged
    {
        private string _name;
        /// <summary>
        /// Order fixes the element sequence in serialized output, so Name is written before Value.
        /// </summary>
        [DataMember(Order = 0)]
        public string Name
        {
            get { return this._name; }
            set
            {
                // With an ordinal compare, "a" to "A" counts as a change and raises the event,
                // while an equal string or null over null returns early with no notification.
                if (string.Equals(this._name, value, StringComparison.Ordinal)) return;
                this._name = value;
                this.OnPropertyChanged(PropertyNames.Name);
            }
        }

        private string _value;
        [DataMember(Order = 1)]
        public string Value
        {
            get { return this._value; }
            set
            {
                if (string.Equals(this._value, value, StringComparison.Ordinal)) return;
                this._value = value;
                this.OnPropertyChanged(PropertyNames.Value);
            }
        }

        /// <summary>
        /// This field is not a DataMember and is marked NonSerialized, so subscribers never travel
        /// with the object, and a deserialized instance starts with none.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler _propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler old_handler;
                do
                {
                    old_handler = handler;
                    // Delegates are immutable, so a new combined delegate is built.
                    // CompareExchange stores it only if the field still holds old_handler;
                    // otherwise it returns the newer value and the loop retries with it, so
                    // concurrent subscriptions are not lost.
                    PropertyChangedEventHandler new_handler = (PropertyChangedEventHandler)Delegate.Combine(old_handler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, new_handler, old_handler);
                } while ((object)handler != (object)old_handler);
            }
            remove
            {
                PropertyChangedEventHandler handler = this._propertyChanged;
                PropertyChangedEventHandler old_handler;
                do
                {
                    old_handler = handler;
                    PropertyChangedEventHandler new_handler = (PropertyChangedEventHandler)Delegate.Remove(old_handler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, new_handler, old_handler);
                } while ((object)handler != (object)old_handler);
            }
        }
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this._propertyChanged;
            if (handler != null) handler(this, eventArgs);
        }
    }
}
