/*
 * Represents an article range entry (id, label, creator and creation date) as a data contract that
 * raises PropertyChanged on each real change. Setters compare the new value with the field, return
 * early when equal, and otherwise store and notify. Subscriptions are managed by a lock-free
 * compare-and-swap loop and are not serialized.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;
    
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class GammeArticle : INotifyPropertyChanged
    {
        
        private int id;
        
        private string intitule;
        
        private string utilisateurCreateur;
        
        private System.DateTime dateCreation;
        
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        public GammeArticle()
        {
        }
        
        /// <summary>
        /// The constructor takes a short but Id is an int, so the argument widens implicitly. Ids
        /// outside the short range cannot be passed here and must be assigned through the Id
        /// property.
        /// </summary>
        public GammeArticle(short id, string intitule)
        {
            this.Id = id;
            this.Intitule = intitule;
        }
        
        /// <summary>
        /// Four members are serialized, in the order Id, Intitule, UtilisateurCreateur,
        /// DateCreation.
        /// </summary>
        [DataMember(Order=0)]
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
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
        
        [DataMember(Order=2)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                // Ordinal comparison means a value that differs only in case replaces the old one
                // and notifies.
                if ((string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.utilisateurCreateur = value;
                this.OnPropertyChanged(b.UtilisateurCreateur);
            }
        }
        
        [DataMember(Order=3)]
        public System.DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                // Equality here ignores DateTimeKind, so only a change in ticks updates
                // DateCreation.
                if ((System.DateTime.Equals(this.dateCreation, value) == true))
                {
                    return;
                }
                this.dateCreation = value;
                this.OnPropertyChanged(b.DateCreation);
            }
        }
        
        /// <summary>
        /// Add and remove retry until their CompareExchange succeeds against the snapshot they
        /// read. Removing an unknown handler leaves the list as it was.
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
        /// The snapshot read prevents a NullReferenceException when the last subscriber leaves on
        /// another thread.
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
