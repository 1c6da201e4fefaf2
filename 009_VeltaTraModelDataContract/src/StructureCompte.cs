/*
 * Describes how a bank account number is laid out: for four segments it records a length and
 * whether letters are allowed. It also holds the EstEdi flag and two values of types
 * StructureCompteBancaire and CodePaysControleCle. No constructor is declared, so the compiler's
 * public parameterless one yields lengths of 0, flags set to false and the two typed members at
 * their defaults. Each setter tests with != against its backing field, stores the value and raises
 * PropertyChanged only on a difference. Event subscription and RaisePropertyChanged share one
 * handler field, updated without locks.
 */
using b = Web_Services_V100m.Model.PropertyNames;
namespace VeltaTra.Model.DataContract
{
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.veldevo.lu/VeltaTra")]
    public class StructureCompte : global::System.ComponentModel.INotifyPropertyChanged
    {
        
        private bool estEdiField;
        
        /// <summary>
        /// ushort limits each segment length to 0 through 65535. No check ties the lengths to one
        /// another, to any total, or to the matching alphanumeric flag.
        /// </summary>
        private ushort longueurChampBanqueField;
        
        private bool champBanqueAlphanumeriqueField;
        
        private ushort longueurChampGuichetField;
        
        private bool champGuichetAlphanumeriqueField;
        
        private ushort longueurChampNumeroCompteField;
        
        private bool champNumeroCompteAlphanumeriqueField;
        
        private ushort longueurChampCleField;
        
        private bool champCleAlphanumeriqueField;
        
        private StructureCompteBancaire structureCompteBancaireField;
        
        private CodePaysControleCle codePaysControleCleField;
        
        /// <summary>
        /// Holds the subscriber list. It is not a DataMember, so handlers never travel with the
        /// serialized layout.
        /// </summary>
        [global::System.NonSerialized()]
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        /// <summary>
        /// Order values 0 to 10 fix the element sequence of the contract; changing them changes
        /// what a reader of the serialized form expects.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool EstEdi
        {
            get
            {
                return this.estEdiField;
            }
            set
            {
                if ((this.estEdiField != value))
                {
                    this.estEdiField = value;
                    this.RaisePropertyChanged(b.EstEdi);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public ushort LongueurChampBanque
        {
            get
            {
                return this.longueurChampBanqueField;
            }
            set
            {
                // Assigning 5 to a field already at 5 skips the event. Assigning 6 stores it and
                // raises once with b.LongueurChampBanque.
                if ((this.longueurChampBanqueField != value))
                {
                    this.longueurChampBanqueField = value;
                    this.RaisePropertyChanged(b.LongueurChampBanque);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool ChampBanqueAlphanumerique
        {
            get
            {
                return this.champBanqueAlphanumeriqueField;
            }
            set
            {
                // A bool can only flip, so every accepted assignment here is a change from true to
                // false or from false to true.
                if ((this.champBanqueAlphanumeriqueField != value))
                {
                    this.champBanqueAlphanumeriqueField = value;
                    this.RaisePropertyChanged(b.ChampBanqueAlphanumerique);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public ushort LongueurChampGuichet
        {
            get
            {
                return this.longueurChampGuichetField;
            }
            set
            {
                if ((this.longueurChampGuichetField != value))
                {
                    this.longueurChampGuichetField = value;
                    this.RaisePropertyChanged(b.LongueurChampGuichet);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool ChampGuichetAlphanumerique
        {
            get
            {
                return this.champGuichetAlphanumeriqueField;
            }
            set
            {
                if ((this.champGuichetAlphanumeriqueField != value))
                {
                    this.champGuichetAlphanumeriqueField = value;
                    this.RaisePropertyChanged(b.ChampGuichetAlphanumerique);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public ushort LongueurChampNumeroCompte
        {
            get
            {
                return this.longueurChampNumeroCompteField;
            }
            set
            {
                if ((this.longueurChampNumeroCompteField != value))
                {
                    this.longueurChampNumeroCompteField = value;
                    this.RaisePropertyChanged(b.LongueurChampNumeroCompte);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool ChampNumeroCompteAlphanumerique
        {
            get
            {
                return this.champNumeroCompteAlphanumeriqueField;
            }
            set
            {
                if ((this.champNumeroCompteAlphanumeriqueField != value))
                {
                    this.champNumeroCompteAlphanumeriqueField = value;
                    this.RaisePropertyChanged(b.ChampNumeroCompteAlphanumerique);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public ushort LongueurChampCle
        {
            get
            {
                return this.longueurChampCleField;
            }
            set
            {
                // A length of 0 is both the default and a legal ushort, so a fresh instance and
                // one explicitly set to 0 look the same to callers and to the change check.
                if ((this.longueurChampCleField != value))
                {
                    this.longueurChampCleField = value;
                    this.RaisePropertyChanged(b.LongueurChampCle);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool ChampCleAlphanumerique
        {
            get
            {
                return this.champCleAlphanumeriqueField;
            }
            set
            {
                if ((this.champCleAlphanumeriqueField != value))
                {
                    this.champCleAlphanumeriqueField = value;
                    this.RaisePropertyChanged(b.ChampCleAlphanumerique);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public StructureCompteBancaire StructureCompteBancaire
        {
            get
            {
                return this.structureCompteBancaireField;
            }
            set
            {
                // != means whatever StructureCompteBancaire defines. For an enum it compares
                // values. For a class without an overloaded operator it compares references, so an
                // equal but distinct object still counts as a change and raises the event.
                if ((this.structureCompteBancaireField != value))
                {
                    this.structureCompteBancaireField = value;
                    this.RaisePropertyChanged(b.StructureCompteBancaire);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public CodePaysControleCle CodePaysControleCle
        {
            get
            {
                return this.codePaysControleCleField;
            }
            set
            {
                // The same rule applies to CodePaysControleCle: the meaning of != for that type
                // decides whether a new assignment is treated as a change.
                if ((this.codePaysControleCleField != value))
                {
                    this.codePaysControleCleField = value;
                    this.RaisePropertyChanged(b.CodePaysControleCle);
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
                // The loop ends only when CompareExchange confirms the field still held expected
                // at the moment of the swap. Concurrent subscriptions are therefore merged rather
                // than overwritten.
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
                    // Removing a handler that is not in the list yields the same list, so the swap
                    // succeeds with no change.
                    System.ComponentModel.PropertyChangedEventHandler combined = ((System.ComponentModel.PropertyChangedEventHandler)(global::System.Delegate.Remove(expected, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, combined, expected);
                }
                while ((object.ReferenceEquals(current, expected) != true));
            }
        }
        
        protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // Reading the field once into handler makes the null test and the invocation use the
            // same list, even if another thread subscribes or unsubscribes meanwhile.
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedField;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
