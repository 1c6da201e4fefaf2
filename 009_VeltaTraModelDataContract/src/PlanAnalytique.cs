/*
 * Describes an analytic plan by a numeric id, a label and a required flag, shaped as a data
 * contract whose property changes can be observed. Values enter through the constructor or the
 * setters, and both routes pass through the same change check. That check writes the backing field
 * and raises PropertyChanged only when the new value differs. The handler list those notifications
 * reach is the one field that the event accessors and RaisePropertyChanged share.
 */
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/VeltaTra")]
    public class PlanAnalytique : global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private short idField;
        
        private string intituleField;
        
        private bool estObligatoireField;
        
        [global::System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        public PlanAnalytique()
        {
        }
        
        /// <summary>
        /// Assigning through the properties keeps a single code path. The handler field is still
        /// null here, so these assignments notify nobody.
        /// </summary>
        public PlanAnalytique(short id, string intitule, bool estObligatoire)
        {
            this.Id = id;
            this.Intitule = intitule;
            this.EstObligatoire = estObligatoire;
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public short Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                // short holds -32768 to 32767. Equal values skip the event, so assigning 3 twice
                // in a row notifies once.
                if ((this.idField != value))
                {
                    this.idField = value;
                    this.RaisePropertyChanged(b.Id);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Intitule
        {
            get
            {
                return this.intituleField;
            }
            set
            {
                // Ordinal comparison is case-sensitive and culture-independent. Changing "a" to
                // "A" raises the event, null to null does not, and null to an empty string does.
                if ((string.Equals(this.intituleField, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.intituleField = value;
                    this.RaisePropertyChanged(b.Intitule);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool EstObligatoire
        {
            get
            {
                return this.estObligatoireField;
            }
            set
            {
                if ((this.estObligatoireField != value))
                {
                    this.estObligatoireField = value;
                    this.RaisePropertyChanged(b.EstObligatoire);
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
                // If CompareExchange finds the field no longer equal to expected, another add or
                // remove won the race. current then holds that newer list, and the combine is
                // redone on it rather than overwriting the other thread's change.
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
                    // Delegate.Remove returns the list unchanged when value is not in it, so
                    // removing a handler that was never added leaves subscribers as they were.
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(expected, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
        }
        
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Handlers run synchronously, in the order they were added, on the thread that ran the
            // setter and before that setter returns.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
