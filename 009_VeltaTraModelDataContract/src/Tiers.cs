/*
 * Defines an abstract serializable model whose settable values (codes, address lines, flags,
 * rates, identifiers and dates) raise PropertyChanged when they change. Every property setter
 * compares the incoming value with its backing field and returns early when they are equal.
 * Otherwise it stores the value and calls OnPropertyChanged with the property's name. Properties
 * marked DataMember are written by the data contract serializer in ascending Order. The protected
 * internal properties near the end carry no DataMember, so they live only in memory and come back
 * as defaults after a serialization round trip.
 */
using System.Runtime.Serialization;
using System;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// A data contract serializer expecting a Tiers accepts only the derived types listed in these
    /// KnownType attributes, and a subclass left off the list fails to deserialize when sent as a
    /// Tiers. The contract Namespace becomes the XML namespace of every element, so both sides of
    /// an exchange must use the same string.
    /// </summary>
    [KnownType(typeof(VeltaTra.Model.DataContract.Fournisseur))]
    [KnownType(typeof(VeltaTra.Model.DataContract.Salarie))]
    [KnownType(typeof(VeltaTra.Model.DataContract.Client))]
	[DataContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
	[KnownType(typeof(VeltaTra.Model.DataContract.AutresTiers))]
	public abstract class Tiers : INotifyPropertyChanged 
    {
		// Fields
		private TypeTiers _typeTiers;
		/// <summary>
		/// Each field backs exactly one property below. Code inside the class that assigns a field
		/// directly changes the value without raising PropertyChanged, so bound listeners would not
		/// see it.
		/// </summary>
		private string _numeroTiers;
		private string _numeroTiersPayeur;
		private short _idCategorieComptable;
		private short _idCategorieTarifaire;
		private int _idModeleReglement;
		private string _intitule;
		private string _qualite;
		private string _abrege;
		private string _contact;
		private string _compteCollectif;
		private string _adresse;
		private string _complement;
		private string _codePostal;
		private string _ville;
		private string _region;
		private string _pays;
		private string _telephone;
		private string _fax;
		private string _email;
		private string _siteWeb;
		private string _numeroSiret;
		private string _numeroTva;
		private string _codeEdi;
		private string _codeNAF;
		private string _commentaire;
		private LangueSage _langue;
		private bool _estEnSommeil;
		private int _idDepot;
		private string _numeroCentraleAchat;
		private bool _cessionCreance;
		private decimal _encoursAutorise;
		private short _idRisque;
		private ModeControleEnCours _modeControleEnCours;
		private bool _automatiserEcritureMultiEcheances;
		private bool _autorisationLettrageAutomatique;
		private bool _exclureRappelsReleve;
		private string _facebook;
		private string _linkedIn;
		/// <summary>
		/// Holds whatever reference the InfosLibres setter received. Changes made inside that list
		/// never pass through the setter, so they raise no PropertyChanged for InfosLibres.
		/// </summary>
		private ListInfoLibre _infosLibres;
		private string _createur;
		private DateTime _dateModification;
		private bool _exclureTraitementMarketing;
		private bool _gdprActif;
		private short _idDevise;
		private string _statistique01;
		private string _statistique02;
		private string _statistique03;
		private string _statistique04;
		private string _statistique05;
		private string _statistique06;
		private string _statistique07;
		private string _statistique08;
		private string _statistique09;
		private string _statistique10;
		private short _facture;
		private bool _saut;
		private short _analytique;
		private string _codeAffaire;
		private DateTime _dateCreation;
		private string _utilisateurCreateur;
		private string _erpKey;
		/// <summary>
		/// The fields from here to the end back the protected internal properties, which have no
		/// DataMember. After deserialization they hold their type defaults (0, false or null),
		/// because they are never read from the payload.
		/// </summary>
		private decimal _assuranceCredit;
		private short _prioriteLivraison;
		private short _delaiTransport;
		private decimal _tauxRemise;
		private decimal _tauxEscompte;
		private bool _factureParBonLivraison;
		private short _idModeExpedition;
		private bool _nePasAppliquerPenaliteRetard;
		private int _idRepresentant;
		private short _idPeriodicite;
		private bool _autorisationLivraisonPartielle;
		private short _delaiApprovisionnement;
		private short _idConditionLivraison;
		private bool _estProspect;
		private JoursCochable _joursCommande;
		private JoursCochable _joursLivraison;
		private int _idCalendrier;
		private decimal _tauxReleve;
		private decimal _tauxRFA;
		private TypeCodeEDI _typeCodeEDI;
		private FactureElectroniqueAssujettissement _factureElectoniqueAssujettissementTVA;
		private FactureElectroniqueAutreIdentifiantType _factureElectroniqueAutreIdentifiantType;
		private string _factureElectroniqueAutreIdentifiantValeur;
		private FactureElectroniqueTypeEntite _factureElectroniqueTypeEntite;
		private FactureElectroniqueControleEmission _factureElectroniqueControleEmission;

		// Constructors
		public Tiers(){}

		// Events
		[field: NonSerializedAttribute()]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		// Functions
		protected void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			// Copying the delegate to a local first means that a subscriber removing itself on
			// another thread between the null check and the call cannot leave a null delegate to
			// be invoked.
			System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
			// With no subscribers the event field is null, as it is right after deserialization,
			// and the change passes silently.
			if (handler != null)
			{
				// Handlers run synchronously on the setter's thread after the field is already
				// updated, so a handler reading the property sees the new value. If a handler
				// throws, the exception leaves the setter with the new value already stored.
				handler(this, eventArgs);
			}
		}

		// Properties
		[DataMember(Order=0)]
		public TypeTiers TypeTiers
		{
			get { return _typeTiers; }
			// The setter is protected, so only derived classes assign it in code. The serializer
			// still fills it from the payload because the member is a DataMember, and with Order 0
			// it is written first.
			protected set { if (_typeTiers == value) return; _typeTiers = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeTiers))); }
		}
		[DataMember(Order=1)]
		public string NumeroTiers
		{
			get { return _numeroTiers; }
			// Ordinal comparison is case-sensitive. Changing "ab" to "AB" stores the new value and
			// raises the event, while assigning the identical string returns before anything
			// happens.
			set { if (string.Equals(_numeroTiers, value, StringComparison.Ordinal)) return; _numeroTiers = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroTiers))); }
		}
		[DataMember(Order=2)]
		public string NumeroTiersPayeur
		{
			get { return _numeroTiersPayeur; }
			// Nothing ties this value to NumeroTiers. Any string is accepted here, including null
			// or the same value as NumeroTiers.
			set { if (string.Equals(_numeroTiersPayeur, value, StringComparison.Ordinal)) return; _numeroTiersPayeur = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroTiersPayeur))); }
		}
		[DataMember(Order=3)]
		public short IdCategorieComptable
		{
			get { return _idCategorieComptable; }
			// A short field defaults to 0 on a fresh instance. Setting 0 on such an instance
			// returns early and raises no event.
			set { if (_idCategorieComptable == value) return; _idCategorieComptable = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdCategorieComptable))); }
		}
		[DataMember(Order=4)]
		public short IdCategorieTarifaire
		{
			get { return _idCategorieTarifaire; }
			set { if (_idCategorieTarifaire == value) return; _idCategorieTarifaire = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdCategorieTarifaire))); }
		}
		/// <summary>
		/// Orders 5 and 6 are not used. The serializer sorts members by Order value, so the gap is
		/// harmless, but renumbering any member changes the element sequence that a peer expecting
		/// the old order reads.
		/// </summary>
		[DataMember(Order=7)]
		public int IdModeleReglement
		{
			get { return _idModeleReglement; }
			// Only a differing int triggers the store and the notification. Repeated assignments
			// of the same value are ignored.
			set { if (_idModeleReglement == value) return; _idModeleReglement = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdModeleReglement))); }
		}
		[DataMember(Order=8)]
		public string Intitule
		{
			get { return _intitule; }
			// Null and the empty string count as different under string.Equals. Replacing a null
			// value with "" therefore raises PropertyChanged even though a bound text box may show
			// no difference.
			set { if (string.Equals(_intitule, value, StringComparison.Ordinal)) return; _intitule = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Intitule))); }
		}
		[DataMember(Order=9)]
		public string Qualite
		{
			get { return _qualite; }
			set { if (string.Equals(_qualite, value, StringComparison.Ordinal)) return; _qualite = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Qualite))); }
		}
		[DataMember(Order=10)]
		public string Abrege
		{
			get { return _abrege; }
			// Stored as given, with no trimming or length limit applied by the setter.
			set { if (string.Equals(_abrege, value, StringComparison.Ordinal)) return; _abrege = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Abrege))); }
		}
		[DataMember(Order=11)]
		public string Contact
		{
			get { return _contact; }
			set { if (string.Equals(_contact, value, StringComparison.Ordinal)) return; _contact = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Contact))); }
		}
		[DataMember(Order=12)]
		public string CompteCollectif
		{
			get { return _compteCollectif; }
			// Follows the same ordinal compare-store-notify pattern as the other string
			// properties, with no format check on the value.
			set { if (string.Equals(_compteCollectif, value, StringComparison.Ordinal)) return; _compteCollectif = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CompteCollectif))); }
		}
		[DataMember(Order=13)]
		public string Adresse
		{
			get { return _adresse; }
			// Address lines are plain strings. Whitespace-only differences, such as a trailing
			// space, count as a change and raise the event.
			set { if (string.Equals(_adresse, value, StringComparison.Ordinal)) return; _adresse = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Adresse))); }
		}
		[DataMember(Order=14)]
		public string Complement
		{
			get { return _complement; }
			set { if (string.Equals(_complement, value, StringComparison.Ordinal)) return; _complement = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Complement))); }
		}
		[DataMember(Order=15)]
		public string CodePostal
		{
			get { return _codePostal; }
			// Kept as a string, so leading zeros survive. "01000" is stored and serialized exactly
			// as "01000", not as the number 1000.
			set { if (string.Equals(_codePostal, value, StringComparison.Ordinal)) return; _codePostal = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodePostal))); }
		}
		[DataMember(Order=16)]
		public string Ville
		{
			get { return _ville; }
			set { if (string.Equals(_ville, value, StringComparison.Ordinal)) return; _ville = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Ville))); }
		}
		[DataMember(Order=17)]
		public string Region
		{
			get { return _region; }
			set { if (string.Equals(_region, value, StringComparison.Ordinal)) return; _region = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Region))); }
		}
		[DataMember(Order=18)]
		public string Pays
		{
			get { return _pays; }
			// The setter accepts any text and does not check it against a list of values.
			set { if (string.Equals(_pays, value, StringComparison.Ordinal)) return; _pays = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Pays))); }
		}
		[DataMember(Order=19)]
		public string Telephone
		{
			get { return _telephone; }
			set { if (string.Equals(_telephone, value, StringComparison.Ordinal)) return; _telephone = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Telephone))); }
		}
		[DataMember(Order=20)]
		public string Fax
		{
			get { return _fax; }
			set { if (string.Equals(_fax, value, StringComparison.Ordinal)) return; _fax = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Fax))); }
		}
		[DataMember(Order=21)]
		public string Email
		{
			get { return _email; }
			// No format validation happens here. An address without "@" is stored and raises the
			// event like any other change.
			set { if (string.Equals(_email, value, StringComparison.Ordinal)) return; _email = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Email))); }
		}
		[DataMember(Order=22)]
		public string SiteWeb
		{
			get { return _siteWeb; }
			set { if (string.Equals(_siteWeb, value, StringComparison.Ordinal)) return; _siteWeb = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(SiteWeb))); }
		}
		[DataMember(Order=23)]
		public string NumeroSiret
		{
			get { return _numeroSiret; }
			// Case differences in an identifier string still count as a change under ordinal
			// comparison.
			set { if (string.Equals(_numeroSiret, value, StringComparison.Ordinal)) return; _numeroSiret = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroSiret))); }
		}
		[DataMember(Order=24)]
		public string NumeroTva
		{
			get { return _numeroTva; }
			set { if (string.Equals(_numeroTva, value, StringComparison.Ordinal)) return; _numeroTva = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroTva))); }
		}
		[DataMember(Order=25)]
		public string CodeEdi
		{
			get { return _codeEdi; }
			// Accepts any string including null. Null stays null through serialization.
			set { if (string.Equals(_codeEdi, value, StringComparison.Ordinal)) return; _codeEdi = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeEdi))); }
		}
		[DataMember(Order=26)]
		public string CodeNAF
		{
			get { return _codeNAF; }
			set { if (string.Equals(_codeNAF, value, StringComparison.Ordinal)) return; _codeNAF = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeNAF))); }
		}
		[DataMember(Order=27)]
		public string Commentaire
		{
			get { return _commentaire; }
			// Free text of any length is accepted. Only an exact ordinal match with the current
			// value suppresses the event.
			set { if (string.Equals(_commentaire, value, StringComparison.Ordinal)) return; _commentaire = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Commentaire))); }
		}
		[DataMember(Order=28)]
		public LangueSage Langue
		{
			get { return _langue; }
			// Compared with ==, so only a different value of this type stores and notifies.
			set { if (_langue == value) return; _langue = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Langue))); }
		}
		[DataMember(Order=29)]
		public bool EstEnSommeil
		{
			get { return _estEnSommeil; }
			// A bool toggles at most once per distinct assignment. Setting true twice raises the
			// event only the first time.
			set { if (_estEnSommeil == value) return; _estEnSommeil = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstEnSommeil))); }
		}
        [DataMember(Order = 30)]
        public int IdDepot
        {
            get { return _idDepot; }
            // Serialized as Order 30, and it defaults to 0 when the payload omits it.
            set { if (_idDepot == value) return; _idDepot = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdDepot))); }
        }
		[DataMember(Order=31)]
		public string NumeroCentraleAchat
		{
			get { return _numeroCentraleAchat; }
			// Same ordinal compare-store-notify sequence as the other string members.
			set { if (string.Equals(_numeroCentraleAchat, value, StringComparison.Ordinal)) return; _numeroCentraleAchat = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NumeroCentraleAchat))); }
		}
		[DataMember(Order=32)]
		public bool CessionCreance
		{
			get { return _cessionCreance; }
			// Defaults to false. Setting false on a fresh instance raises nothing.
			set { if (_cessionCreance == value) return; _cessionCreance = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CessionCreance))); }
		}
        /// <summary>
        /// Orders 33 and 34 are skipped. The serializer only needs ascending values, so the jump
        /// from 32 to 35 does not change behaviour.
        /// </summary>
        [DataMember(Order = 35)]
        public decimal EncoursAutorise
        {
            get { return _encoursAutorise; }
            // decimal.Equals compares numeric value and ignores scale. Going from 1.0m to 1.00m
            // returns early, so the field keeps 1.0m and its single decimal place.
            set { if (decimal.Equals(_encoursAutorise, value)) return; _encoursAutorise = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EncoursAutorise))); }
        }
		[DataMember(Order=36)]
		public short IdRisque
		{
			get { return _idRisque; }
			// A short identifier, so assigned values lie between -32768 and 32767.
			set { if (_idRisque == value) return; _idRisque = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdRisque))); }
		}
		[DataMember(Order=37)]
		public ModeControleEnCours ModeControleEnCours
		{
			get { return _modeControleEnCours; }
			// The property shares its type's name. Inside this class, ModeControleEnCours alone
			// refers to the property, not the type.
			set { if (_modeControleEnCours == value) return; _modeControleEnCours = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ModeControleEnCours))); }
		}
        [DataMember(Order = 38)]
        public bool AutomatiserEcritureMultiEcheances
        {
            get { return _automatiserEcritureMultiEcheances; }
            // Notifies only on a real flip of the flag.
            set { if (_automatiserEcritureMultiEcheances == value) return; _automatiserEcritureMultiEcheances = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AutomatiserEcritureMultiEcheances))); }
        }
        [DataMember(Order = 39)]
        public bool AutorisationLettrageAutomatique
        {
            get { return _autorisationLettrageAutomatique; }
            // Same bool pattern, serialized at Order 39.
            set { if (_autorisationLettrageAutomatique == value) return; _autorisationLettrageAutomatique = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AutorisationLettrageAutomatique))); }
        }
		[DataMember(Order=40)]
		public bool ExclureRappelsReleve
		{
			get { return _exclureRappelsReleve; }
			// Same bool pattern, serialized at Order 40.
			set { if (_exclureRappelsReleve == value) return; _exclureRappelsReleve = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExclureRappelsReleve))); }
		}
		[DataMember(Order=41)]
		public string Facebook
		{
			get { return _facebook; }
			// Any string is accepted, with no link or format check in the setter.
			set { if (string.Equals(_facebook, value, StringComparison.Ordinal)) return; _facebook = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Facebook))); }
		}
		[DataMember(Order=42)]
		public string LinkedIn
		{
			get { return _linkedIn; }
			set { if (string.Equals(_linkedIn, value, StringComparison.Ordinal)) return; _linkedIn = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(LinkedIn))); }
		}
		[DataMember(Order=43)]
		public ListInfoLibre InfosLibres
		{
			get { return _infosLibres; }
			// object.Equals returns true when both sides are null or are the same reference, and
			// otherwise defers to the list's own Equals. Whether a different list with equal
			// contents raises the event depends on ListInfoLibre.
			set { if (object.Equals(_infosLibres, value)) return; _infosLibres = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(InfosLibres))); }
		}
		[DataMember(Order=44)]
		public string Createur
		{
			get { return _createur; }
			// Set like any other string member. Nothing here fills it automatically.
			set { if (string.Equals(_createur, value, StringComparison.Ordinal)) return; _createur = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Createur))); }
		}
		[DataMember(Order=45)]
		public DateTime DateModification
		{
			get { return _dateModification; }
			// DateTime.Equals compares ticks only and ignores Kind. A Utc value with the same
			// ticks as the stored Local value returns early, and the stored Kind is kept.
			set { if (DateTime.Equals(_dateModification, value)) return; _dateModification = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateModification))); }
		}
		[DataMember(Order=46)]
		public bool ExclureTraitementMarketing
		{
			get { return _exclureTraitementMarketing; }
			// Same bool pattern, serialized at Order 46.
			set { if (_exclureTraitementMarketing == value) return; _exclureTraitementMarketing = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ExclureTraitementMarketing))); }
		}
		[DataMember(Order=47)]
		public bool GDPRActif
		{
			get { return _gdprActif; }
			// Same bool pattern, serialized at Order 47.
			set { if (_gdprActif == value) return; _gdprActif = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(GDPRActif))); }
		}
		/// <summary>
		/// Order 48 is not used between GDPRActif and this member.
		/// </summary>
		[DataMember(Order=49)]
		public short IdDevise
		{
			get { return _idDevise; }
			// Defaults to 0 when absent from the payload, like the other short identifiers.
			set { if (_idDevise == value) return; _idDevise = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdDevise))); }
		}
		/// <summary>
		/// Ten parallel string slots, Statistique01 to Statistique10, take consecutive Orders 50 to
		/// 59. Each one behaves independently with the same ordinal equality check.
		/// </summary>
		[DataMember(Order=50)]
		public string Statistique01
		{
			get { return _statistique01; }
			set { if (string.Equals(_statistique01, value, StringComparison.Ordinal)) return; _statistique01 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique01))); }
		}
		[DataMember(Order=51)]
		public string Statistique02
		{
			get { return _statistique02; }
			set { if (string.Equals(_statistique02, value, StringComparison.Ordinal)) return; _statistique02 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique02))); }
		}
		[DataMember(Order=52)]
		public string Statistique03
		{
			get { return _statistique03; }
			set { if (string.Equals(_statistique03, value, StringComparison.Ordinal)) return; _statistique03 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique03))); }
		}
		[DataMember(Order=53)]
		public string Statistique04
		{
			get { return _statistique04; }
			set { if (string.Equals(_statistique04, value, StringComparison.Ordinal)) return; _statistique04 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique04))); }
		}
		[DataMember(Order=54)]
		public string Statistique05
		{
			get { return _statistique05; }
			set { if (string.Equals(_statistique05, value, StringComparison.Ordinal)) return; _statistique05 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique05))); }
		}
		[DataMember(Order=55)]
		public string Statistique06
		{
			get { return _statistique06; }
			set { if (string.Equals(_statistique06, value, StringComparison.Ordinal)) return; _statistique06 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique06))); }
		}
		[DataMember(Order=56)]
		public string Statistique07
		{
			get { return _statistique07; }
			set { if (string.Equals(_statistique07, value, StringComparison.Ordinal)) return; _statistique07 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique07))); }
		}
		[DataMember(Order=57)]
		public string Statistique08
		{
			get { return _statistique08; }
			set { if (string.Equals(_statistique08, value, StringComparison.Ordinal)) return; _statistique08 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique08))); }
		}
		[DataMember(Order=58)]
		public string Statistique09
		{
			get { return _statistique09; }
			set { if (string.Equals(_statistique09, value, StringComparison.Ordinal)) return; _statistique09 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique09))); }
		}
		[DataMember(Order=59)]
		public string Statistique10
		{
			get { return _statistique10; }
			// The last of the ten slots, at Order 59.
			set { if (string.Equals(_statistique10, value, StringComparison.Ordinal)) return; _statistique10 = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Statistique10))); }
		}
        [DataMember(Order = 60)]
        public short Facture
        {
            get { return _facture; }
            // Despite the name, this is a short, so only small integral values up to 32767 fit.
            set { if (_facture == value) return; _facture = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Facture))); }
        }
        [DataMember(Order = 61)]
        public bool Saut
        {
            get { return _saut; }
            // Same bool pattern, serialized at Order 61.
            set { if (_saut == value) return; _saut = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Saut))); }
        }
        [DataMember(Order = 62)]
        public short Analytique
        {
            get { return _analytique; }
            // A short serialized at Order 62, defaulting to 0.
            set { if (_analytique == value) return; _analytique = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(Analytique))); }
        }
        [DataMember(Order = 63)]
        public string CodeAffaire
        {
            get { return _codeAffaire; }
            // Same ordinal string pattern, serialized at Order 63.
            set { if (string.Equals(_codeAffaire, value, StringComparison.Ordinal)) return; _codeAffaire = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(CodeAffaire))); }
        }
        [DataMember(Order = 64)]
        public DateTime DateCreation
        {
            get { return _dateCreation; }
            // Same tick-only equality as DateModification. Nothing links the two dates or sets
            // either automatically.
            set { if (DateTime.Equals(_dateCreation, value)) return; _dateCreation = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DateCreation))); }
        }
        [DataMember(Order = 65)]
        public string UtilisateurCreateur
        {
            get { return _utilisateurCreateur; }
            // A separate string from Createur. Each property has its own backing field and
            // notification.
            set { if (string.Equals(_utilisateurCreateur, value, StringComparison.Ordinal)) return; _utilisateurCreateur = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(UtilisateurCreateur))); }
        }
        [DataMember(Order = 66)]
        public string ErpKey
        {
            get { return _erpKey; }
            // The last serialized member, at Order 66. Any DataMember added later needs a higher
            // Order to keep the existing element sequence unchanged.
            set { if (string.Equals(_erpKey, value, StringComparison.Ordinal)) return; _erpKey = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(ErpKey))); }
        }
        /// <summary>
        /// From here on, properties are protected internal without DataMember. Derived classes and
        /// code in the same assembly can use them, but they are neither written nor read by the
        /// serializer.
        /// </summary>
        protected internal Decimal AssuranceCredit
        {
            get { return _assuranceCredit; }
            set { if (decimal.Equals(_assuranceCredit, value)) return; _assuranceCredit = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AssuranceCredit))); }
        }
        protected internal Int16 PrioriteLivraison
        {
            get { return _prioriteLivraison; }
            // Notifies like the serialized members, so in-memory bindings still see changes even
            // though the value never leaves the process through the contract.
            set { if (_prioriteLivraison == value) return; _prioriteLivraison = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(PrioriteLivraison))); }
        }
        protected internal Int16 DelaiTransport
        {
            get { return _delaiTransport; }
            set { if (_delaiTransport == value) return; _delaiTransport = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DelaiTransport))); }
        }
        protected internal Decimal TauxRemise
        {
            get { return _tauxRemise; }
            // Also uses value equality, so 5m and 5.00m count as the same rate and the first scale
            // stored is kept.
            set { if (decimal.Equals(_tauxRemise, value)) return; _tauxRemise = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TauxRemise))); }
        }
        protected internal Decimal TauxEscompte
        {
            get { return _tauxEscompte; }
            // Same decimal pattern as TauxRemise.
            set { if (decimal.Equals(_tauxEscompte, value)) return; _tauxEscompte = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TauxEscompte))); }
        }
        protected internal Boolean FactureParBonLivraison
        {
            get { return _factureParBonLivraison; }
            // Same bool pattern, kept in memory only.
            set { if (_factureParBonLivraison == value) return; _factureParBonLivraison = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FactureParBonLivraison))); }
        }
        protected internal Int16 IdModeExpedition
        {
            get { return _idModeExpedition; }
            set { if (_idModeExpedition == value) return; _idModeExpedition = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdModeExpedition))); }
        }
        protected internal Boolean NePasAppliquerPenaliteRetard
        {
            get { return _nePasAppliquerPenaliteRetard; }
            set { if (_nePasAppliquerPenaliteRetard == value) return; _nePasAppliquerPenaliteRetard = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(NePasAppliquerPenaliteRetard))); }
        }
        protected internal Int32 IdRepresentant
        {
            get { return _idRepresentant; }
            // Unlike most identifiers here this is an int, so it has the full Int32 range.
            set { if (_idRepresentant == value) return; _idRepresentant = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdRepresentant))); }
        }
        protected internal Int16 IdPeriodicite
        {
            get { return _idPeriodicite; }
            set { if (_idPeriodicite == value) return; _idPeriodicite = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdPeriodicite))); }
        }
        protected internal Boolean AutorisationLivraisonPartielle
        {
            get { return _autorisationLivraisonPartielle; }
            set { if (_autorisationLivraisonPartielle == value) return; _autorisationLivraisonPartielle = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(AutorisationLivraisonPartielle))); }
        }
        protected internal Int16 DelaiApprovisionnement
        {
            get { return _delaiApprovisionnement; }
            // A short value. The setter applies no sign or range check beyond the type's own
            // limits.
            set { if (_delaiApprovisionnement == value) return; _delaiApprovisionnement = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(DelaiApprovisionnement))); }
        }
        protected internal Int16 IdConditionLivraison
        {
            get { return _idConditionLivraison; }
            set { if (_idConditionLivraison == value) return; _idConditionLivraison = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdConditionLivraison))); }
        }
        protected internal Boolean EstProspect
        {
            get { return _estProspect; }
            // Not serialized, so it reads false after deserialization whatever the sender held.
            set { if (_estProspect == value) return; _estProspect = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(EstProspect))); }
        }
        protected internal JoursCochable JoursCommande
        {
            get { return _joursCommande; }
            // Compared through object.Equals, so whether two distinct instances with the same
            // content suppress the event depends on how JoursCochable defines equality.
            set { if (object.Equals(_joursCommande, value)) return; _joursCommande = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(JoursCommande))); }
        }
        protected internal JoursCochable JoursLivraison
        {
            get { return _joursLivraison; }
            // Same comparison as JoursCommande, on its own backing field.
            set { if (object.Equals(_joursLivraison, value)) return; _joursLivraison = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(JoursLivraison))); }
        }
        protected internal Int32 IdCalendrier
        {
            get { return _idCalendrier; }
            set { if (_idCalendrier == value) return; _idCalendrier = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(IdCalendrier))); }
        }
        protected internal Decimal TauxReleve
        {
            get { return _tauxReleve; }
            // Same decimal value equality as the other rates.
            set { if (decimal.Equals(_tauxReleve, value)) return; _tauxReleve = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TauxReleve))); }
        }
        protected internal Decimal TauxRFA
        {
            get { return _tauxRFA; }
            set { if (decimal.Equals(_tauxRFA, value)) return; _tauxRFA = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TauxRFA))); }
        }
        protected internal TypeCodeEDI TypeCodeEDI
        {
            get { return _typeCodeEDI; }
            // Compared with ==, so only a different value stores and notifies.
            set { if (_typeCodeEDI == value) return; _typeCodeEDI = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(TypeCodeEDI))); }
        }
        protected internal FactureElectroniqueAssujettissement FactureElectoniqueAssujettissementTVA
        {
            get { return _factureElectoniqueAssujettissementTVA; }
            // The property keeps the spelling of its field, and nameof reports that exact name to
            // listeners.
            set { if (_factureElectoniqueAssujettissementTVA == value) return; _factureElectoniqueAssujettissementTVA = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FactureElectoniqueAssujettissementTVA))); }
        }
        protected internal FactureElectroniqueAutreIdentifiantType FactureElectroniqueAutreIdentifiantType
        {
            get { return _factureElectroniqueAutreIdentifiantType; }
            set { if (_factureElectroniqueAutreIdentifiantType == value) return; _factureElectroniqueAutreIdentifiantType = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FactureElectroniqueAutreIdentifiantType))); }
        }
        protected internal String FactureElectroniqueAutreIdentifiantValeur
        {
            get { return _factureElectroniqueAutreIdentifiantValeur; }
            // Ordinal comparison, as for the serialized strings, but this value is kept in memory
            // only.
            set { if (string.Equals(_factureElectroniqueAutreIdentifiantValeur, value, StringComparison.Ordinal)) return; _factureElectroniqueAutreIdentifiantValeur = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FactureElectroniqueAutreIdentifiantValeur))); }
        }
        protected internal FactureElectroniqueTypeEntite FactureElectroniqueTypeEntite
        {
            get { return _factureElectroniqueTypeEntite; }
            // Same == pattern, not serialized.
            set { if (_factureElectroniqueTypeEntite == value) return; _factureElectroniqueTypeEntite = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FactureElectroniqueTypeEntite))); }
        }
        protected internal FactureElectroniqueControleEmission FactureElectroniqueControleEmission
        {
            get { return _factureElectroniqueControleEmission; }
            // The last member. Like every other setter it updates the field before notifying, so
            // handlers always read the new value.
            set { if (_factureElectroniqueControleEmission == value) return; _factureElectroniqueControleEmission = value; OnPropertyChanged(new PropertyChangedEventArgs(nameof(FactureElectroniqueControleEmission))); }
        }
	}
}
