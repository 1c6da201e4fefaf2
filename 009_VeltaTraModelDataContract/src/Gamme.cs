/*
 * Represents a range entry, a short id and a label, as a data contract that raises PropertyChanged
 * when either value changes. It can be built empty for the serializer or filled through the
 * two-argument constructor, which assigns through the notifying setters. Subscriptions use the
 * lock-free accessors shared by the other contracts.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;
    
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class Gamme : INotifyPropertyChanged
    {
        
        private short id;
        
        private string intitule;
        
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// A parameterless constructor lets callers create an empty instance and fill it property
        /// by property.
        /// </summary>
        public Gamme()
        {
        }
        
        /// <summary>
        /// Assigning through the properties runs the equality guards. No handler can be attached
        /// yet, so no event is observed, and id 0 or a null label leave the defaults unchanged.
        /// </summary>
        public Gamme(short id, string intitule)
        {
            this.Id = id;
            this.Intitule = intitule;
        }
        
        [DataMember(Order=0)]
        public short Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // Id is a short, so only values from -32768 to 32767 can be stored.
                if ((this.id == value))
                {
                    return;
                }
                this.id = value;
                this.OnPropertyChanged(b.Id);
            }
        }
        
        [DataMember(Order=1)]
        public string Intitule
        {
            get
            {
                return this.intitule;
            }
            set
            {
                if ((string.Equals(this.intitule, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.intitule = value;
                this.OnPropertyChanged(b.Intitule);
            }
        }
        
        /// <summary>
        /// Subscription updates use compare-and-swap retries instead of a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Combine(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((!object.ReferenceEquals(current, expected)));
            }
            remove
            {
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((!object.ReferenceEquals(current, expected)));
            }
        }
        
        /// <summary>
        /// Handlers run synchronously in the setter that changed the value.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
