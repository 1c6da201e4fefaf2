/*
 * Holds a start date, an end date and a closed flag as a data contract that bindings can observe.
 * Each setter compares the incoming value with its backing field and, only when they differ,
 * stores it and calls RaisePropertyChanged with the matching member of b as the event arguments.
 * Subscribers attach through custom accessors that update the shared handler field without a lock.
 * RaisePropertyChanged reads that same field to notify them synchronously on the setter's thread.
 */
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/VeltaTra")]
    public class Periode : global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private System.DateTime debutField;
        
        private System.DateTime finField;
        
        private bool estClotureeField;
        
        /// <summary>
        /// Carries no DataMember mark, so subscribers are never part of the contract and a
        /// deserialized instance starts with no handlers.
        /// </summary>
        [global::System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public Periode()
        {
        }
        
        /// <summary>
        /// Assigns through the properties, so the setters' change checks apply; the values are
        /// stored as given, with no relation enforced between debut and fin.
        /// </summary>
        public Periode(System.DateTime debut, System.DateTime fin, bool estCloturee)
        {
            this.Debut = debut;
            this.Fin = fin;
            this.EstCloturee = estCloturee;
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.DateTime Debut
        {
            get
            {
                return this.debutField;
            }
            set
            {
                // object.Equals on DateTime compares ticks only. A value with the same ticks but
                // another Kind counts as unchanged, so the stored Kind stays and no event fires.
                if ((object.Equals(this.debutField, value) != true))
                {
                    this.debutField = value;
                    this.RaisePropertyChanged(b.Debut);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime Fin
        {
            get
            {
                return this.finField;
            }
            set
            {
                if ((object.Equals(this.finField, value) != true))
                {
                    this.finField = value;
                    this.RaisePropertyChanged(b.Fin);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool EstCloturee
        {
            get
            {
                return this.estClotureeField;
            }
            set
            {
                if ((this.estClotureeField != value))
                {
                    this.estClotureeField = value;
                    this.RaisePropertyChanged(b.EstCloturee);
                }
            }
        }
        
        /// <summary>
        /// Se produit lorsqu'une valeur de propriété change.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler expected;
                // Lock-free add: combine the handler into the list just read, then publish the
                // result only if the field still holds that list. If another thread swapped the
                // field first, CompareExchange returns the newer list and the loop retries from
                // it.
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Combine(expected, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler current = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler expected;
                do
                {
                    expected = current;
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(expected, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
        }
        
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Copying the field into a local means a concurrent removal between the null check and
            // the call cannot null out the delegate being invoked.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
