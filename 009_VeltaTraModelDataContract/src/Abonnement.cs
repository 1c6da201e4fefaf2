/*
 * Holds one Abonnement record as a WCF data contract with fifty ordered data members, each kept in
 * a private field and exposed through a property that reports its changes. Every setter compares
 * the incoming value with the stored one and returns early when they match. Otherwise it stores
 * the value and passes the matching PropertyChangedEventArgs entry from the aliased PropertyNames
 * type to RaisePropertyChanged, which fires the PropertyChanged event. The constructor sets its
 * defaults through those same setters, so every write in the class follows one path. How values
 * are compared depends on the member type: ordinal comparison for strings, DateTime.Equals for
 * dates, and == for numbers and enums.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedEventArgsCache = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The namespace given here becomes part of the XML names of the contract, so every peer that
    /// exchanges this type must use the same string. Renumbering any DataMember Order, or inserting
    /// a member between existing orders, also changes the serialized layout that existing peers
    /// expect. Only the properties marked DataMember take part in the contract. The backing fields
    /// and the PropertyChanged event are not serialized by DataContractSerializer.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public class Abonnement : INotifyPropertyChanged
    {

        // Поля
        int id;
        /// <summary>
        /// Within this class, each backing field is assigned only inside its own property's setter.
        /// That is what keeps the change notifications in step with the stored values; writing a
        /// field directly would skip the equality check and the event.
        /// </summary>
        AbonnementTypeTiers abonnementTypeTiers;
        AbonnementType abonnementType;
        string numeroTiers;
        string modele;
        string intitule;
        string contrat;
        /// <summary>
        /// Duration and similar counts are shorts, so they range from -32768 to 32767. No setter
        /// checks sign or range, so zero or a negative value is stored as given.
        /// </summary>
        short duree;
        AbonnementTypeDuree typeDureeAbonnement;
        /// <summary>
        /// Until a setter or deserialization assigns them, the DateTime fields hold
        /// default(DateTime), which is DateTime.MinValue. Nothing in this class treats that value
        /// as 'unset' or handles it specially.
        /// </summary>
        DateTime dateDebut;
        DateTime dateFin;
        AbonnementReconduction typeReconduction;
        DateTime dateResiliation;
        DateTime dateFinAbonnement;
        /// <summary>
        /// TypePieceGeneree, IdSouche and the other plain short codes are raw numbers rather than
        /// enums. Any short value is accepted, and the class does not look it up anywhere.
        /// </summary>
        short typePieceGeneree;
        short idSouche;
        short periodicite;
        AbonnementTypePeriodicite typePeriodicite;
        short delaiPreavis;
        AbonnementDureeDelaiPreavis typeDelaiPreavis;
        AbonnementDateReference typeGeneration;
        short nbJoursGeneration;
        /// <summary>
        /// The six generation day slots and the six delivery day slots below are independent fields
        /// with no shared validation or ordering. For example, slot 3 can hold a value while slots
        /// 1 and 2 stay at 0.
        /// </summary>
        short jourTombeeGeneration1;
        short jourTombeeGeneration2;
        short jourTombeeGeneration3;
        short jourTombeeGeneration4;
        short jourTombeeGeneration5;
        short jourTombeeGeneration6;
        AbonnementDateReference typeLivraison;
        short nbJoursLivraison;
        short jourTombeeLivraison1;
        short jourTombeeLivraison2;
        short jourTombeeLivraison3;
        short jourTombeeLivraison4;
        short jourTombeeLivraison5;
        short jourTombeeLivraison6;
        /// <summary>
        /// The constructor gives seven of these eight AbonnementSourceGeneration fields the value
        /// FicheClient. It never assigns sourceEntete, so on a constructed instance that field
        /// keeps the enum's zero value.
        /// </summary>
        AbonnementSourceGeneration sourceDepot;
        AbonnementSourceGeneration sourceEntete;
        AbonnementSourceGeneration sourceTarif;
        AbonnementSourceGeneration sourceRemise;
        AbonnementSourceGeneration sourceCategorieComptable;
        AbonnementSourceGeneration sourceRepresentant;
        AbonnementSourceGeneration sourceEscompte;
        AbonnementSourceGeneration sourceEcheance;
        /// <summary>
        /// sourceContact uses its own enum, AbonnementSourceContact, and the constructor does not
        /// touch it. A new instance therefore starts with that enum's zero value here.
        /// </summary>
        AbonnementSourceContact sourceContact;
        /// <summary>
        /// createur and utilisateurCreateur are two separate strings. No code in the class copies
        /// one into the other or checks that they agree.
        /// </summary>
        string createur;
        DateTime dateModification;
        short idModifResiliation;
        DateTime dateCreation;
        string utilisateurCreateur;

        /// <summary>
        /// Defaults are assigned through the properties rather than the fields, so each goes
        /// through the equality check and, if it differs from the field's zero value, raises
        /// PropertyChanged. Right after construction no handler can be attached yet, so
        /// RaisePropertyChanged finds the delegate null and does nothing.
        /// </summary>
        public Abonnement()
        {
            // Initialisation de proprietes
            this.SourceDepot = AbonnementSourceGeneration.FicheClient;
            // SourceEntete does not appear in this list. As a result, a freshly built instance
            // reads FicheClient for seven sources, while SourceEntete and SourceContact stay at
            // their enum zero values.
            this.SourceTarif = AbonnementSourceGeneration.FicheClient;
            this.SourceRemise = AbonnementSourceGeneration.FicheClient;
            this.SourceCategorieComptable = AbonnementSourceGeneration.FicheClient;
            this.SourceRepresentant = AbonnementSourceGeneration.FicheClient;
            this.SourceEscompte = AbonnementSourceGeneration.FicheClient;
            this.SourceEcheance = AbonnementSourceGeneration.FicheClient;
            // DataContractSerializer creates instances without running constructors. A
            // deserialized object therefore gets these defaults only if the incoming payload
            // carries them. Members missing from the payload stay at their type default, so
            // TypeReconduction would be the enum's zero value rather than NonDefini.
            this.TypeReconduction = AbonnementReconduction.NonDefini;
        }

        
        /// <summary>
        /// id 
        /// </summary>
        [DataMember(Order = 0)]
        public int Id
        {
            get
            {
                // The getter returns the field as it is, with no lazy loading and no event, so
                // reading a property never triggers notifications.
                return this.id;
            }
            set
            {
                // On a new instance id is 0, so assigning 0 returns here and raises nothing.
                // Assigning 7 stores it and raises once, and assigning 7 again is silent.
                if ((this.id == value))
                {
                    return;
                }
                this.id = value;
                // The notification fires after the store, so a handler that reads Id back sees the
                // new value. If a handler throws, the exception leaves the setter with the field
                // already changed.
                RaisePropertyChanged(PropertyChangedEventArgsCache.Id);
            }
        }

        /// <summary>
        /// abonnementTypeTiers 
        /// </summary>
        [DataMember(Order = 1)]
        public AbonnementTypeTiers AbonnementTypeTiers
        {
            get
            {
                return this.abonnementTypeTiers;
            }
            set
            {
                // Enums are compared by their underlying numeric value. Any cast integer,
                // including one that matches no named member of AbonnementTypeTiers, passes this
                // check and is stored.
                if ((this.abonnementTypeTiers == value))
                {
                    return;
                }
                this.abonnementTypeTiers = value;
                // Each setter passes its own entry from the aliased PropertyNames type. When a
                // setter is copied to make a new property, this argument has to change too;
                // otherwise listeners are told the wrong property changed.
                RaisePropertyChanged(PropertyChangedEventArgsCache.AbonnementTypeTiers);
            }
        }

        /// <summary>
        /// abonnementType 
        /// </summary>
        [DataMember(Order = 2)]
        public AbonnementType AbonnementType
        {
            get
            {
                return this.abonnementType;
            }
            set
            {
                // The setter does not compare AbonnementType with AbonnementTypeTiers, so any
                // combination of the two can be stored.
                if ((this.abonnementType == value))
                {
                    return;
                }
                this.abonnementType = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.AbonnementType);
            }
        }

        /// <summary>
        /// numeroTiers 
        /// </summary>
        [DataMember(Order = 3)]
        public string NumeroTiers
        {
            get
            {
                return this.numeroTiers;
            }
            set
            {
                // Ordinal comparison is case-sensitive and ignores culture, so "A12" and "a12"
                // count as different and raise an event. Two nulls compare equal and return early.
                // Null and an empty string are different, so switching between them does raise
                // PropertyChanged.
                if ((string.Equals(this.numeroTiers, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                // The string is stored by reference exactly as passed, with no trimming, length
                // limit or null replacement.
                this.numeroTiers = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.NumeroTiers);
            }
        }

        /// <summary>
        /// modele 
        /// </summary>
        [DataMember(Order = 4)]
        public string Modele
        {
            get
            {
                return this.modele;
            }
            set
            {
                // Modele follows the same ordinal rule, so changing only the letter case of the
                // text still counts as a change and notifies listeners.
                if ((string.Equals(this.modele, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.modele = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Modele);
            }
        }

        /// <summary>
        /// intitule 
        /// </summary>
        [DataMember(Order = 5)]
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
                RaisePropertyChanged(PropertyChangedEventArgsCache.Intitule);
            }
        }

        /// <summary>
        /// contrat 
        /// </summary>
        [DataMember(Order = 6)]
        public string Contrat
        {
            get
            {
                return this.contrat;
            }
            set
            {
                // Contrat is stored independently of NumeroTiers and Modele; setting it does not
                // clear or refresh either of them.
                if ((string.Equals(this.contrat, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.contrat = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Contrat);
            }
        }

        /// <summary>
        /// duree 
        /// </summary>
        [DataMember(Order = 7)]
        public short Duree
        {
            get
            {
                return this.duree;
            }
            set
            {
                // Only a different numeric value gets past this check. Reassigning the current
                // duration, for example 12 when 12 is stored, produces no event.
                if ((this.duree == value))
                {
                    return;
                }
                this.duree = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Duree);
            }
        }

        /// <summary>
        /// typeDureeAbonnement 
        /// </summary>
        [DataMember(Order = 8)]
        public AbonnementTypeDuree TypeDureeAbonnement
        {
            get
            {
                return this.typeDureeAbonnement;
            }
            set
            {
                // The class keeps no link between Duree and TypeDureeAbonnement. A listener
                // watching one property gets no event when only the other changes.
                if ((this.typeDureeAbonnement == value))
                {
                    return;
                }
                this.typeDureeAbonnement = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypeDureeAbonnement);
            }
        }

        /// <summary>
        /// dateDebut 
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime DateDebut
        {
            get
            {
                return this.dateDebut;
            }
            set
            {
                // The static DateTime.Equals compares ticks and ignores Kind. Assigning the same
                // instant with a different Kind therefore returns here, keeps the old Kind, and
                // raises nothing.
                if ((DateTime.Equals(this.dateDebut, value) == true))
                {
                    return;
                }
                // Nothing ties DateDebut to DateFin here, so a start date later than the end date
                // is stored as given.
                this.dateDebut = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateDebut);
            }
        }

        /// <summary>
        /// dateFin 
        /// </summary>
        [DataMember(Order = 10)]
        public DateTime DateFin
        {
            get
            {
                return this.dateFin;
            }
            set
            {
                // Equality works at tick precision, so two values that differ by even one tick
                // count as different, store the new value and raise an event.
                if ((DateTime.Equals(this.dateFin, value) == true))
                {
                    return;
                }
                this.dateFin = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateFin);
            }
        }

        /// <summary>
        /// typeReconduction 
        /// </summary>
        [DataMember(Order = 11)]
        public AbonnementReconduction TypeReconduction
        {
            get
            {
                return this.typeReconduction;
            }
            set
            {
                // The constructor sets NonDefini here. A later assignment of NonDefini on that
                // instance returns early without an event.
                if ((this.typeReconduction == value))
                {
                    return;
                }
                this.typeReconduction = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypeReconduction);
            }
        }

        /// <summary>
        /// dateResiliation 
        /// </summary>
        [DataMember(Order = 12)]
        public DateTime DateResiliation
        {
            get
            {
                return this.dateResiliation;
            }
            set
            {
                // DateResiliation stays DateTime.MinValue until it is assigned. No setter derives
                // it from, or updates it with, IdModifResiliation or DateFinAbonnement.
                if ((DateTime.Equals(this.dateResiliation, value) == true))
                {
                    return;
                }
                this.dateResiliation = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateResiliation);
            }
        }

        /// <summary>
        /// dateFinAbonnement 
        /// </summary>
        [DataMember(Order = 13)]
        public DateTime DateFinAbonnement
        {
            get
            {
                return this.dateFinAbonnement;
            }
            set
            {
                // DateFinAbonnement is a separate stored value, not calculated from DateFin, Duree
                // or the notice-period members.
                if ((DateTime.Equals(this.dateFinAbonnement, value) == true))
                {
                    return;
                }
                this.dateFinAbonnement = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateFinAbonnement);
            }
        }

        /// <summary>
        /// typePieceGeneree 
        /// </summary>
        [DataMember(Order = 14)]
        public short TypePieceGeneree
        {
            get
            {
                return this.typePieceGeneree;
            }
            set
            {
                // TypePieceGeneree is a plain short, so the class does not reject undefined codes;
                // any value that differs from the stored one is kept and reported.
                if ((this.typePieceGeneree == value))
                {
                    return;
                }
                this.typePieceGeneree = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypePieceGeneree);
            }
        }

        /// <summary>
        /// idSouche 
        /// </summary>
        [DataMember(Order = 15)]
        public short IdSouche
        {
            get
            {
                return this.idSouche;
            }
            set
            {
                // IdSouche is compared and stored as a number only. The class does not check that
                // the identifier refers to anything.
                if ((this.idSouche == value))
                {
                    return;
                }
                this.idSouche = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdSouche);
            }
        }

        /// <summary>
        /// periodicite 
        /// </summary>
        [DataMember(Order = 16)]
        public short Periodicite
        {
            get
            {
                return this.periodicite;
            }
            set
            {
                // Periodicite holds the count and TypePeriodicite below holds the enum. They are
                // set and reported separately, so a listener that needs both must handle two
                // events.
                if ((this.periodicite == value))
                {
                    return;
                }
                this.periodicite = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Periodicite);
            }
        }

        /// <summary>
        /// typePeriodicite 
        /// </summary>
        [DataMember(Order = 17)]
        public AbonnementTypePeriodicite TypePeriodicite
        {
            get
            {
                return this.typePeriodicite;
            }
            set
            {
                if ((this.typePeriodicite == value))
                {
                    return;
                }
                this.typePeriodicite = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypePeriodicite);
            }
        }

        /// <summary>
        /// delaiPreavis 
        /// </summary>
        [DataMember(Order = 18)]
        public short DelaiPreavis
        {
            get
            {
                return this.delaiPreavis;
            }
            set
            {
                // DelaiPreavis and TypeDelaiPreavis are independent, like the other
                // number-and-unit pairs. Changing one leaves the other as it is.
                if ((this.delaiPreavis == value))
                {
                    return;
                }
                this.delaiPreavis = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DelaiPreavis);
            }
        }

        /// <summary>
        /// typeDelaiPreavis 
        /// </summary>
        [DataMember(Order = 19)]
        public AbonnementDureeDelaiPreavis TypeDelaiPreavis
        {
            get
            {
                return this.typeDelaiPreavis;
            }
            set
            {
                if ((this.typeDelaiPreavis == value))
                {
                    return;
                }
                this.typeDelaiPreavis = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypeDelaiPreavis);
            }
        }

        /// <summary>
        /// typeGeneration 
        /// </summary>
        [DataMember(Order = 20)]
        public AbonnementDateReference TypeGeneration
        {
            get
            {
                return this.typeGeneration;
            }
            set
            {
                // TypeGeneration and TypeLivraison share the AbonnementDateReference enum but use
                // separate fields. Setting one never changes the other.
                if ((this.typeGeneration == value))
                {
                    return;
                }
                this.typeGeneration = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypeGeneration);
            }
        }

        /// <summary>
        /// nbJoursGeneration 
        /// </summary>
        [DataMember(Order = 21)]
        public short NbJoursGeneration
        {
            get
            {
                return this.nbJoursGeneration;
            }
            set
            {
                // NbJoursGeneration accepts any short, including negative values, since no check
                // is applied before the store.
                if ((this.nbJoursGeneration == value))
                {
                    return;
                }
                this.nbJoursGeneration = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.NbJoursGeneration);
            }
        }

        /// <summary>
        /// jourTombeeGeneration1 
        /// </summary>
        [DataMember(Order = 22)]
        public short JourTombeeGeneration1
        {
            get
            {
                return this.jourTombeeGeneration1;
            }
            set
            {
                // Each of the six generation day slots has its own setter and its own
                // notification. Filling several slots at once raises one event per slot whose
                // value actually changes.
                if ((this.jourTombeeGeneration1 == value))
                {
                    return;
                }
                this.jourTombeeGeneration1 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeGeneration1);
            }
        }

        /// <summary>
        /// jourTombeeGeneration2 
        /// </summary>
        [DataMember(Order = 23)]
        public short JourTombeeGeneration2
        {
            get
            {
                return this.jourTombeeGeneration2;
            }
            set
            {
                if ((this.jourTombeeGeneration2 == value))
                {
                    return;
                }
                this.jourTombeeGeneration2 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeGeneration2);
            }
        }

        /// <summary>
        /// jourTombeeGeneration3 
        /// </summary>
        [DataMember(Order = 24)]
        public short JourTombeeGeneration3
        {
            get
            {
                return this.jourTombeeGeneration3;
            }
            set
            {
                if ((this.jourTombeeGeneration3 == value))
                {
                    return;
                }
                this.jourTombeeGeneration3 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeGeneration3);
            }
        }

        /// <summary>
        /// jourTombeeGeneration4 
        /// </summary>
        [DataMember(Order = 25)]
        public short JourTombeeGeneration4
        {
            get
            {
                return this.jourTombeeGeneration4;
            }
            set
            {
                if ((this.jourTombeeGeneration4 == value))
                {
                    return;
                }
                this.jourTombeeGeneration4 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeGeneration4);
            }
        }

        /// <summary>
        /// jourTombeeGeneration5 
        /// </summary>
        [DataMember(Order = 26)]
        public short JourTombeeGeneration5
        {
            get
            {
                return this.jourTombeeGeneration5;
            }
            set
            {
                if ((this.jourTombeeGeneration5 == value))
                {
                    return;
                }
                this.jourTombeeGeneration5 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeGeneration5);
            }
        }

        /// <summary>
        /// jourTombeeGeneration6 
        /// </summary>
        [DataMember(Order = 27)]
        public short JourTombeeGeneration6
        {
            get
            {
                return this.jourTombeeGeneration6;
            }
            set
            {
                // The sixth generation slot works the same way as the first five. There is no
                // seventh slot, and nothing counts how many slots are non-zero.
                if ((this.jourTombeeGeneration6 == value))
                {
                    return;
                }
                this.jourTombeeGeneration6 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeGeneration6);
            }
        }

        /// <summary>
        /// typeLivraison 
        /// </summary>
        [DataMember(Order = 28)]
        public AbonnementDateReference TypeLivraison
        {
            get
            {
                return this.typeLivraison;
            }
            set
            {
                // TypeLivraison follows the same equality-then-notify path as TypeGeneration but
                // fires its own PropertyNames entry.
                if ((this.typeLivraison == value))
                {
                    return;
                }
                this.typeLivraison = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.TypeLivraison);
            }
        }

        /// <summary>
        /// nbJoursLivraison 
        /// </summary>
        [DataMember(Order = 29)]
        public short NbJoursLivraison
        {
            get
            {
                return this.nbJoursLivraison;
            }
            set
            {
                if ((this.nbJoursLivraison == value))
                {
                    return;
                }
                this.nbJoursLivraison = value;
                // NbJoursLivraison is independent of NbJoursGeneration, even though both are
                // shorts next to a date-reference enum.
                RaisePropertyChanged(PropertyChangedEventArgsCache.NbJoursLivraison);
            }
        }

        /// <summary>
        /// jourTombeeLivraison1 
        /// </summary>
        [DataMember(Order = 30)]
        public short JourTombeeLivraison1
        {
            get
            {
                return this.jourTombeeLivraison1;
            }
            set
            {
                // The delivery day slots mirror the generation slots: one field, one setter and
                // one event each, with no check on range or order.
                if ((this.jourTombeeLivraison1 == value))
                {
                    return;
                }
                this.jourTombeeLivraison1 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeLivraison1);
            }
        }

        /// <summary>
        /// jourTombeeLivraison2 
        /// </summary>
        [DataMember(Order = 31)]
        public short JourTombeeLivraison2
        {
            get
            {
                return this.jourTombeeLivraison2;
            }
            set
            {
                if ((this.jourTombeeLivraison2 == value))
                {
                    return;
                }
                this.jourTombeeLivraison2 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeLivraison2);
            }
        }

        /// <summary>
        /// jourTombeeLivraison3 
        /// </summary>
        [DataMember(Order = 32)]
        public short JourTombeeLivraison3
        {
            get
            {
                return this.jourTombeeLivraison3;
            }
            set
            {
                if ((this.jourTombeeLivraison3 == value))
                {
                    return;
                }
                this.jourTombeeLivraison3 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeLivraison3);
            }
        }

        /// <summary>
        /// jourTombeeLivraison4 
        /// </summary>
        [DataMember(Order = 33)]
        public short JourTombeeLivraison4
        {
            get
            {
                return this.jourTombeeLivraison4;
            }
            set
            {
                if ((this.jourTombeeLivraison4 == value))
                {
                    return;
                }
                this.jourTombeeLivraison4 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeLivraison4);
            }
        }

        /// <summary>
        /// jourTombeeLivraison5 
        /// </summary>
        [DataMember(Order = 34)]
        public short JourTombeeLivraison5
        {
            get
            {
                return this.jourTombeeLivraison5;
            }
            set
            {
                if ((this.jourTombeeLivraison5 == value))
                {
                    return;
                }
                this.jourTombeeLivraison5 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeLivraison5);
            }
        }

        /// <summary>
        /// jourTombeeLivraison6 
        /// </summary>
        [DataMember(Order = 35)]
        public short JourTombeeLivraison6
        {
            get
            {
                return this.jourTombeeLivraison6;
            }
            set
            {
                // This is the last of the twelve day slots (six generation, six delivery).
                if ((this.jourTombeeLivraison6 == value))
                {
                    return;
                }
                this.jourTombeeLivraison6 = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.JourTombeeLivraison6);
            }
        }

        /// <summary>
        /// sourceDepot 
        /// </summary>
        [DataMember(Order = 36)]
        public AbonnementSourceGeneration SourceDepot
        {
            get
            {
                return this.sourceDepot;
            }
            set
            {
                // On a constructed instance this already holds FicheClient, so assigning
                // FicheClient again returns early and notifies no one.
                if ((this.sourceDepot == value))
                {
                    return;
                }
                this.sourceDepot = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceDepot);
            }
        }

        /// <summary>
        /// sourceEntete 
        /// </summary>
        [DataMember(Order = 37)]
        public AbonnementSourceGeneration SourceEntete
        {
            get
            {
                return this.sourceEntete;
            }
            set
            {
                // SourceEntete is the one AbonnementSourceGeneration member that the constructor
                // leaves at its zero value, so its first assignment of any other value raises an
                // event.
                if ((this.sourceEntete == value))
                {
                    return;
                }
                this.sourceEntete = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceEntete);
            }
        }

        /// <summary>
        /// sourceTarif 
        /// </summary>
        [DataMember(Order = 38)]
        public AbonnementSourceGeneration SourceTarif
        {
            get
            {
                return this.sourceTarif;
            }
            set
            {
                if ((this.sourceTarif == value))
                {
                    return;
                }
                this.sourceTarif = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceTarif);
            }
        }

        /// <summary>
        /// sourceRemise 
        /// </summary>
        [DataMember(Order = 39)]
        public AbonnementSourceGeneration SourceRemise
        {
            get
            {
                return this.sourceRemise;
            }
            set
            {
                if ((this.sourceRemise == value))
                {
                    return;
                }
                this.sourceRemise = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceRemise);
            }
        }

        /// <summary>
        /// sourceCategorieComptable 
        /// </summary>
        [DataMember(Order = 40)]
        public AbonnementSourceGeneration SourceCategorieComptable
        {
            get
            {
                return this.sourceCategorieComptable;
            }
            set
            {
                if ((this.sourceCategorieComptable == value))
                {
                    return;
                }
                this.sourceCategorieComptable = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceCategorieComptable);
            }
        }

        /// <summary>
        /// sourceRepresentant 
        /// </summary>
        [DataMember(Order = 41)]
        public AbonnementSourceGeneration SourceRepresentant
        {
            get
            {
                return this.sourceRepresentant;
            }
            set
            {
                if ((this.sourceRepresentant == value))
                {
                    return;
                }
                this.sourceRepresentant = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceRepresentant);
            }
        }

        /// <summary>
        /// sourceEscompte 
        /// </summary>
        [DataMember(Order = 42)]
        public AbonnementSourceGeneration SourceEscompte
        {
            get
            {
                return this.sourceEscompte;
            }
            set
            {
                if ((this.sourceEscompte == value))
                {
                    return;
                }
                this.sourceEscompte = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceEscompte);
            }
        }

        /// <summary>
        /// sourceEcheance 
        /// </summary>
        [DataMember(Order = 43)]
        public AbonnementSourceGeneration SourceEcheance
        {
            get
            {
                return this.sourceEcheance;
            }
            set
            {
                if ((this.sourceEcheance == value))
                {
                    return;
                }
                this.sourceEcheance = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceEcheance);
            }
        }

        /// <summary>
        /// sourceContact 
        /// </summary>
        [DataMember(Order = 44)]
        public AbonnementSourceContact SourceContact
        {
            get
            {
                return this.sourceContact;
            }
            set
            {
                // SourceContact uses its own enum and is not initialized by the constructor. Its
                // first assignment of a non-zero value raises PropertyChanged.
                if ((this.sourceContact == value))
                {
                    return;
                }
                this.sourceContact = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.SourceContact);
            }
        }

        /// <summary>
        /// createur 
        /// </summary>
        [DataMember(Order = 45)]
        public string Createur
        {
            get
            {
                return this.createur;
            }
            set
            {
                // Createur follows the ordinal string rule. Reassigning the same text is silent
                // even when it is a different string instance.
                if ((string.Equals(this.createur, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.createur = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.Createur);
            }
        }

        /// <summary>
        /// dateModification 
        /// </summary>
        [DataMember(Order = 46)]
        public DateTime DateModification
        {
            get
            {
                return this.dateModification;
            }
            set
            {
                // No other setter touches DateModification. It changes only when it is assigned
                // directly or by deserialization, not when other properties change.
                if ((DateTime.Equals(this.dateModification, value) == true))
                {
                    return;
                }
                this.dateModification = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateModification);
            }
        }

        /// <summary>
        /// idModifResiliation 
        /// </summary>
        [DataMember(Order = 47)]
        public short IdModifResiliation
        {
            get
            {
                return this.idModifResiliation;
            }
            set
            {
                // IdModifResiliation is a plain short with no link to DateResiliation within this
                // class.
                if ((this.idModifResiliation == value))
                {
                    return;
                }
                this.idModifResiliation = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.IdModifResiliation);
            }
        }

        /// <summary>
        /// dateCreation 
        /// </summary>
        [DataMember(Order = 48)]
        public DateTime DateCreation
        {
            get
            {
                return this.dateCreation;
            }
            set
            {
                // DateCreation is never filled in automatically; a new instance holds
                // DateTime.MinValue until a caller or the serializer sets it.
                if ((DateTime.Equals(this.dateCreation, value) == true))
                {
                    return;
                }
                this.dateCreation = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.DateCreation);
            }
        }

        /// <summary>
        /// utilisateurCreateur 
        /// </summary>
        [DataMember(Order = 49)]
        public string UtilisateurCreateur
        {
            get
            {
                return this.utilisateurCreateur;
            }
            set
            {
                // UtilisateurCreateur uses the same ordinal, null-aware check as the other
                // strings, so null to empty or empty to null counts as a change.
                if ((string.Equals(this.utilisateurCreateur, value, StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.utilisateurCreateur = value;
                RaisePropertyChanged(PropertyChangedEventArgsCache.UtilisateurCreateur);
            }
        }

        /// <summary>
        /// The attribute targets the compiler-generated delegate field behind the event.
        /// Serializers that honour NonSerialized therefore do not carry subscribers along with the
        /// object.
        /// </summary>
        [field: NonSerialized()]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// RaisePropertyChanged is protected so derived types can raise notifications for their own
        /// members. It takes a ready-made PropertyChangedEventArgs, which lets every setter pass a
        /// shared instance instead of allocating new arguments on each change.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The delegate is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                // Handlers run synchronously on the setter's thread, in subscription order, with
                // this object as the sender. The setter returns only after the last handler
                // finishes.
                handler(this, eventArgs);
            }
        }
    }
}
