/*
 * Holds one location record as a WCF data contract and tells listeners when any of its ten values
 * changes. Each property setter compares the new value with its backing field, returns early when
 * they match, and otherwise stores the value and then calls OnPropertyChanged. That method reads
 * the handler list that the custom PropertyChanged accessors maintain without locks. Subscriptions
 * are not serialized, so a deserialized instance starts with no listeners.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using b = Web_Services_V100m.Model.PropertyNames;
    
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class Emplacement : INotifyPropertyChanged
    {
        
        private int id;
        
        private string intitule;
        
        private int idDepot;
        
        private string code;
        
        private ZoneEmplacement zoneEmplacement;
        
        private TypeEmplacement typeEmplacement;
        
        private string createur;
        
        private System.DateTime dateModification;
        
        private System.DateTime dateCreation;
        
        private string utilisateurCreateur;
        
        /// <summary>
        /// The handler list has no DataMember, so DataContractSerializer skips it, and
        /// NonSerialized also keeps it out of formatter-based serialization. After deserialization
        /// the field is null, which OnPropertyChanged treats as "no listeners".
        /// </summary>
        [NonSerialized()]
        private PropertyChangedEventHandler propertyChanged;
        
        /// <summary>
        /// The Order values fix the element sequence on the wire from 0 to 9. Renumbering or
        /// inserting a member changes the contract that existing clients expect.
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
                // An assignment of the same value is ignored, so no notification is raised. This
                // keeps bindings that write back a value they just read from looping.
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
                // The comparison is ordinal, so "a" and "A" count as different values and raise
                // the event. Two nulls are equal, but null and "" are not.
                if ((string.Equals(this.intitule, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.intitule = value;
                this.OnPropertyChanged(b.Intitule);
            }
        }
        
        [DataMember(Order=2)]
        public int IdDepot
        {
            get
            {
                return this.idDepot;
            }
            set
            {
                if ((this.idDepot == value))
                {
                    return;
                }
                this.idDepot = value;
                this.OnPropertyChanged(b.IdDepot);
            }
        }
        
        [DataMember(Order=3)]
        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                if ((string.Equals(this.code, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.code = value;
                this.OnPropertyChanged(b.Code);
            }
        }
        
        [DataMember(Order=4)]
        public ZoneEmplacement ZoneEmplacement
        {
            get
            {
                return this.zoneEmplacement;
            }
            set
            {
                // The comparison uses ==, so the equality that ZoneEmplacement defines decides
                // whether the setter treats a value as unchanged.
                if ((this.zoneEmplacement == value))
                {
                    return;
                }
                this.zoneEmplacement = value;
                this.OnPropertyChanged(b.ZoneEmplacement);
            }
        }
        
        [DataMember(Order=5)]
        public TypeEmplacement TypeEmplacement
        {
            get
            {
                return this.typeEmplacement;
            }
            set
            {
                if ((this.typeEmplacement == value))
                {
                    return;
                }
                this.typeEmplacement = value;
                this.OnPropertyChanged(b.TypeEmplacement);
            }
        }
        
        [DataMember(Order=6)]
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
        
        [DataMember(Order=7)]
        public System.DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                // DateTime.Equals compares ticks only. A value that differs only in Kind (Utc
                // against Local, same ticks) is treated as unchanged, so the stored Kind stays the
                // old one.
                if ((System.DateTime.Equals(this.dateModification, value) == true))
                {
                    return;
                }
                this.dateModification = value;
                this.OnPropertyChanged(b.DateModification);
            }
        }
        
        [DataMember(Order=8)]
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
        
        [DataMember(Order=9)]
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
        /// Subscribing and unsubscribing use a compare-and-swap loop instead of a lock. Each pass
        /// builds a new immutable delegate from the snapshot and publishes it only if the field
        /// still holds that snapshot.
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
                    // If another thread changed the field since the snapshot, CompareExchange
                    // returns that newer delegate and the loop retries with it, so no concurrent
                    // subscription is lost.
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
                    // Removing a handler that was never added returns the same delegate unchanged.
                    // Removing the last handler yields null.
                    PropertyChangedEventHandler combined = ((PropertyChangedEventHandler)(System.Delegate.Remove(expected, value)));
                    current = System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, combined, expected);
                }
                while ((!object.ReferenceEquals(current, expected)));
            }
        }
        
        /// <summary>
        /// Handlers run synchronously on the thread that called the setter. An exception from a
        /// handler surfaces in that setter after the field has already been updated.
        /// </summary>
        protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            // The handler is copied to a local first, so an unsubscription on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null))
            {
                handler(this, eventArgs);
            }
        }
    }
}
