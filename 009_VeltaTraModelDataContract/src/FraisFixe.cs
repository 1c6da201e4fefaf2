/*
 * Holds a labelled set of up to three fixed charges, each a decimal value paired with a TypeFrais,
 * as a data contract that notifies on change. The pairs are independent properties, and the
 * serialized order interleaves them as value then type (1, 2, 3). Setters skip equal assignments
 * and notify after storing. Listener management uses the same lock-free compare-and-swap accessors
 * as the other contracts.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;
    
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class FraisFixe : INotifyPropertyChanged
    {
        
        private string intitule;
        
        /// <summary>
        /// Each decimal is meant to be read with the TypeFrais of the same number. The two members
        /// of a pair are set separately, so each assignment raises its own notification.
        /// </summary>
        private decimal valeur1;
        
        private TypeFrais type1;
        
        private decimal valeur2;
        
        private TypeFrais type2;
        
        private decimal valeur3;
        
        private TypeFrais type3;
        
        /// <summary>
        /// The handler list is kept out of the serialized data.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// Orders 0 to 6 place Intitule first, then Valeur1, Type1, Valeur2, Type2, Valeur3, Type3.
        /// Reordering breaks the wire layout.
        /// </summary>
        [DataMember(Order=0)]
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
        
        [DataMember(Order=1)]
        public decimal Valeur1
        {
            get
            {
                return this.valeur1;
            }
            set
            {
                // decimal equality ignores trailing zeros. Assigning 5.00m over 5m leaves 5m
                // stored and raises nothing.
                if ((decimal.Equals(this.valeur1, value) == true))
                {
                    return;
                }
                this.valeur1 = value;
                this.OnPropertyChanged(b.Valeur1);
            }
        }
        
        [DataMember(Order=2)]
        public TypeFrais Type1
        {
            get
            {
                return this.type1;
            }
            set
            {
                // TypeFrais is compared with ==, so only a value that this comparison sees as
                // different triggers a notification.
                if ((this.type1 == value))
                {
                    return;
                }
                this.type1 = value;
                this.OnPropertyChanged(b.Type1);
            }
        }
        
        [DataMember(Order=3)]
        public decimal Valeur2
        {
            get
            {
                return this.valeur2;
            }
            set
            {
                if ((decimal.Equals(this.valeur2, value) == true))
                {
                    return;
                }
                this.valeur2 = value;
                this.OnPropertyChanged(b.Valeur2);
            }
        }
        
        [DataMember(Order=4)]
        public TypeFrais Type2
        {
            get
            {
                return this.type2;
            }
            set
            {
                if ((this.type2 == value))
                {
                    return;
                }
                this.type2 = value;
                this.OnPropertyChanged(b.Type2);
            }
        }
        
        [DataMember(Order=5)]
        public decimal Valeur3
        {
            get
            {
                return this.valeur3;
            }
            set
            {
                if ((decimal.Equals(this.valeur3, value) == true))
                {
                    return;
                }
                this.valeur3 = value;
                this.OnPropertyChanged(b.Valeur3);
            }
        }
        
        [DataMember(Order=6)]
        public TypeFrais Type3
        {
            get
            {
                return this.type3;
            }
            set
            {
                if ((this.type3 == value))
                {
                    return;
                }
                this.type3 = value;
                this.OnPropertyChanged(b.Type3);
            }
        }
        
        /// <summary>
        /// Each retry of the compare-and-swap loop rebuilds the delegate from the latest field
        /// value, so concurrent subscribers are all kept.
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
        
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against the field becoming null between the check and the
            // call.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
