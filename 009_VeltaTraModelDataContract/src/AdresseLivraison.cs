/*
 * A serializable delivery-address record: it holds contact, postal and bookkeeping values for one
 * address tied to a third-party number, and notifies listeners when any of them change. Every
 * property follows the same pattern: the setter compares the incoming value with the backing
 * field, returns early if they are equal, and otherwise stores it and calls OnPropertyChanged.
 * That call passes a shared PropertyChangedEventArgs instance taken from the aliased PropertyNames
 * type, so no event-args object is allocated per change. DataContract and DataMember attributes
 * decide what is written out and in what order, while the change event itself is excluded from
 * serialization.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using PropertyChangedEventArgsConstants = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The Namespace string becomes the XML namespace of every serialized instance. Changing it
    /// breaks exchange with any peer still expecting the current one. Only properties marked
    /// DataMember are written; the private fields below are not serialized on their own.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class AdresseLivraison : INotifyPropertyChanged
    {
        /// <summary>
        /// The backing fields start at their CLR defaults: 0 for numbers, false for bools, null for
        /// strings and DateTime.MinValue for dates. They keep those values until a setter or
        /// deserialization assigns them.
        /// </summary>
        int id;
        string numeroTiers;
        short idModeExpedition;
        short idConditionLivraison;
        string intitule;
        string contact;
        string adresse;
        string complement;
        string codePostal;
        string ville;
        string region;
        string pays;
        string telephone;
        string fax;
        string email;
        bool estPrincipale;
        string createur;
        DateTime dateModification;
        DateTime dateCreation;
        string utilisateurCreateur;
        string commentaire;
        short delaiTransport;
        int cbMarq;
        bool estAdresseFacturation;

        /// <summary>
        /// DataContractSerializer builds instances without running constructors or field
        /// initializers. Any setup added here would be skipped for deserialized objects.
        /// </summary>
        public AdresseLivraison()
        {
        }

        /// <summary>
        /// Order pins each member's position in the serialized output, from 0 up to 23 across this
        /// class. Inserting a member or renumbering one changes the element sequence that peers
        /// read and write.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get { return id; }
            set
            {
                // Without this guard, setting a property to the value it already holds would still
                // notify listeners. For example, assigning Id = 5 twice raises the event only on
                // the first assignment.
                if (id == value)
                    return;
                id = value;
                // The argument is a prebuilt PropertyChangedEventArgs instance from the aliased
                // PropertyNames type, not a string. OnPropertyChanged only accepts event-args
                // objects.
                OnPropertyChanged(PropertyChangedEventArgsConstants.Id);
            }
        }

        [DataMember(Order = 1)]
        public string NumeroTiers
        {
            get { return numeroTiers; }
            set
            {
                // The ordinal comparison is case-sensitive and treats null and empty as different.
                // So "Lyon" to "LYON" raises the event, null to "" raises it, and null to null
                // does not.
                if (String.Equals(numeroTiers, value, StringComparison.Ordinal))
                    return;
                numeroTiers = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.NumeroTiers);
            }
        }

        [DataMember(Order = 2)]
        public short IdModeExpedition
        {
            get { return idModeExpedition; }
            set
            {
                if (idModeExpedition == value)
                    return;
                idModeExpedition = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.IdModeExpedition);
            }
        }

        [DataMember(Order = 3)]
        public short IdConditionLivraison
        {
            get { return idConditionLivraison; }
            set
            {
                // The short comparison is by numeric value. Assigning the same code again is
                // ignored without notification.
                if (idConditionLivraison == value)
                    return;
                idConditionLivraison = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.IdConditionLivraison);
            }
        }

        [DataMember(Order = 4)]
        public string Intitule
        {
            get { return intitule; }
            set
            {
                if (string.Equals(intitule, value, StringComparison.Ordinal))
                    return;
                intitule = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Intitule);
            }
        }

        [DataMember(Order = 5)]
        public string Contact
        {
            get { return contact; }
            set
            {
                if (String.Equals(contact, value, StringComparison.Ordinal))
                    return;
                contact = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Contact);
            }
        }

        [DataMember(Order = 6)]
        public string Adresse
        {
            get { return adresse; }
            set
            {
                if (string.Equals(adresse, value, StringComparison.Ordinal))
                    return;
                adresse = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Adresse);
            }
        }

        [DataMember(Order = 7)]
        public string Complement
        {
            get { return complement; }
            set
            {
                if (string.Equals(complement, value, StringComparison.Ordinal))
                    return;
                complement = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Complement);
            }
        }

        [DataMember(Order = 8)]
        public string CodePostal
        {
            get { return codePostal; }
            set
            {
                if (string.Equals(codePostal, value, StringComparison.Ordinal))
                    return;
                codePostal = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.CodePostal);
            }
        }

        [DataMember(Order = 9)]
        public string Ville
        {
            get { return ville; }
            set
            {
                if (string.Equals(ville, value, StringComparison.Ordinal))
                    return;
                ville = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Ville);
            }
        }

        [DataMember(Order = 10)]
        public string Region
        {
            get { return region; }
            set
            {
                if (string.Equals(region, value, StringComparison.Ordinal))
                    return;
                region = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Region);
            }
        }

        [DataMember(Order = 11)]
        public string Pays
        {
            get { return pays; }
            set
            {
                if (string.Equals(pays, value, StringComparison.Ordinal))
                    return;
                pays = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Pays);
            }
        }

        [DataMember(Order = 12)]
        public string Telephone
        {
            get { return telephone; }
            set
            {
                if (string.Equals(telephone, value, StringComparison.Ordinal))
                    return;
                telephone = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Telephone);
            }
        }

        [DataMember(Order = 13)]
        public string Fax
        {
            get { return fax; }
            set
            {
                if (string.Equals(fax, value, StringComparison.Ordinal))
                    return;
                fax = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Fax);
            }
        }

        [DataMember(Order = 14)]
        public string Email
        {
            get { return email; }
            set
            {
                if (string.Equals(email, value, StringComparison.Ordinal))
                    return;
                email = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Email);
            }
        }

        [DataMember(Order = 15)]
        public bool EstPrincipale
        {
            get { return estPrincipale; }
            set
            {
                // For bools, only a real flip between true and false stores the value and notifies
                // listeners.
                if (estPrincipale == value)
                    return;
                estPrincipale = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.EstPrincipale);
            }
        }

        [DataMember(Order = 16)]
        public string Createur
        {
            get { return createur; }
            set
            {
                if (string.Equals(createur, value, StringComparison.Ordinal))
                    return;
                createur = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Createur);
            }
        }

        [DataMember(Order = 17)]
        public DateTime DateModification
        {
            get { return dateModification; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. If the new value has the
                // same ticks but a different Kind (Utc vs Local), the setter returns early and the
                // stored Kind stays unchanged.
                if (DateTime.Equals(dateModification, value))
                    return;
                dateModification = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.DateModification);
            }
        }

        [DataMember(Order = 18)]
        public DateTime DateCreation
        {
            get { return dateCreation; }
            set
            {
                // DateCreation follows the same tick-only comparison as DateModification. A date
                // differing only in Kind is neither stored nor reported.
                if (DateTime.Equals(dateCreation, value))
                    return;
                dateCreation = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.DateCreation);
            }
        }

        [DataMember(Order = 19)]
        public string UtilisateurCreateur
        {
            get { return utilisateurCreateur; }
            set
            {
                if (string.Equals(utilisateurCreateur, value, StringComparison.Ordinal))
                    return;
                utilisateurCreateur = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.UtilisateurCreateur);
            }
        }

        [DataMember(Order = 20)]
        public string Commentaire
        {
            get { return commentaire; }
            set
            {
                if (string.Equals(commentaire, value, StringComparison.Ordinal))
                    return;
                commentaire = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.Commentaire);
            }
        }

        [DataMember(Order = 21)]
        public short DelaiTransport
        {
            get { return delaiTransport; }
            set
            {
                // As with the other short members, any value in the short range is accepted
                // unchecked, including negatives and zero.
                if (delaiTransport == value)
                    return;
                delaiTransport = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.DelaiTransport);
            }
        }

        [DataMember(Order = 22)]
        public int CbMarq
        {
            get { return cbMarq; }
            set
            {
                // The int comparison treats every distinct value as a change, so zero, negative
                // and large values are all stored and reported alike.
                if (cbMarq == value)
                    return;
                cbMarq = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.CbMarq);
            }
        }

        [DataMember(Order = 23)]
        public bool EstAdresseFacturation
        {
            get { return estAdresseFacturation; }
            set
            {
                // This flag is independent of EstPrincipale; setting one never touches the other.
                if (estAdresseFacturation == value)
                    return;
                estAdresseFacturation = value;
                OnPropertyChanged(PropertyChangedEventArgsConstants.EstAdresseFacturation);
            }
        }

        /// <summary>
        /// The field: target puts NonSerialized on the compiler-generated delegate field behind the
        /// event. Subscribers therefore are not carried along by formatters that serialize fields.
        /// DataContractSerializer skips the event anyway because it has no DataMember.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so derived types can raise notifications with their own event-args instances.
        /// A caller passing null args hands null on to every handler.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null-conditional call reads the delegate once. With no subscribers nothing
            // happens, and a handler removed on another thread between the check and the call
            // cannot cause a null-reference failure here.
            PropertyChanged?.Invoke(this, eventArgs);
        }
    }
}
