/*
 * Bundles a sales document with the reference data needed to read it (parties, addresses,
 * shipping, lines, articles, units, ranges, taxes, currencies, payments, banks, countries,
 * settings, attached files) into one serializable data contract, so the whole set travels as a
 * single object. Each member is a private field behind a property whose setter compares the new
 * value with object.Equals, returns silently when they match, and otherwise stores it and raises
 * PropertyChanged. The event args come prebuilt from the aliased PropertyNames type rather than
 * being created from strings on each change.
 */
namespace VeltaTra.Model.DataContract
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using PropertyChangedEventArgsFactory = Web_Services_V100m.Model.PropertyNames;

    /// <summary>
    /// The contract namespace is part of the serialized identity of this type, so peers exchanging
    /// it must use the same value; changing it breaks compatibility with existing payloads.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public class DocumentVenteEtendu : INotifyPropertyChanged
    {
        /// <summary>
        /// Two members share the DocumentVente type: this one holds the document itself, and the
        /// next holds a second document exposed as FactureOrigine.
        /// </summary>
        private DocumentVente _Document;
        private DocumentVente _FactureOrigine;
        private CompteAnalytique _Affaire;
        private Dossier _Dossier;
        private Client _Tiers;
        /// <summary>
        /// Collection fields start as empty lists so a freshly constructed instance can be filled
        /// with Add without null checks; a DataContractSerializer that skips constructors and
        /// initializers on deserialization leaves any list missing from the payload null.
        /// </summary>
        private List<ContactTiers> _ContactsTiers = new List<ContactTiers>();
        private Client _TiersPayeur;
        private Client _CentraleAchat;
        private AdresseLivraison _AdresseLivraison;
        private ModeExpedition _ModeExpedition;
        private ConditionLivraison _ConditionLivraison;
        private List<LigneDocument> _Lignes = new List<LigneDocument>();
        private List<Article> _Articles = new List<Article>();
        private List<UniteVente> _UnitesVente = new List<UniteVente>();
        private List<Gamme> _Gammes = new List<Gamme>();
        private List<GammeArticle> _EnumeresGamme = new List<GammeArticle>();
        private List<Taxe> _CodesTaxe = new List<Taxe>();
        private List<MentionExonerationTaxe> _MentionsExoneration = new List<MentionExonerationTaxe>();
        private Devise _Devise;
        private Devise _DeviseTenueCompte;
        private List<Reglement> _Echeances = new List<Reglement>();
        private List<ModeReglement> _ModesReglement = new List<ModeReglement>();
        private List<CompteBancaire> _ComptesBancaires = new List<CompteBancaire>();
        private List<Banque> _Banques = new List<Banque>();
        private List<Pays> _Pays = new List<Pays>();
        private ParametrageGescom _ParametrageGescom;
        private Preferences _Preferences;
        /// <summary>
        /// The only member typed PeppolFichierFileStreamInfo; it is serialized like the others at
        /// Order 27.
        /// </summary>
        private PeppolFichierFileStreamInfo _FactureFileStream;
        private List<FichierLieDocument> _FichiersLies = new List<FichierLieDocument>();
        /// <summary>
        /// Holds plain strings rather than a typed model, so callers can append text messages
        /// without another contract type.
        /// </summary>
        private List<string> _AnomaliesLecture = new List<string>();

        /// <summary>
        /// Order values run from 0 to 29 without gaps and fix the element order on the wire; a new
        /// member should take the next free value, and renumbering existing ones changes the
        /// serialized format.
        /// </summary>
        [DataMember(Order = 0)]
        public DocumentVente Document { get { return _Document; } set { if (Equals(_Document, value)) return; _Document = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Document); } }
        
        [DataMember(Order = 1)]
        public DocumentVente FactureOrigine { get { return _FactureOrigine; } set { if (Equals(_FactureOrigine, value)) return; _FactureOrigine = value; OnPropertyChanged(PropertyChangedEventArgsFactory.FactureOrigine); } }
        
        [DataMember(Order = 2)]
        public CompteAnalytique Affaire { get { return _Affaire; } set { if (Equals(_Affaire, value)) return; _Affaire = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Affaire); } }
        
        [DataMember(Order = 3)]
        public Dossier Dossier { get { return _Dossier; } set { if (Equals(_Dossier, value)) return; _Dossier = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Dossier); } }
        
        [DataMember(Order = 4)]
        public Client Tiers { get { return _Tiers; } set { if (Equals(_Tiers, value)) return; _Tiers = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Tiers); } }
        
        /// <summary>
        /// For list members Equals is reference equality, so assigning a different list with
        /// identical content still raises PropertyChanged, while Add or Remove on the current list
        /// raises nothing.
        /// </summary>
        [DataMember(Order = 5)]
        public List<ContactTiers> ContactsTiers { get { return _ContactsTiers; } set { if (Equals(_ContactsTiers, value)) return; _ContactsTiers = value; OnPropertyChanged(PropertyChangedEventArgsFactory.ContactsTiers); } }
        
        [DataMember(Order = 6)]
        public Client TiersPayeur { get { return _TiersPayeur; } set { if (Equals(_TiersPayeur, value)) return; _TiersPayeur = value; OnPropertyChanged(PropertyChangedEventArgsFactory.TiersPayeur); } }
        
        [DataMember(Order = 7)]
        public Client CentraleAchat { get { return _CentraleAchat; } set { if (Equals(_CentraleAchat, value)) return; _CentraleAchat = value; OnPropertyChanged(PropertyChangedEventArgsFactory.CentraleAchat); } }
        
        [DataMember(Order = 8)]
        public AdresseLivraison AdresseLivraison { get { return _AdresseLivraison; } set { if (Equals(_AdresseLivraison, value)) return; _AdresseLivraison = value; OnPropertyChanged(PropertyChangedEventArgsFactory.AdresseLivraison); } }
        
        [DataMember(Order = 9)]
        public ModeExpedition ModeExpedition { get { return _ModeExpedition; } set { if (Equals(_ModeExpedition, value)) return; _ModeExpedition = value; OnPropertyChanged(PropertyChangedEventArgsFactory.ModeExpedition); } }
        
        [DataMember(Order = 10)]
        public ConditionLivraison ConditionLivraison { get { return _ConditionLivraison; } set { if (Equals(_ConditionLivraison, value)) return; _ConditionLivraison = value; OnPropertyChanged(PropertyChangedEventArgsFactory.ConditionLivraison); } }

        /// <summary>
        /// Each setter calls object.Equals(field, value), which treats two nulls as equal and a
        /// null against a non-null as different, so setting null twice raises the event only the
        /// first time.
        /// </summary>
        [DataMember(Order = 11)]
        public List<LigneDocument> Lignes { get { return _Lignes; } set { if (Equals(_Lignes, value)) return; _Lignes = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Lignes); } }

        [DataMember(Order = 12)]
        public List<Article> Articles { get { return _Articles; } set { if (Equals(_Articles, value)) return; _Articles = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Articles); } }
        
        [DataMember(Order = 13)]
        public List<UniteVente> UnitesVente { get { return _UnitesVente; } set { if (Equals(_UnitesVente, value)) return; _UnitesVente = value; OnPropertyChanged(PropertyChangedEventArgsFactory.UnitesVente); } }
        
        [DataMember(Order = 14)]
        public List<Gamme> Gammes { get { return _Gammes; } set { if (Equals(_Gammes, value)) return; _Gammes = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Gammes); } }
        
        [DataMember(Order = 15)]
        public List<GammeArticle> EnumeresGamme { get { return _EnumeresGamme; } set { if (Equals(_EnumeresGamme, value)) return; _EnumeresGamme = value; OnPropertyChanged(PropertyChangedEventArgsFactory.EnumeresGamme); } }

        [DataMember(Order = 16)]
        public List<Taxe> CodesTaxe { get { return _CodesTaxe; } set { if (Equals(_CodesTaxe, value)) return; _CodesTaxe = value; OnPropertyChanged(PropertyChangedEventArgsFactory.CodesTaxe); } }
        
        [DataMember(Order = 17)]
        public List<MentionExonerationTaxe> MentionsExoneration { get { return _MentionsExoneration; } set { if (Equals(_MentionsExoneration, value)) return; _MentionsExoneration = value; OnPropertyChanged(PropertyChangedEventArgsFactory.MentionsExoneration); } }

        /// <summary>
        /// Devise and DeviseTenueCompte share the Devise type but are separate members with
        /// separate change notifications; assigning the same instance to both raises two events.
        /// </summary>
        [DataMember(Order = 18)]
        public Devise Devise { get { return _Devise; } set { if (Equals(_Devise, value)) return; _Devise = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Devise); } }
        
        [DataMember(Order = 19)]
        public Devise DeviseTenueCompte { get { return _DeviseTenueCompte; } set { if (Equals(_DeviseTenueCompte, value)) return; _DeviseTenueCompte = value; OnPropertyChanged(PropertyChangedEventArgsFactory.DeviseTenueCompte); } }
        
        [DataMember(Order = 20)]
        public List<Reglement> Echeances { get { return _Echeances; } set { if (Equals(_Echeances, value)) return; _Echeances = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Echeances); } }
        
        [DataMember(Order = 21)]
        public List<ModeReglement> ModesReglement { get { return _ModesReglement; } set { if (Equals(_ModesReglement, value)) return; _ModesReglement = value; OnPropertyChanged(PropertyChangedEventArgsFactory.ModesReglement); } }
        
        [DataMember(Order = 22)]
        public List<CompteBancaire> ComptesBancaires { get { return _ComptesBancaires; } set { if (Equals(_ComptesBancaires, value)) return; _ComptesBancaires = value; OnPropertyChanged(PropertyChangedEventArgsFactory.ComptesBancaires); } }
        
        [DataMember(Order = 23)]
        public List<Banque> Banques { get { return _Banques; } set { if (Equals(_Banques, value)) return; _Banques = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Banques); } }
        
        [DataMember(Order = 24)]
        public List<Pays> Pays { get { return _Pays; } set { if (Equals(_Pays, value)) return; _Pays = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Pays); } }
        
        /// <summary>
        /// Single reference members such as this one have no initializer and stay null until
        /// assigned or deserialized, so readers must check for null.
        /// </summary>
        [DataMember(Order = 25)]
        public ParametrageGescom ParametrageGescom { get { return _ParametrageGescom; } set { if (Equals(_ParametrageGescom, value)) return; _ParametrageGescom = value; OnPropertyChanged(PropertyChangedEventArgsFactory.ParametrageGescom); } }
        
        [DataMember(Order = 26)]
        public Preferences Preferences { get { return _Preferences; } set { if (Equals(_Preferences, value)) return; _Preferences = value; OnPropertyChanged(PropertyChangedEventArgsFactory.Preferences); } }

        /// <summary>
        /// For class-typed members the Equals check uses whatever equality the member type
        /// provides, so an override there decides whether a reassignment counts as a change.
        /// </summary>
        [DataMember(Order = 27)]
        public PeppolFichierFileStreamInfo FactureFileStream { get { return _FactureFileStream; } set { if (Equals(_FactureFileStream, value)) return; _FactureFileStream = value; OnPropertyChanged(PropertyChangedEventArgsFactory.FactureFileStream); } }
        
        [DataMember(Order = 28)]
        public List<FichierLieDocument> FichiersLies { get { return _FichiersLies; } set { if (Equals(_FichiersLies, value)) return; _FichiersLies = value; OnPropertyChanged(PropertyChangedEventArgsFactory.FichiersLies); } }

        /// <summary>
        /// The last data member, at Order 29; anything serialized after it needs Order 30 or higher
        /// to keep the current element order.
        /// </summary>
        [DataMember(Order = 29)]
        public List<string> AnomaliesLecture { get { return _AnomaliesLecture; } set { if (Equals(_AnomaliesLecture, value)) return; _AnomaliesLecture = value; OnPropertyChanged(PropertyChangedEventArgsFactory.AnomaliesLecture); } }
        
        /// <summary>
        /// The attribute targets the compiler-generated delegate field so subscribers are not
        /// dragged into serializers that honour NonSerialized; it is not a DataMember, so the data
        /// contract ignores it too.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called only by the setters after the new value is stored, so handlers reading the
        /// property see the updated value; with no subscribers it does nothing.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
        {
            // The null check avoids a NullReferenceException when nobody has subscribed, since
            // invoking a null delegate throws.
            if (PropertyChanged != null)
            {
                // The sender is this instance and the args are the shared object passed in, so
                // handlers receive no old value and must read the property to get the new one.
                PropertyChanged(this, eventArgs);
            }

        }
    }
}
