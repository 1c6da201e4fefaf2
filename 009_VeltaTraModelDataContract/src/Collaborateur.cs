/*
 * Carries one record of thirty-two serialized properties (twenty strings, eight bools, two ints
 * and two DateTime values) across a data-contract boundary and into change-notifying bindings.
 * Every property follows one pattern: the setter compares the incoming value with its backing
 * field, writes it only when it differs, and then calls OnPropertyChanged with a ready-made
 * PropertyChangedEventArgs member from the aliased PropertyNames type. CategorieTarifaire takes
 * its event args from the same source. The DataMember Order values fix the sequence of elements on
 * the wire, and the event field is kept out of serialization so subscribers never travel with the
 * data. No setter validates its input, and null is accepted for every string.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedEventArgsCache = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The Namespace value, together with the class name, identifies this contract in serialized
    /// XML. A peer that uses another namespace will not match these elements, so changing it breaks
    /// exchange with existing clients.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class Collaborateur : INotifyPropertyChanged
    {
        /// <summary>
        /// Id is an int here, while CategorieTarifaire declares a short. Both setters pass the same
        /// PropertyNames.Id member, so listeners receive an identical args object from either type.
        /// </summary>
        private int id;
        /// <summary>
        /// The serializer writes members by ascending Order. Renumbering these values changes the
        /// XML layout that existing peers expect.
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                // int.Equals(id, value) binds to the static object.Equals, which boxes both ints
                // and compares them by value. The outcome is the same as id == value.
                if ((int.Equals(id, value) != true))
                {
                    // The field is written before the event fires, so a handler that reads Id back
                    // sees the new value.
                    this.id = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Id);
                }
            }
        }
        private string nom;
        [DataMember(Order = 1)]
        public string Nom
        {
            get
            {
                return this.nom;
            }
            set
            {
                // Ordinal means a case-only edit such as "dupont" to "Dupont" counts as a change
                // and raises the event. Null to null is silent; null to "" is not.
                if ((string.Equals(nom, value, System.StringComparison.Ordinal) != true))
                {
                    this.nom = value;
                    // The args object comes from the PropertyNames type, not from this class. The
                    // name a listener sees therefore depends entirely on that member, so adding a
                    // property here also needs a matching member there.
                    OnPropertyChanged(PropertyChangedEventArgsCache.Nom);
                }
            }
        }
        private string prenom;
        [DataMember(Order = 2)]
        public string Prenom
        {
            get
            {
                return this.prenom;
            }
            set
            {
                if ((string.Equals(prenom, value, System.StringComparison.Ordinal) != true))
                {
                    this.prenom = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Prenom);
                }
            }
        }
        private string service;
        [DataMember(Order = 3)]
        public string Service
        {
            get
            {
                return this.service;
            }
            set
            {
                if ((string.Equals(service, value, System.StringComparison.Ordinal) != true))
                {
                    this.service = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Service);
                }
            }
        }
        private string matricule;
        [DataMember(Order = 4)]
        public string Matricule
        {
            get
            {
                return this.matricule;
            }
            set
            {
                // No trimming or normalisation happens before the comparison. " A12" and "A12" are
                // different values, and each assignment of one after the other raises the event.
                if ((string.Equals(matricule, value, System.StringComparison.Ordinal) != true))
                {
                    this.matricule = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Matricule);
                }
            }
        }
        private string fonction;
        [DataMember(Order = 5)]
        public string Fonction
        {
            get
            {
                return this.fonction;
            }
            set
            {
                if ((string.Equals(fonction, value, System.StringComparison.Ordinal) != true))
                {
                    this.fonction = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Fonction);
                }
            }
        }
        private string adresse;
        [DataMember(Order = 6)]
        public string Adresse
        {
            get
            {
                return this.adresse;
            }
            set
            {
                if ((string.Equals(adresse, value, System.StringComparison.Ordinal) != true))
                {
                    this.adresse = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Adresse);
                }
            }
        }
        private string complement;
        [DataMember(Order = 7)]
        public string Complement
        {
            get
            {
                return this.complement;
            }
            set
            {
                if ((string.Equals(complement, value, System.StringComparison.Ordinal) != true))
                {
                    this.complement = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Complement);
                }
            }
        }
        private string codePostal;
        [DataMember(Order = 8)]
        public string CodePostal
        {
            get
            {
                return this.codePostal;
            }
            set
            {
                if ((string.Equals(codePostal, value, System.StringComparison.Ordinal) != true))
                {
                    this.codePostal = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.CodePostal);
                }
            }
        }
        private string ville;
        [DataMember(Order = 9)]
        public string Ville
        {
            get
            {
                return this.ville;
            }
            set
            {
                if ((string.Equals(ville, value, System.StringComparison.Ordinal) != true))
                {
                    this.ville = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Ville);
                }
            }
        }
        private string region;
        [DataMember(Order = 10)]
        public string Region
        {
            get
            {
                return this.region;
            }
            set
            {
                if ((string.Equals(region, value, System.StringComparison.Ordinal) != true))
                {
                    this.region = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Region);
                }
            }
        }
        private string pays;
        [DataMember(Order = 11)]
        public string Pays
        {
            get
            {
                return this.pays;
            }
            set
            {
                if ((string.Equals(pays, value, System.StringComparison.Ordinal) != true))
                {
                    this.pays = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Pays);
                }
            }
        }
        private string telephone;
        [DataMember(Order = 12)]
        public string Telephone
        {
            get
            {
                return this.telephone;
            }
            set
            {
                if ((string.Equals(telephone, value, System.StringComparison.Ordinal) != true))
                {
                    this.telephone = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Telephone);
                }
            }
        }
        private string fax;
        [DataMember(Order = 13)]
        public string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                if ((string.Equals(fax, value, System.StringComparison.Ordinal) != true))
                {
                    this.fax = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Fax);
                }
            }
        }
        private string gsm;
        [DataMember(Order = 14)]
        public string Gsm
        {
            get
            {
                return this.gsm;
            }
            set
            {
                if ((string.Equals(gsm, value, System.StringComparison.Ordinal) != true))
                {
                    this.gsm = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Gsm);
                }
            }
        }
        private string email;
        [DataMember(Order = 15)]
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                if ((string.Equals(email, value, System.StringComparison.Ordinal) != true))
                {
                    this.email = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Email);
                }
            }
        }
        /// <summary>
        /// Bool members default to false. Because no member is marked IsRequired, a message that
        /// omits this element deserializes with the flag left at false.
        /// </summary>
        private bool estVendeur;
        [DataMember(Order = 16)]
        public bool EstVendeur
        {
            get
            {
                return this.estVendeur;
            }
            set
            {
                // Assigning false to a fresh instance raises nothing, because the field already
                // holds false.
                if ((bool.Equals(estVendeur, value) != true))
                {
                    this.estVendeur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstVendeur);
                }
            }
        }
        private bool estCaissier;
        [DataMember(Order = 17)]
        public bool EstCaissier
        {
            get
            {
                return this.estCaissier;
            }
            set
            {
                if ((bool.Equals(estCaissier, value) != true))
                {
                    this.estCaissier = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstCaissier);
                }
            }
        }
        private bool estControleur;
        [DataMember(Order = 18)]
        public bool EstControleur
        {
            get
            {
                return this.estControleur;
            }
            set
            {
                if ((bool.Equals(estControleur, value) != true))
                {
                    this.estControleur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstControleur);
                }
            }
        }
        private bool estAcheteur;
        [DataMember(Order = 19)]
        public bool EstAcheteur
        {
            get
            {
                return this.estAcheteur;
            }
            set
            {
                if ((bool.Equals(estAcheteur, value) != true))
                {
                    this.estAcheteur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstAcheteur);
                }
            }
        }
        private bool estChargeRecouvrement;
        [DataMember(Order = 20)]
        public bool EstChargeRecouvrement
        {
            get
            {
                return this.estChargeRecouvrement;
            }
            set
            {
                if ((bool.Equals(estChargeRecouvrement, value) != true))
                {
                    this.estChargeRecouvrement = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstChargeRecouvrement);
                }
            }
        }
        private bool estResponsableFinancier;
        [DataMember(Order = 21)]
        public bool EstResponsableFinancier
        {
            get
            {
                return this.estResponsableFinancier;
            }
            set
            {
                if ((bool.Equals(estResponsableFinancier, value) != true))
                {
                    this.estResponsableFinancier = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstResponsableFinancier);
                }
            }
        }
        private string facebook;
        /// <summary>
        /// Order goes from 21 to 23 here. Only the relative sequence matters to the serializer, so
        /// the unused number adds no element.
        /// </summary>
        [DataMember(Order = 23)]
        public string Facebook
        {
            get
            {
                return this.facebook;
            }
            set
            {
                if ((string.Equals(facebook, value, System.StringComparison.Ordinal) != true))
                {
                    this.facebook = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Facebook);
                }
            }
        }
        private string skype;
        [DataMember(Order = 24)]
        public string Skype
        {
            get
            {
                return this.skype;
            }
            set
            {
                if ((string.Equals(skype, value, System.StringComparison.Ordinal) != true))
                {
                    this.skype = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Skype);
                }
            }
        }
        private string linkedIn;
        [DataMember(Order = 25)]
        public string LinkedIn
        {
            get
            {
                return this.linkedIn;
            }
            set
            {
                if ((string.Equals(linkedIn, value, System.StringComparison.Ordinal) != true))
                {
                    this.linkedIn = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.LinkedIn);
                }
            }
        }
        private string createur;
        [DataMember(Order = 26)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                if ((string.Equals(createur, value, System.StringComparison.Ordinal) != true))
                {
                    this.createur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.Createur);
                }
            }
        }
        /// <summary>
        /// A DateTime member absent from a message stays at DateTime.MinValue, which is also the
        /// value a newly constructed instance holds.
        /// </summary>
        private DateTime dateModification;
        [DataMember(Order = 27)]
        public DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. Setting 10:00 Utc over a stored
                // 10:00 Local is treated as unchanged: the stored Kind is kept and no event is
                // raised.
                if ((DateTime.Equals(dateModification, value) != true))
                {
                    this.dateModification = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateModification);
                }
            }
        }
        private DateTime dateCreation;
        [DataMember(Order = 28)]
        public DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                // The same tick-only comparison applies, so only an assignment with different
                // clock ticks replaces the stored creation value.
                if ((DateTime.Equals(dateCreation, value) != true))
                {
                    this.dateCreation = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.DateCreation);
                }
            }
        }
        private string utilisateurCreateur;
        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                // Like every string member, this accepts any value, including null or an empty
                // string, and stores it as given.
                if ((string.Equals(utilisateurCreateur, value, System.StringComparison.Ordinal) != true))
                {
                    this.utilisateurCreateur = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
                }
            }
        }
        private bool estEnSommeil;
        [DataMember(Order = 30)]
        public bool EstEnSommeil
        {
            get
            {
                return this.estEnSommeil;
            }
            set
            {
                // Toggling this flag raises one event per actual flip: true to true is silent, and
                // true to false notifies once.
                if ((bool.Equals(estEnSommeil, value) != true))
                {
                    this.estEnSommeil = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstEnSommeil);
                }
            }
        }
        private bool estChefVente;
        [DataMember(Order = 31)]
        public bool EstChefVente
        {
            get
            {
                return this.estChefVente;
            }
            set
            {
                if ((bool.Equals(estChefVente, value) != true))
                {
                    this.estChefVente = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.EstChefVente);
                }
            }
        }
        /// <summary>
        /// IdChefVente is a plain int. Nothing here ties it to another instance's Id, and 0 is both
        /// the default and what remains when the element is missing from a message.
        /// </summary>
        private int idChefVente;
        [DataMember(Order = 32)]
        public int IdChefVente
        {
            get
            {
                return this.idChefVente;
            }
            set
            {
                // The setter follows the same change check as Id, so writing 0 over 0 after
                // deserialization raises nothing.
                if ((int.Equals(idChefVente, value) != true))
                {
                    this.idChefVente = value;
                    OnPropertyChanged(PropertyChangedEventArgsCache.IdChefVente);
                }
            }
        }

        /// <summary>
        /// NonSerialized is applied through the field: target to the event's backing delegate
        /// field. This keeps subscribers out of formatter-based serialization. The data contract
        /// serializer ignores the event anyway, since it carries no DataMember.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is protected so a derived type can raise notifications. The args object is
        /// forwarded unchanged, so the reported property name comes entirely from the PropertyNames
        /// member the caller passes in.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // During deserialization the setters run on a new instance whose event field is still
            // null, so no notifications fire. Copying to a local also stops a concurrent
            // unsubscribe from causing a null call between the check and the invocation.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }
    }
}
