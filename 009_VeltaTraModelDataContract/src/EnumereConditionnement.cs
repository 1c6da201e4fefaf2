/*
 * Represents one packaging entry (id, label, quantity, audit fields and an EDI code) as a data
 * contract that raises PropertyChanged on every real change. Setters skip the event when the value
 * is equal by the type's own comparison, and otherwise store the value before notifying. Listeners
 * are added and removed through a lock-free compare-and-swap loop. OnPropertyChanged invokes a
 * snapshot of that list. CodeEDI can only be assigned from inside this assembly.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;
    
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class EnumereConditionnement : INotifyPropertyChanged
    {
        
        /// <summary>
        /// The id is a short, so valid values run from -32768 to 32767. Callers that hold larger
        /// integer keys must narrow them before assigning.
        /// </summary>
        private short idConditionnement;
        
        private string intitule;
        
        private decimal quantite;
        
        private string createur;
        
        private System.DateTime dateModification;
        
        private System.DateTime dateCreation;
        
        private string utilisateurCreateur;
        
        private string codeEDI;
        
        /// <summary>
        /// The listener list stays out of both the data contract and formatter serialization, so
        /// subscribers never travel with the data.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// The order numbers define the serialized member sequence. CodeEDI, with Order 7, comes
        /// last.
        /// </summary>
        [DataMember(Order=0)]
        public short IdConditionnement
        {
            get
            {
                return this.idConditionnement;
            }
            set
            {
                if ((this.idConditionnement == value))
                {
                    return;
                }
                this.idConditionnement = value;
                this.OnPropertyChanged(b.IdConditionnement);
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
        
        [DataMember(Order=2)]
        public decimal Quantite
        {
            get
            {
                return this.quantite;
            }
            set
            {
                // decimal.Equals compares numeric value, not scale. With 1.0m stored, assigning
                // 1.00m is treated as unchanged, so the stored value keeps one decimal place and
                // no event fires.
                if ((decimal.Equals(this.quantite, value) == true))
                {
                    return;
                }
                this.quantite = value;
                this.OnPropertyChanged(b.Quantite);
            }
        }
        
        [DataMember(Order=3)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                if ((string.Equals(this.createur, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.createur = value;
                this.OnPropertyChanged(b.Createur);
            }
        }
        
        [DataMember(Order=4)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                if ((System.DateTime.Equals(this.dateModification, value) == true))
                {
                    return;
                }
                this.dateModification = value;
                this.OnPropertyChanged(b.DateModification);
            }
        }
        
        [DataMember(Order=5)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                // Equality here ignores DateTimeKind, so re-assigning the same instant with a
                // different Kind is skipped.
                if ((System.DateTime.Equals(this.dateCreation, value) == true))
                {
                    return;
                }
                this.dateCreation = value;
                this.OnPropertyChanged(b.DateCreation);
            }
        }
        
        [DataMember(Order=6)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                if ((string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.utilisateurCreateur = value;
                this.OnPropertyChanged(b.UtilisateurCreateur);
            }
        }
        
        [DataMember(Order=7)]
        public string CodeEDI
        {
            get
            {
                return this.codeEDI;
            }
            // The setter is internal, so code outside this assembly can read CodeEDI but cannot
            // assign it through the property. A change made internally still raises the event.
            internal set
            {
                if ((string.Equals(this.codeEDI, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.codeEDI = value;
                this.OnPropertyChanged(b.CodeEDI);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler expected;
                PropertyChangedEventHandler current = this.propertyChanged;
                do
                {
                    expected = current;
                    // Delegate.Combine returns a new delegate that invokes the existing handlers
                    // first and the added one last. Adding the same handler twice makes it run
                    // twice.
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
                    // The new list is published only if no other thread replaced the field
                    // meanwhile. Otherwise the loop repeats with the current value.
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((!object.ReferenceEquals(current, expected)));
            }
        }
        
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Invoking a local snapshot means a handler removed during the call may still receive
            // this notification, but a null field never throws.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
