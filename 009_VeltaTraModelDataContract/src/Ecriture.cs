/*
 * Holds one accounting entry as a data contract. Each property keeps a private backing field, and
 * its setter compares the incoming value with the stored one. Only when they differ does the
 * setter assign the value and call RaisePropertyChanged with the matching arguments from the
 * aliased PropertyNames type. Listeners attach through the PropertyChanged event, whose add and
 * remove accessors update the shared delegate field with a compare-and-swap loop so concurrent
 * subscriptions are not lost. The DataMember Order values set the sequence in which a data
 * contract serializer writes the members, and the linked analytic lines travel inside the same
 * object through EcrituresAnalytiques.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using VeltaTra.Model.Attributes;
    using CachedPropertyChangedEventArgs = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// Ecriture
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class Ecriture : INotifyPropertyChanged
    {
        /// <summary>
        /// Identifiant Interne de l’écriture dans Saari Future
        /// </summary>
        [DataMember(Order = 0)]
        public Int32 Id
        {
            get
            {
                return id;
            }
            // Assigning the current value returns early and raises nothing, for example 0 on a new
            // instance; any other value is stored first and then announced.
            set
            {
                if (id == value)
                {
                    return;
                }

                id = value;
                // Raising after the assignment lets a handler read the new Id; if a handler
                // throws, the exception reaches the setter's caller with the field already
                // updated.
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Id);
            }
        }

        /// <summary>
        /// Code de du journal dans Saari Future si null ou empty le journal par défaut est utilisé
        /// </summary>
        [DataImporterMandatory]
        [DataMember(Order = 1)]
        public String CodeJournal
        {
            get
            {
                return codeJournal;
            }
            set
            {
                // Ordinal comparison is case-sensitive and culture-independent, so replacing "x1"
                // with "X1" is a change and notifies. Null and the empty string differ, so setting
                // "" on a null field notifies, while setting null on a null field does not.
                if (String.Equals(codeJournal, value, StringComparison.Ordinal))
                {
                    return;
                }

                codeJournal = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.CodeJournal);
            }
        }

        /// <summary>
        /// Numero de piece de l'écriture, dans la comptabilité générale on indique ici la pièce d'imputation.
        /// </summary>
        [DataMember(Order = 2)]
        [DataImporterMandatory]
        public String NumeroPiece
        {
            get
            {
                return numeroPiece;
            }
            set
            {
                // No trimming happens before the comparison, so "A12" and "A12 " are distinct
                // values and each is stored exactly as given.
                if (String.Equals(numeroPiece, value, StringComparison.Ordinal))
                {
                    return;
                }

                numeroPiece = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.NumeroPiece);
            }
        }

        /// <summary>
        /// Date de l'écriture
        /// </summary>
        [DataImporterMandatory]
        [DataMember(Order = 3)]
        public DateTime DateEcriture
        {
            get
            {
                return dateEcriture;
            }
            set
            {
                // DateTime.Equals compares tick counts only and ignores Kind: assigning a Utc
                // value with the same ticks as the stored Local value returns early, keeps the old
                // Kind and raises nothing.
                if (DateTime.Equals(dateEcriture, value))
                {
                    return;
                }

                dateEcriture = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.DateEcriture);
            }
        }

        /// <summary>
        /// Date de saisie de l'écriture
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime DateSaisie
        {
            get
            {
                return dateSaisie;
            }
            set
            {
                // The comparison includes the time of day at tick precision, so two values on the
                // same day that differ by a single tick count as a change.
                if (DateTime.Equals(dateSaisie, value))
                {
                    return;
                }

                dateSaisie = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.DateSaisie);
            }
        }

        /// <summary>
        /// Date echeance de l’écriture.Par défaut la date de l’écriture sera utilisée.
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime DateEcheance
        {
            get
            {
                return dateEcheance;
            }
            set
            {
                // The value is stored and returned as assigned; this class applies no fallback to
                // DateEcriture, so an unassigned due date reads as DateTime.MinValue.
                if (DateTime.Equals(dateEcheance, value))
                {
                    return;
                }

                dateEcheance = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.DateEcheance);
            }
        }

        /// <summary>
        /// Numéro de facture de l’écriture. Utilisé en particulier pour le rattachement d’écriture analytiques à une écriture.
        /// </summary>
        [DataMember(Order = 6)]
        public String NumeroFacture
        {
            get
            {
                return numeroFacture;
            }
            set
            {
                if (String.Equals(numeroFacture, value, StringComparison.Ordinal))
                {
                    return;
                }

                numeroFacture = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.NumeroFacture);
            }
        }

        /// <summary>
        /// Référence de l’écriture
        /// </summary>
        [DataMember(Order = 7)]
        public String Reference
        {
            get
            {
                return reference;
            }
            set
            {
                if (String.Equals(reference, value, StringComparison.Ordinal))
                {
                    return;
                }

                reference = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Reference);
            }
        }

        /// <summary>
        /// Intitulé de l'écriture.
        /// </summary>
        [DataMember(Order = 8)]
        public String Intitule
        {
            get
            {
                return intitule;
            }
            set
            {
                if (String.Equals(intitule, value, StringComparison.Ordinal))
                {
                    return;
                }

                intitule = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Intitule);
            }
        }

        /// <summary>
        /// Numéro de compte général
        /// </summary>
        [DataMember(Order = 9)]
        [DataImporterMandatory]
        public String CompteGeneral
        {
            get
            {
                return compteGeneral;
            }
            set
            {
                if (String.Equals(compteGeneral, value, StringComparison.Ordinal))
                {
                    return;
                }

                compteGeneral = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.CompteGeneral);
            }
        }

        /// <summary>
        /// Compte général de contrepartie.
        /// </summary>
        [DataMember(Order = 10)]
        public String CompteGeneralContrepartie
        {
            get
            {
                return compteGeneralContrepartie;
            }
            set
            {
                // CompteGeneral and its counterpart are compared and stored separately; neither
                // setter checks the other, so both may hold the same account number.
                if (String.Equals(compteGeneralContrepartie, value, StringComparison.Ordinal))
                {
                    return;
                }

                compteGeneralContrepartie = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.CompteGeneralContrepartie);
            }
        }

        /// <summary>
        /// Numéro de compte de tiers
        /// </summary>
        [DataMember(Order = 11)]
        public String NumeroTiers
        {
            get
            {
                return numeroTiers;
            }
            set
            {
                if (String.Equals(numeroTiers, value, StringComparison.Ordinal))
                {
                    return;
                }

                numeroTiers = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.NumeroTiers);
            }
        }

        /// <summary>
        /// Numéro de compte de contrepartie pour les comptes de tiers
        /// </summary>
        [DataMember(Order = 12)]
        public String NumeroTiersContrepartie
        {
            get
            {
                return numeroTiersContrepartie;
            }
            set
            {
                if (String.Equals(numeroTiersContrepartie, value, StringComparison.Ordinal))
                {
                    return;
                }

                numeroTiersContrepartie = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.NumeroTiersContrepartie);
            }
        }

        /// <summary>
        /// Montant de l'écriture
        /// </summary>
        [DataMember(Order = 13)]
        [DataImporterIgnore]
        public Decimal Montant
        {
            get
            {
                return montant;
            }
            set
            {
                // Decimal.Equals ignores scale: with 10.5m stored, assigning 10.50m returns early,
                // raises no event and leaves the field at scale 1, so it still formats as "10.5".
                if (Decimal.Equals(montant, value))
                {
                    return;
                }

                montant = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Montant);
            }
        }

        /// <summary>
        /// Sens ecriture
        /// </summary>
        [DataMember(Order = 14)]
        [DataImporterIgnore]
        public SensEcriture Sens
        {
            get
            {
                return sens;
            }
            set
            {
                if (sens == value)
                {
                    return;
                }

                sens = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Sens);
            }
        }

        /// <summary>
        /// Cours de change
        /// </summary>
        [DataMember(Order = 15)]
        public Decimal Parite
        {
            get
            {
                return parite;
            }
            set
            {
                // The rate is stored as given with no range check, and nothing here derives
                // Montant or MontantDevise from it; all three are set independently.
                if (Decimal.Equals(parite, value))
                {
                    return;
                }

                parite = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Parite);
            }
        }

        /// <summary>
        /// Montant devise
        /// </summary>
        [DataMember(Order = 16)]
        public Decimal MontantDevise
        {
            get
            {
                return montantDevise;
            }
            set
            {
                if (Decimal.Equals(montantDevise, value))
                {
                    return;
                }

                montantDevise = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.MontantDevise);
            }
        }

        /// <summary>
        /// Identifiant Interne de la devise dans Saari Future
        /// </summary>
        [DataMember(Order = 17)]
        public Int16 IdDevise
        {
            get
            {
                return idDevise;
            }
            set
            {
                // Int16 limits the value to -32768 through 32767; a wider id has to be narrowed by
                // the caller, and an unchecked cast of 40000 wraps to -25536.
                if (idDevise == value)
                {
                    return;
                }

                idDevise = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.IdDevise);
            }
        }

        /// <summary>
        /// Code taxe BTW/TVA associé à l'écriture
        /// </summary>
        [DataMember(Order = 18)]
        public String CodeTaxe
        {
            get
            {
                return codeTaxe;
            }
            set
            {
                if (String.Equals(codeTaxe, value, StringComparison.Ordinal))
                {
                    return;
                }

                codeTaxe = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.CodeTaxe);
            }
        }

        /// <summary>
        /// Identifiant Interne du type de reglement dans Saari Future
        /// </summary>
        [DataMember(Order = 19)]
        public Int16 IdReglement
        {
            get
            {
                return idReglement;
            }
            set
            {
                if (idReglement == value)
                {
                    return;
                }

                idReglement = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.IdReglement);
            }
        }

        /// <summary>
        /// Etat lettré ou non de l'écriture
        /// </summary>
        [DataMember(Order = 20)]
        public Boolean EstLettree
        {
            get
            {
                return estLettree;
            }
            set
            {
                // EstLettree and Lettre are independent: setting this flag neither fills nor
                // clears Lettre, and each raises only its own notification.
                if (estLettree == value)
                {
                    return;
                }

                estLettree = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.EstLettree);
            }
        }

        /// <summary>
        /// Identifiant de lettrage de l'écriture
        /// </summary>
        [DataMember(Order = 21)]
        public String Lettre
        {
            get
            {
                return lettre;
            }
            set
            {
                if (String.Equals(lettre, value, StringComparison.Ordinal))
                {
                    return;
                }

                lettre = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Lettre);
            }
        }

        /// <summary>
        /// Etat cloturée ou non de l'écriture
        /// </summary>
        [DataMember(Order = 22)]
        public Boolean EstCloturee
        {
            get
            {
                return estCloturee;
            }
            set
            {
                // Nothing in this class reads EstCloturee, so the other setters still accept
                // changes when it is true.
                if (estCloturee == value)
                {
                    return;
                }

                estCloturee = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.EstCloturee);
            }
        }

        /// <summary>
        /// Information libre mais limitée
        /// </summary>
        [DataMember(Order = 23)]
        [DataImporterIgnore]
        public ListInfoLibre InfosLibres
        {
            get
            {
                return infosLibres;
            }
            set
            {
                // object.Equals treats two nulls or the same reference as equal and otherwise asks
                // ListInfoLibre's Equals, so whether a different instance counts as a change
                // depends on that type; changes made inside the held instance raise nothing here.
                if (object.Equals(infosLibres, value))
                {
                    return;
                }

                infosLibres = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.InfosLibres);
            }
        }

        /// <summary>
        /// Cession de créance
        /// </summary>
        [DataMember(Order = 24)]
        [DataImporterIgnore]
        public CessionCreanceEcriture CessionCreance
        {
            get
            {
                return cessionCreance;
            }
            set
            {
                // The == comparison is by reference unless CessionCreanceEcriture overloads the
                // operator; edits to members of the held object never pass through this setter.
                if (cessionCreance == value)
                {
                    return;
                }

                cessionCreance = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.CessionCreance);
            }
        }

        /// <summary>
        /// Nom de l'utilisateur qui a créé l'enregistrement
        /// </summary>
        [DataMember(Order = 25)]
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
        [DataMember(Order = 26)]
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
        /// Ecritures analytiques
        /// </summary>
        [DataMember(Order = 27)]
        [DataImporterIgnore]
        public List<EcritureAnalytique> EcrituresAnalytiques
        {
            get
            {
                return ecrituresAnalytiques;
            }
            set
            {
                // List<T> does not override Equals, so only the same reference or two nulls count
                // as unchanged. Assigning a new list with identical items notifies, while Add or
                // Remove on the held list raises no event from this class.
                if (object.Equals(ecrituresAnalytiques, value))
                {
                    return;
                }

                ecrituresAnalytiques = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.EcrituresAnalytiques);
            }
        }

        /// <summary>
        /// Date de création de l’enregistrement
        /// </summary>
        [DataMember(Order = 28)]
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
        /// Nom de l'utilisateur qui a modifié l'enregistrement
        /// </summary>
        [DataMember(Order = 29)]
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
        /// Informations sur l’écriture extraite si elle n’a pas été créée manuellement
        /// </summary>
        [DataMember(Order = 30)]
        [DataImporterIgnore]
        public ExternalProvenence ExtProvenance
        {
            get
            {
                return extProvenance;
            }
            set
            {
                if (extProvenance == value)
                {
                    return;
                }

                extProvenance = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.ExtProvenance);
            }
        }

        /// <summary>
        /// Informations sur le registre de révision
        /// </summary>
        [DataMember(Order = 31)]
        [DataImporterIgnore]
        public RegistreRevision RegistreRevision
        {
            get
            {
                return registreRevision;
            }
            set
            {
                if (object.Equals(registreRevision, value))
                {
                    return;
                }

                registreRevision = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.RegistreRevision);
            }
        }

        /// <summary>
        /// Séquence externe
        /// </summary>
        [DataMember(Order = 32)]
        public Int32 ExtSequence
        {
            get
            {
                return extSequence;
            }
            set
            {
                if (extSequence == value)
                {
                    return;
                }

                extSequence = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.ExtSequence);
            }
        }

        /// <summary>
        /// Identifiant de session utilisée uniquement pour les écritures passées par le SAC
        /// </summary>
        [DataMember(Order = 33)]
        public String IdSessionSAC
        {
            get
            {
                return idSessionSAC;
            }
            set
            {
                if (String.Equals(idSessionSAC, value, StringComparison.Ordinal))
                {
                    return;
                }

                idSessionSAC = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.IdSessionSAC);
            }
        }

        /// <summary>
        /// Code devise ISO
        /// </summary>
        [DataMember(Order = 34)]
        public String CodeIsoDevise
        {
            get
            {
                return codeIsoDevise;
            }
            set
            {
                // Stored as given with ordinal comparison, so "eur" and "EUR" are different
                // values; this class keeps no link between this code and IdDevise.
                if (String.Equals(codeIsoDevise, value, StringComparison.Ordinal))
                {
                    return;
                }

                codeIsoDevise = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.CodeIsoDevise);
            }
        }

        /// <summary>
        /// Quantité
        /// </summary>
        [DataMember(Order = 35)]
        public Decimal Quantite
        {
            get
            {
                return quantite;
            }
            set
            {
                // Quantite uses the same scale-insensitive Decimal comparison as Montant, so 2m
                // and 2.000m are equal; zero and negative quantities are stored as given.
                if (Decimal.Equals(quantite, value))
                {
                    return;
                }

                quantite = value;
                RaisePropertyChanged(CachedPropertyChangedEventArgs.Quantite);
            }
        }

        /// <summary>
        /// None of the backing fields has an initializer, so a new instance starts with 0 for
        /// numbers, false for flags, DateTime.MinValue for dates and null for strings, lists and
        /// other references until a setter runs.
        /// </summary>
        private Int32 id;

        private String codeJournal;

        private String numeroPiece;

        private DateTime dateEcriture;

        private DateTime dateSaisie;

        private DateTime dateEcheance;

        private String numeroFacture;

        private String reference;

        private String intitule;

        private String compteGeneral;

        private String compteGeneralContrepartie;

        private String numeroTiers;

        private String numeroTiersContrepartie;

        private Decimal montant;

        private SensEcriture sens;

        private Decimal parite;

        private Decimal montantDevise;

        private Int16 idDevise;

        private String codeTaxe;

        private Int16 idReglement;

        private Boolean estLettree;

        private String lettre;

        private Boolean estCloturee;

        private ListInfoLibre infosLibres;

        private CessionCreanceEcriture cessionCreance;

        private String createur;

        private DateTime dateModification;

        /// <summary>
        /// Null until EcrituresAnalytiques is assigned, so readers meet a missing list rather than
        /// an empty one on a fresh entry.
        /// </summary>
        private List<EcritureAnalytique> ecrituresAnalytiques;

        private DateTime dateCreation;

        private String utilisateurCreateur;

        private ExternalProvenence extProvenance;

        private RegistreRevision registreRevision;

        private Int32 extSequence;

        private String idSessionSAC;

        private String codeIsoDevise;

        private Decimal quantite;

        /// <summary>
        /// NonSerialized and not a DataMember, so subscribers never travel with the entry; an
        /// instance produced by deserialization starts with this field null and notifies only after
        /// new subscriptions.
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
                // Lock-free subscription: snapshot the field, build a new delegate from the
                // snapshot, and publish it with CompareExchange only if the field still holds that
                // snapshot. Delegates are immutable, so the snapshot itself is never altered.
                var handler = propertyChanged;
                PropertyChangedEventHandler assumed;
                do
                {
                    assumed = handler;
                    // Combining with a null value returns assumed, so subscribing null changes
                    // nothing; subscribing the same handler twice lists it twice, and it then runs
                    // twice per change.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
                    // CompareExchange returns what the field held; if another thread swapped
                    // first, that value differs from assumed and the loop retries with it. For
                    // example, threads adding A and B to a null field both snapshot null. One
                    // swaps in A, the other gets A back, retries and publishes A+B, so both remain
                    // subscribed.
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
                    // Delegate.Remove drops the last occurrence of value. Removing a handler that
                    // is not subscribed returns assumed itself, so the swap succeeds without
                    // change, and removing the only handler leaves null.
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
                    // Same retry rule as add: the loop ends only once the swap happened against an
                    // unchanged field, so a concurrent add is never overwritten.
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
            // Reading the field once into a local means a concurrent remove that nulls the field
            // cannot cause a NullReferenceException after the check; a handler removed at that
            // instant may still get this one call.
            PropertyChangedEventHandler handler = propertyChanged;

            if (handler != null)
            {
                // Handlers run synchronously on the setter's thread in subscription order, with
                // this entry as sender and eventArgs naming the changed property.
                handler(this, eventArgs);
            }
        }
    }
}
