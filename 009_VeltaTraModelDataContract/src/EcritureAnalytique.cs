/*
 * Holds one analytic line tied to an accounting entry as a data contract. Each property keeps a
 * private backing field, and its setter stores a differing value before calling
 * RaisePropertyChanged with the matching arguments from the aliased PropertyNames type.
 * Subscribers attach through PropertyChanged, whose accessors update the delegate field with a
 * compare-and-swap retry loop, and RaisePropertyChanged invokes a snapshot of that field. The
 * DataMember Order values 0 through 8 set the serialized member sequence.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using CachedPropertyChangedEventArgs = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Ecriture analytique
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class EcritureAnalytique : INotifyPropertyChanged
    {
        /// <summary>
        /// Identifiant de l’écriture analytique dans Saari Future
        /// </summary>
        [DataMember(Order = 0)]
        public Int32 Id
        {
            get
            {
                return id;
            }
            // Assigning the current value, 0 on a new instance, returns early; otherwise the field
            // changes first and the notification follows, so handlers see the new Id.
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Id);
            }
        }

        /// <summary>
        /// Identifiant de l’écriture liée dans Saari Future 
        /// </summary>
        [DataMember(Order = 1)]
        public Int32 IdEcriture
        {
            get
            {
                return idEcriture;
            }
            set
            {
                // IdEcriture is only a number: nothing here checks that an entry with that Id
                // exists or that this line sits in that entry's EcrituresAnalytiques list.
                if (idEcriture == value)
                {
                    return;
                }

                idEcriture = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.IdEcriture);
            }
        }

        /// <summary>
        /// Identifiant du plan analytique dans Saari Future
        /// </summary>
        [DataMember(Order = 2)]
        public Int16 IdPlanAnalytique
        {
            get
            {
                return idPlanAnalytique;
            }
            set
            {
                if (idPlanAnalytique == value)
                {
                    return;
                }

                idPlanAnalytique = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.IdPlanAnalytique);
            }
        }

        /// <summary>
        /// Code de la section analytique
        /// </summary>
        [DataMember(Order = 3)]
        public String Section
        {
            get
            {
                return section;
            }
            set
            {
                // Ordinal comparison, so sections "a1" and "A1" differ and notify, and null versus
                // the empty string also counts as a change.
                if (String.Equals(section, value, StringComparison.Ordinal))
                {
                    return;
                }

                section = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Section);
            }
        }

        /// <summary>
        /// Montant de l'ecriture
        /// </summary>
        [DataMember(Order = 4)]
        public Decimal Montant
        {
            get
            {
                return montant;
            }
            set
            {
                // Decimal.Equals ignores scale, so 100m and 100.00m are equal and the stored scale
                // stays as first assigned; no check ties this amount to the parent entry's
                // Montant.
                if (Decimal.Equals(montant, value))
                {
                    return;
                }

                montant = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Montant);
            }
        }

        /// <summary>
        /// Nom de l'utilisateur qui a modifié l’enregistrement 
        /// </summary>
        [DataMember(Order = 5)]
        public String Createur
        {
            get
            {
                return createur;
            }
            set
            {
                if (String.Equals(createur, value, StringComparison.Ordinal))
                {
                    return;
                }

                createur = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Createur);
            }
        }

        /// <summary>
        /// Date de dernière modification de l’enregistrement
        /// </summary>
        [DataMember(Order = 6)]
        public DateTime DateModification
        {
            get
            {
                return dateModification;
            }
            set
            {
                if (DateTime.Equals(dateModification, value))
                {
                    return;
                }

                dateModification = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.DateModification);
            }
        }

        /// <summary>
        /// Date de création de l’enregistrement
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime DateCreation
        {
            get
            {
                return dateCreation;
            }
            set
            {
                if (DateTime.Equals(dateCreation, value))
                {
                    return;
                }

                dateCreation = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.DateCreation);
            }
        }

        /// <summary>
        /// Nom de l'utilisateur qui a modifié l’enregistrement
        /// </summary>
        [DataMember(Order = 8)]
        public String UtilisateurCreateur
        {
            get
            {
                return utilisateurCreateur;
            }
            set
            {
                if (String.Equals(utilisateurCreateur, value, StringComparison.Ordinal))
                {
                    return;
                }

                utilisateurCreateur = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// No initializers: a new line starts with zero ids and amount, DateTime.MinValue dates and
        /// null strings.
        /// </summary>
        private Int32 id;

        private Int32 idEcriture;

        private Int16 idPlanAnalytique;

        private String section;

        private Decimal montant;

        private String createur;

        private DateTime dateModification;

        private DateTime dateCreation;

        private String utilisateurCreateur;

        /// <summary>
        /// Kept out of serialization, so a deserialized line has no subscribers until new ones
        /// attach.
        /// </summary>
        [NonSerialized]
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Occurs when property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    // Each pass builds a new delegate from the snapshot; adding null leaves it
                    // unchanged, and adding a handler twice makes it run twice.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    // The swap succeeds only if the field still equals the snapshot; otherwise the
                    // returned current value becomes the next snapshot and the loop retries, so
                    // concurrent adds are all kept.
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
                }
                while (!ReferenceEquals(handler, assumed));
            }
            remove
            {
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    // Removing an absent handler returns the snapshot unchanged, and removing the
                    // last one sets the field back to null.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref propertyChanged, newHandler, assumed);
                }
                while (!ReferenceEquals(handler, assumed));
            }
        }

        /// <summary>
        /// Raise property changed
        /// </summary>
        /// <param name="eventArgs">EventArgs of property changed event.</param>
        [DebuggerNonUserCode]
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The local copy stops a concurrent removal from nulling the delegate between the
            // check and the call; handlers then run synchronously with this line as sender.
            PropertyChangedEventHandler handler = propertyChanged;

            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
