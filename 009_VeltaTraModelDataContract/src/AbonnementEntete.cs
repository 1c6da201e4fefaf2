/*
 * Carries one record of 37 data members as a WCF-style data contract, each backed by a private
 * field and serialized in a fixed Order from 0 to 36. Every setter compares the incoming value
 * with the stored one. Only when they differ does it store the value and call RaisePropertyChanged
 * with the matching member of the aliased PropertyNames class, so listeners hear about each real
 * change exactly once. RaisePropertyChanged hands that args object to the current PropertyChanged
 * subscribers. No setter validates its value or touches another field, so members can be assigned
 * in any order and any range of values is accepted.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of the contract. Both ends of the exchange
    /// must use the same string, or existing messages stop deserializing. Only members marked
    /// DataMember travel; the event below is left out.
    /// </summary>
    [DataContract(Namespace = "http://www.softvendor.example/VeltaTra")]
    public class AbonnementEntete : INotifyPropertyChanged
    {
        /// <summary>
        /// Fields start at CLR defaults (0, null, false, DateTime.MinValue). Assigning such a
        /// default to a fresh instance raises nothing, because the setter sees no change.
        /// </summary>
        private int _idAbonnement;
        private string _reference;
        private int _idCollaborateur;
        private short _periodicite;
        private short _idDevise;
        private decimal _coursDevise;
        private int _idDepot;
        private int _idAdresseLivraison;
        private string _numeroTiersPayeur;
        private short _idModeExpedition;
        private short _nbFactures;
        private decimal _tauxEscompte;
        private string _sectionAnalytique;
        private string _donnee1;
        private string _donnee2;
        private string _donnee3;
        private string _donnee4;
        private short _idConditionLivraison;
        private short _idCategorieTarifaire;
        private short _idCategorieComptable;
        private LangueSage _langue;
        private bool _estGenere;
        private string _contact;
        private string _createur;
        /// <summary>
        /// DateTime fields keep whatever Kind the caller supplies; no conversion to local or UTC
        /// time happens here.
        /// </summary>
        private DateTime _dateModification;
        private string _idCentraleAchat;
        private string _compteGeneral;
        private ListInfoLibre _infosLibres;
        private DateTime _dateCreation;
        private string _utilisateurCreateur;
        private AbonnementCalculEcheance _baseCalculEcheances;
        private bool _blParFacture;
        private short _colisage;
        private short _regime;
        private short _transaction;
        private short _typeColisage;
        private string _numeroIFRS;

        /// <summary>
        /// The body is empty on purpose. DataContractSerializer builds instances without running
        /// constructors, so any setup added here would be skipped for objects that arrive over the
        /// wire.
        /// </summary>
        public AbonnementEntete()
        { }

        /// <summary>
        /// ID Abonnement
        /// </summary>
        [DataMember(Order = 0)]
        public int IdAbonnement
        {
            get { return _idAbonnement; }

            set
            {
                // An equal value returns early without raising anything. For example, if 5 is
                // stored, assigning 5 again leaves the object silent.
                if (_idAbonnement == value)
                    return;

                _idAbonnement = value;

                // The shared args object from PropertyNames is reused on every call instead of
                // allocating a new one. Listeners identify the changed property by the name inside
                // it, so that name must correspond to this property.
                RaisePropertyChanged(PropertyChangedArgs.IdAbonnement);
            }
        }
        /// <summary>
        /// Référence
        /// </summary>
        [DataMember(Order = 1)]
        public string Reference
        {
            get { return _reference; }

            set
            {
                // The ordinal comparison is exact and case-sensitive: "ABC" to "abc" counts as a
                // change and raises. null to null is equal, but null to "" is not, so that
                // assignment stores "" and raises.
                if (String.Equals(_reference, value, StringComparison.Ordinal))
                    return;

                _reference = value;

                RaisePropertyChanged(PropertyChangedArgs.Reference);
            }
        }
        /// <summary>
        /// N°interne du représentant
        /// </summary>
        [DataMember(Order = 2)]
        public int IdCollaborateur
        {
            get { return _idCollaborateur; }

            set
            {
                // Same early-exit rule as IdAbonnement; any int is accepted, including 0 and
                // negatives.
                if (_idCollaborateur == value)
                    return;

                _idCollaborateur = value;

                RaisePropertyChanged(PropertyChangedArgs.IdCollaborateur);
            }
        }
        /// <summary>
        /// Périodicité de la facture généré
        /// </summary>
        [DataMember(Order = 3)]
        public short Periodicite
        {
            get { return _periodicite; }

            set
            {
                // Periodicite is a plain short; this class neither checks nor interprets its
                // value.
                if (_periodicite == value)
                    return;

                _periodicite = value;

                RaisePropertyChanged(PropertyChangedArgs.Periodicite);
            }
        }
        /// <summary>
        /// N°interne de la devise
        /// </summary>
        [DataMember(Order = 4)]
        public short IdDevise
        {
            get { return _idDevise; }

            set
            {
                if (_idDevise == value)
                    return;

                _idDevise = value;

                RaisePropertyChanged(PropertyChangedArgs.IdDevise);
            }
        }
        /// <summary>
        /// Cours de la devise
        /// </summary>
        [DataMember(Order = 5)]
        public decimal CoursDevise
        {
            get { return _coursDevise; }

            set
            {
                // Decimal equality ignores trailing zeros. With 1.5m stored, assigning 1.50m
                // compares equal, so the field keeps 1.5m (and its serialized scale) and no event
                // fires.
                if (_coursDevise == value)
                    return;

                _coursDevise = value;

                RaisePropertyChanged(PropertyChangedArgs.CoursDevise);
            }
        }
        /// <summary>
        /// N°interne du dépôt
        /// </summary>
        [DataMember(Order = 6)]
        public int IdDepot
        {
            get { return _idDepot; }

            set
            {
                if (_idDepot == value)
                    return;

                _idDepot = value;

                RaisePropertyChanged(PropertyChangedArgs.IdDepot);
            }
        }
        /// <summary>
        /// N°interne contact commande
        /// </summary>
        [DataMember(Order = 7)]
        public int IdAdresseLivraison
        {
            get { return _idAdresseLivraison; }

            set
            {
                if (_idAdresseLivraison == value)
                    return;

                _idAdresseLivraison = value;

                RaisePropertyChanged(PropertyChangedArgs.IdAdresseLivraison);
            }
        }
        /// <summary>
        /// N°tiers payeur
        /// </summary>
        [DataMember(Order = 8)]
        public string NumeroTiersPayeur
        {
            get { return _numeroTiersPayeur; }

            set
            {
                // Same ordinal rule as Reference; a value differing only in case is stored and
                // raises.
                if (String.Equals(_numeroTiersPayeur, value, StringComparison.Ordinal))
                    return;

                _numeroTiersPayeur = value;

                RaisePropertyChanged(PropertyChangedArgs.NumeroTiersPayeur);
            }
        }
        /// <summary>
        /// N°interne de la méthode expédition
        /// </summary>
        [DataMember(Order = 9)]
        public short IdModeExpedition
        {
            get { return _idModeExpedition; }

            set
            {
                if (_idModeExpedition == value)
                    return;

                _idModeExpedition = value;

                RaisePropertyChanged(PropertyChangedArgs.IdModeExpedition);
            }
        }
        /// <summary>
        /// Nombre de documents de vente à générer
        /// </summary>
        [DataMember(Order = 10)]
        public short NbFactures
        {
            get { return _nbFactures; }

            set
            {
                // No range check: 0 or a negative count is stored as given.
                if (_nbFactures == value)
                    return;

                _nbFactures = value;

                RaisePropertyChanged(PropertyChangedArgs.NbFactures);
            }
        }
        /// <summary>
        /// Taux d'escompte
        /// </summary>
        [DataMember(Order = 11)]
        public decimal TauxEscompte
        {
            get { return _tauxEscompte; }

            set
            {
                // Same decimal rule as CoursDevise. For example, 2m and 2.00m are treated as the
                // same rate.
                if (_tauxEscompte == value)
                    return;

                _tauxEscompte = value;

                RaisePropertyChanged(PropertyChangedArgs.TauxEscompte);
            }
        }
        /// <summary>
        /// Section analytique
        /// </summary>
        [DataMember(Order = 12)]
        public string SectionAnalytique
        {
            get { return _sectionAnalytique; }

            set
            {
                if (String.Equals(_sectionAnalytique, value, StringComparison.Ordinal))
                    return;

                _sectionAnalytique = value;

                RaisePropertyChanged(PropertyChangedArgs.SectionAnalytique);
            }
        }
        /// <summary>
        /// Donnee1
        /// </summary>
        [DataMember(Order = 13)]
        public string Donnee1
        {
            get { return _donnee1; }

            set
            {
                // Donnee1 to Donnee4 are independent fields, each with its own args object;
                // changing one never raises for the others.
                if (String.Equals(_donnee1, value, StringComparison.Ordinal))
                    return;

                _donnee1 = value;

                RaisePropertyChanged(PropertyChangedArgs.Donnee1);
            }
        }
        /// <summary>
        /// Donnee2
        /// </summary>
        [DataMember(Order = 14)]
        public string Donnee2
        {
            get { return _donnee2; }

            set
            {
                if (String.Equals(_donnee2, value, StringComparison.Ordinal))
                    return;

                _donnee2 = value;

                RaisePropertyChanged(PropertyChangedArgs.Donnee2);
            }
        }
        /// <summary>
        /// Donnee3
        /// </summary>
        [DataMember(Order = 15)]
        public string Donnee3
        {
            get { return _donnee3; }

            set
            {
                if (String.Equals(_donnee3, value, StringComparison.Ordinal))
                    return;

                _donnee3 = value;

                RaisePropertyChanged(PropertyChangedArgs.Donnee3);
            }
        }
        /// <summary>
        /// Donnee4
        /// </summary>
        [DataMember(Order = 16)]
        public string Donnee4
        {
            get { return _donnee4; }

            set
            {
                if (String.Equals(_donnee4, value, StringComparison.Ordinal))
                    return;

                _donnee4 = value;

                RaisePropertyChanged(PropertyChangedArgs.Donnee4);
            }
        }
        /// <summary>
        /// N°interne de la condition de livraison
        /// </summary>
        [DataMember(Order = 17)]
        public short IdConditionLivraison
        {
            get { return _idConditionLivraison; }

            set
            {
                if (_idConditionLivraison == value)
                    return;

                _idConditionLivraison = value;

                RaisePropertyChanged(PropertyChangedArgs.IdConditionLivraison);
            }
        }
        /// <summary>
        /// N°interne de la catégorie tarifaire
        /// </summary>
        [DataMember(Order = 18)]
        public short IdCategorieTarifaire
        {
            get { return _idCategorieTarifaire; }

            set
            {
                if (_idCategorieTarifaire == value)
                    return;

                _idCategorieTarifaire = value;

                RaisePropertyChanged(PropertyChangedArgs.IdCategorieTarifaire);
            }
        }
        /// <summary>
        /// N°interne de la catégorie comptable
        /// </summary>
        [DataMember(Order = 19)]
        public short IdCategorieComptable
        {
            get { return _idCategorieComptable; }

            set
            {
                // IdCategorieTarifaire and IdCategorieComptable are separate fields, so setting
                // one does not affect the other.
                if (_idCategorieComptable == value)
                    return;

                _idCategorieComptable = value;

                RaisePropertyChanged(PropertyChangedArgs.IdCategorieComptable);
            }
        }
        /// <summary>
        /// Langue de l'abonnement
        /// </summary>
        [DataMember(Order = 20)]
        public LangueSage Langue
        {
            get { return _langue; }

            set
            {
                // The comparison uses the == operator of the member's type; only a different value
                // stores and raises.
                if (_langue == value)
                    return;

                _langue = value;

                RaisePropertyChanged(PropertyChangedArgs.Langue);
            }
        }
        /// <summary>
        /// Indique si l'abonnement est généré
        /// Lorsque ce flag = 1 , les périodes ne sont plus générées
        /// </summary>
        [DataMember(Order = 21)]
        public bool EstGenere
        {
            get { return _estGenere; }

            set
            {
                // Only a true/false flip stores and raises; this class attaches no behaviour to
                // the flag.
                if (_estGenere == value)
                    return;

                _estGenere = value;

                RaisePropertyChanged(PropertyChangedArgs.EstGenere);
            }
        }
        /// <summary>
        /// Contact
        /// </summary> 
        [DataMember(Order = 22)]
        public string Contact
        {
            get { return _contact; }

            set
            {
                if (String.Equals(_contact, value, StringComparison.Ordinal))
                    return;

                _contact = value;

                RaisePropertyChanged(PropertyChangedArgs.Contact);
            }
        }
        /// <summary>
        /// Créateur de l'abonnement
        /// </summary> 
        [DataMember(Order = 23)]
        public string Createur
        {
            get { return _createur; }

            set
            {
                if (String.Equals(_createur, value, StringComparison.Ordinal))
                    return;

                _createur = value;

                RaisePropertyChanged(PropertyChangedArgs.Createur);
            }
        }
        /// <summary>
        /// DateModification
        /// </summary> 
        [DataMember(Order = 24)]
        public DateTime DateModification
        {
            get { return _dateModification; }

            set
            {
                // DateTime == compares ticks only and ignores Kind. A value with the same ticks
                // but a different Kind counts as equal, so the stored Kind is kept and nothing is
                // raised.
                if (_dateModification == value)
                    return;

                _dateModification = value;

                RaisePropertyChanged(PropertyChangedArgs.DateModification);
            }
        }
        /// <summary>
        /// Identifiant de la centrale d'achat
        /// </summary> 
        [DataMember(Order = 25)]
        public string IdCentraleAchat
        {
            get { return _idCentraleAchat; }

            set
            {
                if (String.Equals(_idCentraleAchat, value, StringComparison.Ordinal))
                    return;

                _idCentraleAchat = value;

                RaisePropertyChanged(PropertyChangedArgs.IdCentraleAchat);
            }
        }
        /// <summary>
        /// Compte général de facturation
        /// </summary> 
        [DataMember(Order = 26)]
        public string CompteGeneral
        {
            get { return _compteGeneral; }

            set
            {
                if (String.Equals(_compteGeneral, value, StringComparison.Ordinal))
                    return;

                _compteGeneral = value;

                RaisePropertyChanged(PropertyChangedArgs.CompteGeneral);
            }
        }
        /// <summary>
        /// Informations libres
        /// </summary> 
        [DataMember(Order = 27)]
        public ListInfoLibre InfosLibres
        {
            get { return _infosLibres; }

            set
            {
                // Object.Equals is true when both are null or are the same reference; otherwise it
                // calls ListInfoLibre's Equals. Unless that type overrides Equals, only a
                // different instance counts as a change, so editing the current list in place and
                // reassigning it raises nothing.
                if (Object.Equals(_infosLibres, value))
                    return;

                _infosLibres = value;

                RaisePropertyChanged(PropertyChangedArgs.InfosLibres);
            }
        }
        /// <summary>
        /// Date de création
        /// </summary> 
        [DataMember(Order = 28)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }

            set
            {
                // Same DateTime rule as DateModification; the two dates are independent, and
                // nothing keeps one before the other.
                if (_dateCreation == value)
                    return;

                _dateCreation = value;

                RaisePropertyChanged(PropertyChangedArgs.DateCreation);
            }
        }
        /// <summary>
        /// UtilisateurCreateur
        /// </summary>
        [DataMember(Order = 29)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }

            set
            {
                if (String.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
                    return;

                _utilisateurCreateur = value;

                RaisePropertyChanged(PropertyChangedArgs.UtilisateurCreateur);
            }
        }
        /// <summary>
        /// Base de calcul des échéances
        /// </summary>
        [DataMember(Order = 30)]
        public AbonnementCalculEcheance BaseCalculEcheances
        {
            get { return _baseCalculEcheances; }

            set
            {
                // The change test relies on the == operator of AbonnementCalculEcheance, whatever
                // that type defines.
                if (_baseCalculEcheances == value)
                    return;

                _baseCalculEcheances = value;

                RaisePropertyChanged(PropertyChangedArgs.BaseCalculEcheances);
            }
        }
        /// <summary>
        /// Indique si on facture après livraison
        /// </summary>
        [DataMember(Order = 31)]
        public bool BLParFacture
        {
            get { return _blParFacture; }

            set
            {
                if (_blParFacture == value)
                    return;

                _blParFacture = value;

                RaisePropertyChanged(PropertyChangedArgs.BLParFacture);
            }
        }
        /// <summary>
        /// Colisage
        /// </summary>
        [DataMember(Order = 32)]
        public short Colisage
        {
            get { return _colisage; }

            set
            {
                // Colisage and TypeColisage are separate shorts; setting one leaves the other
                // untouched.
                if (_colisage == value)
                    return;

                _colisage = value;

                RaisePropertyChanged(PropertyChangedArgs.Colisage);
            }
        }
        /// <summary>
        /// Régime
        /// </summary>
        [DataMember(Order = 33)]
        public short Regime
        {
            get { return _regime; }

            set
            {
                if (_regime == value)
                    return;

                _regime = value;

                RaisePropertyChanged(PropertyChangedArgs.Regime);
            }
        }
        /// <summary>
        /// Transaction
        /// </summary>
        [DataMember(Order = 34)]
        public short Transaction
        {
            get { return _transaction; }

            set
            {
                if (_transaction == value)
                    return;

                _transaction = value;

                RaisePropertyChanged(PropertyChangedArgs.Transaction);
            }
        }
        /// <summary>
        /// Type de colisage
        /// </summary>
        [DataMember(Order = 35)]
        public short TypeColisage
        {
            get { return _typeColisage; }

            set
            {
                if (_typeColisage == value)
                    return;

                _typeColisage = value;

                RaisePropertyChanged(PropertyChangedArgs.TypeColisage);
            }
        }
        /// <summary>
        /// Numero IFRS 16 
        /// </summary>
        [DataMember(Order = 36)]
        public string NumeroIFRS
        {
            get { return _numeroIFRS; }

            set
            {
                // The last member, Order 36. A new member appended after it should take the next
                // Order so existing positions stay unchanged.
                if (String.Equals(_numeroIFRS, value, StringComparison.Ordinal))
                    return;

                _numeroIFRS = value;

                RaisePropertyChanged(PropertyChangedArgs.NumeroIFRS);
            }
        }

        #region " INotifyPropertyChanged "

        /// <summary>
        /// Implémentation de l'interface INotifyPropertyChanged
        /// </summary> 
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Takes a ready-made args object so the setters can pass shared instances. Being
        /// protected, it also lets derived classes raise notifications for their own members.
        /// </summary>
        protected void RaisePropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // Copying the delegate to a local first means a subscriber removed on another thread
            // between the null check and the call cannot cause a null invocation.
            var handler = PropertyChanged;

            // With no subscribers nothing happens. That is the case on a freshly deserialized
            // instance, since the event field is not restored.
            if (handler != null)
                handler(this, eventArgs);
        }

        #endregion // INotifyPropertyChanged
    }
}
