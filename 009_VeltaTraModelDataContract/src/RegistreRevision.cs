/*
 * Carries the revision and control trail of one entry identified by IdEcriture: a covered date
 * range, the people and dates involved, a free comment and creation and modification stamps. It
 * offers only a parameterless constructor, so callers fill it property by property. Every
 * assignment that changes a value raises one PropertyChanged notification through
 * RaisePropertyChanged. Serialization follows the DataMember Order values 0 to 10 rather than
 * declaration order. Subscription and notification share a single handler field that is updated
 * with a compare-and-swap loop.
 */
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/VeltaTra")]
    public class RegistreRevision : global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private int idEcritureField;
        
        private System.DateTime debutField;
        
        private System.DateTime finField;
        
        private string reviseurField;
        
        private string commentaireField;
        
        private string controleurField;
        
        /// <summary>
        /// A new instance leaves every DateTime field at DateTime.MinValue and every string at
        /// null. An unset date therefore cannot be told apart from one explicitly set to MinValue.
        /// </summary>
        private System.DateTime dateRevisionField;
        
        private System.DateTime dateControleField;
        
        private System.DateTime dateCreationField;
        
        private System.DateTime dateModificationField;
        
        private string utilisateurCreateurField;
        
        /// <summary>
        /// Outside the data contract because it has no DataMember mark. After deserialization it is
        /// null until someone subscribes.
        /// </summary>
        [global::System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Order fixes where each member sits in the serialized element sequence. Renumbering these
        /// values or inserting between them changes the contract that the other side must read.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int IdEcriture
        {
            get
            {
                return this.idEcritureField;
            }
            set
            {
                // Setting 0 on a fresh instance raises nothing because 0 is already the field's
                // default.
                if ((this.idEcritureField != value))
                {
                    this.idEcritureField = value;
                    this.RaisePropertyChanged(b.IdEcriture);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime Debut
        {
            get
            {
                return this.debutField;
            }
            set
            {
                // Equality on DateTime ignores Kind: a Utc value and a Local value with identical
                // ticks compare equal. Switching only the Kind is therefore neither stored nor
                // announced.
                if ((object.Equals(this.debutField, value) != true))
                {
                    this.debutField = value;
                    this.RaisePropertyChanged(b.Debut);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string Reviseur
        {
            get
            {
                return this.reviseurField;
            }
            set
            {
                // The check is ordinal and case-sensitive: replacing "a" with "A" counts as a
                // change, while null replaced by null does not.
                if ((string.Equals(this.reviseurField, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.reviseurField = value;
                    this.RaisePropertyChanged(b.Reviseur);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Commentaire
        {
            get
            {
                return this.commentaireField;
            }
            set
            {
                if ((string.Equals(this.commentaireField, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.commentaireField = value;
                    this.RaisePropertyChanged(b.Commentaire);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string Controleur
        {
            get
            {
                return this.controleurField;
            }
            set
            {
                if ((string.Equals(this.controleurField, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.controleurField = value;
                    this.RaisePropertyChanged(b.Controleur);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime DateRevision
        {
            get
            {
                return this.dateRevisionField;
            }
            set
            {
                if ((object.Equals(this.dateRevisionField, value) != true))
                {
                    this.dateRevisionField = value;
                    this.RaisePropertyChanged(b.DateRevision);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime DateControle
        {
            get
            {
                return this.dateControleField;
            }
            set
            {
                if ((object.Equals(this.dateControleField, value) != true))
                {
                    this.dateControleField = value;
                    this.RaisePropertyChanged(b.DateControle);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreationField;
            }
            set
            {
                if ((object.Equals(this.dateCreationField, value) != true))
                {
                    this.dateCreationField = value;
                    this.RaisePropertyChanged(b.DateCreation);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModificationField;
            }
            set
            {
                // Nothing in the class updates this stamp when other properties change; it moves
                // only when assigned directly.
                if ((object.Equals(this.dateModificationField, value) != true))
                {
                    this.dateModificationField = value;
                    this.RaisePropertyChanged(b.DateModification);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateurField;
            }
            set
            {
                // As with the other strings, an empty string and null are different values here,
                // so switching between them raises the event.
                if ((string.Equals(this.utilisateurCreateurField, value, global::System.StringComparison.Ordinal) != true))
                {
                    this.utilisateurCreateurField = value;
                    this.RaisePropertyChanged(b.UtilisateurCreateur);
                }
            }
        }
        
        /// <summary>
        /// The only constructor leaves every field at its default. DataContractSerializer does not
        /// run it when reading, so any setup added here would not apply to deserialized instances.
        /// </summary>
        public RegistreRevision()
        {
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
                // Retry loop: if another thread added or removed a handler after the field was
                // read, CompareExchange returns that newer list. The combine is then repeated on
                // it, so neither change is lost.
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
                    // Delegate.Remove drops the last occurrence of value. A handler added twice
                    // needs two removals before it stops being called.
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(expected, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
        }
        
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The local copy guards against a concurrent unsubscribe emptying the field between
            // the null test and the invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
