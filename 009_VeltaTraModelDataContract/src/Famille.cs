/*
 * Represents a family record, keyed by a string code, with a label, a TypeFamille value and audit
 * fields, as a data contract with change notification. Every setter follows the same path: compare
 * with the backing field, return when equal, otherwise store and call OnPropertyChanged. Event
 * subscriptions go through a lock-free compare-and-swap loop and are excluded from serialization.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;
    
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class Famille : INotifyPropertyChanged
    {
        
        private string codeFamille;
        
        private string intitule;
        
        private TypeFamille typeFamille;
        
        private string createur;
        
        private System.DateTime dateModification;
        
        private System.DateTime dateCreation;
        
        private string utilisateurCreateur;
        
        /// <summary>
        /// Because the handler field is not a DataMember, a round trip through the serializer drops
        /// all subscribers. Callers must subscribe again after deserializing.
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// The key is a string. It is serialized first (Order 0) and compared ordinally when
        /// assigned.
        /// </summary>
        [DataMember(Order=0)]
        public string CodeFamille
        {
            get
            {
                return this.codeFamille;
            }
            set
            {
                // Ordinal comparison treats case and accents as significant. Assigning "ab" over
                // "AB" stores the new text and notifies.
                if ((string.Equals(this.codeFamille, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.codeFamille = value;
                this.OnPropertyChanged(b.CodeFamille);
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
        public TypeFamille TypeFamille
        {
            get
            {
                return this.typeFamille;
            }
            set
            {
                // TypeFamille is compared with ==, so its own equality decides whether an
                // assignment counts as a change.
                if ((this.typeFamille == value))
                {
                    return;
                }
                this.typeFamille = value;
                this.OnPropertyChanged(b.TypeFamille);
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
                // Two DateTimes with the same ticks but different Kind compare equal here, so such
                // an assignment neither overwrites the field nor notifies.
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
        
        /// <summary>
        /// The custom accessors replace the compiler-generated event field so that add and remove
        /// stay consistent under concurrent callers without taking a lock.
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
                    // The loop exits only when CompareExchange reports that the field still held
                    // the expected snapshot, meaning this thread's combined delegate was the one
                    // stored.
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
                    // When the handler appears several times, Delegate.Remove takes out only its
                    // last occurrence.
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((!object.ReferenceEquals(current, expected)));
            }
        }
        
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // With no subscribers the field is null and the notification is simply skipped.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
