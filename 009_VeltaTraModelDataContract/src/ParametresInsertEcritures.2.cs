namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The namespace, member names and Order values form the wire contract with the service. If any
    /// of them change, the other side no longer matches these elements.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/VeltaTra")]
    public class ParametresInsertEcritures : global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// This flag has three states: null (the default), true and false. Null is a distinct value
        /// and is not treated as false.
        /// </summary>
        private System.Nullable<bool> utiliserDeviseTenueCompteSiCorrespondanteField;
        
        [global::System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Nullable<bool> UtiliserDeviseTenueCompteSiCorrespondante
        {
            get
            {
                return this.utiliserDeviseTenueCompteSiCorrespondanteField;
            }
            set
            {
                // object.Equals boxes both sides. Going from null to false counts as a change and
                // raises the event, while assigning the current value again raises nothing.
                if ((object.Equals(this.utiliserDeviseTenueCompteSiCorrespondanteField, value) != true))
                {
                    this.utiliserDeviseTenueCompteSiCorrespondanteField = value;
                    this.RaisePropertyChanged(b.UtiliserDeviseTenueCompteSiCorrespondante);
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
                // This is a compare-and-swap retry. If another thread replaced the handler list
                // between the read and the exchange, the loop rebuilds from the newer list, so
                // neither subscription is lost.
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
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
