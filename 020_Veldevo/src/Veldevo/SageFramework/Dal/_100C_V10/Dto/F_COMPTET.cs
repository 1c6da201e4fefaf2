/*
 * Holds one record's column values as a change-notifying object derived from SageObjectV1. Each
 * public property wraps a private backing field. Its setter stores a new value and calls the
 * inherited OnPropertyChanged with the property's own name. Initialize overrides the base method
 * and resets the properties through those public setters rather than through the fields, so the
 * reset goes through the same equality checks and notifications as any other assignment. A setter
 * compares the old and new values with != and skips both the store and the notification when they
 * are equal, unless the inherited IsInitializing flag is true; in that case it always stores and
 * notifies. After Initialize, strings are null, numeric properties are zero, dates hold
 * SqlDateTime.MinValue and cbCreationUser is null, while CT_Num is the one string given
 * string.Empty.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
	/// <summary>
	/// Internal, so only code in the same assembly can create or bind to it. The only base-class
	/// members this class uses are Initialize, IsInitializing and OnPropertyChanged.
	/// </summary>
	internal class F_COMPTET: SageObjectV1
	{
		/// <summary>
		/// Each line below goes through a public setter, so each is subject to that setter's
		/// equality check. If IsInitializing is false and a property already holds its default, no
		/// notification fires for it. Calling Initialize on an object that already carries values
		/// therefore notifies only for the properties that actually change, unless the base class
		/// has IsInitializing set while this runs. A property missing from this list keeps whatever
		/// value it had before the call.
		/// </summary>
		override public void Initialize()
		{
			// The only string reset to a non-null value, so code reading CT_Num right after
			// Initialize can call string members on it without a null check, until something
			// assigns null.
			this.CT_Num=string.Empty;
			// The other strings reset to null, not to an empty string. A later assignment of ""
			// therefore counts as a change and raises a notification, because null != "" is true.
			this.CT_Intitule=null;
			// CT_Type is Int16? but is reset to 0, not null, so HasValue is true after Initialize.
			// A later assignment of null counts as a change, since 0 != null is true for nullable
			// values.
			this.CT_Type=(Int16)0;
			this.CG_NumPrinc=null;
			this.CT_Qualite=null;
			this.CT_Classement=null;
			this.CT_Contact=null;
			this.CT_Adresse=null;
			this.CT_Complement=null;
			this.CT_CodePostal=null;
			this.CT_Ville=null;
			this.CT_CodeRegion=null;
			this.CT_Pays=null;
			this.CT_Raccourci=null;
			this.BT_Num=(Int16)0;
			this.N_Devise=(Int16)0;
			this.CT_Ape=null;
			this.CT_Identifiant=null;
			this.CT_Siret=null;
			// The ten numbered CT_Statistique properties are reset one by one, with no loop or
			// array behind them. Changing how many there are means editing both this list and the
			// property declarations.
			this.CT_Statistique01=null;
			this.CT_Statistique02=null;
			this.CT_Statistique03=null;
			this.CT_Statistique04=null;
			this.CT_Statistique05=null;
			this.CT_Statistique06=null;
			this.CT_Statistique07=null;
			this.CT_Statistique08=null;
			this.CT_Statistique09=null;
			this.CT_Statistique10=null;
			this.CT_Commentaire=null;
			// (Decimal)0 has no decimal places. Because decimal equality ignores scale, a later
			// assignment of 0.00m compares equal to it. The setter then keeps 0, and ToString
			// gives "0" rather than "0.00".
			this.CT_Encours=(Decimal)0;
			this.CT_Assurance=(Decimal)0;
			this.CT_NumPayeur=null;
			this.N_Risque=(Int16)0;
			this.CO_No=(Int32)0;
			this.N_CatTarif=(Int16)0;
			this.CT_Taux01=(Decimal)0;
			this.CT_Taux02=(Decimal)0;
			this.CT_Taux03=(Decimal)0;
			this.CT_Taux04=(Decimal)0;
			this.N_CatCompta=(Int16)0;
			this.N_Period=(Int16)0;
			this.CT_Facture=(Int16)0;
			this.CT_BLFact=(Int16)0;
			this.CT_Langue=(Int16)0;
			this.N_Expedition=(Int16)0;
			this.N_Condition=(Int16)0;
			this.CT_Saut=(Int16)0;
			this.CT_Lettrage=(Int16)0;
			this.CT_ValidEch=(Int16)0;
			this.CT_Sommeil=(Int16)0;
			this.DE_No=(Int32)0;
			this.CT_ControlEnc=(Int16)0;
			this.CT_NotRappel=(Int16)0;
			this.N_Analytique=(Int16)0;
			this.CA_Num=null;
			this.CT_Telephone=null;
			this.CT_Telecopie=null;
			this.CT_EMail=null;
			this.CT_Site=null;
			this.CT_Coface=null;
			this.CT_Surveillance=(Int16)0;
			// Date properties start at SqlDateTime.MinValue rather than null, so HasValue is true
			// for them after Initialize. Code that treats a missing date as null will see this
			// value instead.
			this.CT_SvDateCreate=SqlDateTime.MinValue;
			this.CT_SvFormeJuri=null;
			this.CT_SvEffectif=null;
			this.CT_SvCA=(Decimal)0;
			this.CT_SvResultat=(Decimal)0;
			this.CT_SvIncident=(Int16)0;
			this.CT_SvDateIncid=SqlDateTime.MinValue;
			this.CT_SvPrivil=(Int16)0;
			this.CT_SvRegul=null;
			this.CT_SvCotation=null;
			this.CT_SvDateMaj=SqlDateTime.MinValue;
			this.CT_SvObjetMaj=null;
			this.CT_SvDateBilan=SqlDateTime.MinValue;
			this.CT_SvNbMoisBilan=(Int16)0;
			this.N_AnalytiqueIFRS=(Int16)0;
			this.CA_NumIFRS=null;
			this.CT_PrioriteLivr=(Int16)0;
			this.CT_LivrPartielle=(Int16)0;
			this.MR_No=(Int32)0;
			this.CT_NotPenal=(Int16)0;
			this.EB_No=(Int32)0;
			this.CT_NumCentrale=null;
			this.CT_DateFermeDebut=SqlDateTime.MinValue;
			this.CT_DateFermeFin=SqlDateTime.MinValue;
			this.CT_FactureElec=(Int16)0;
			this.CT_TypeNIF=(Int16)0;
			this.CT_RepresentInt=null;
			this.CT_RepresentNIF=null;
			this.CT_EdiCodeType=(Int16)0;
			this.CT_EdiCode=null;
			this.CT_EdiCodeSage=null;
			this.CT_ProfilSoc=(Int16)0;
			this.CT_StatutContrat=(Int16)0;
			this.CT_DateMAJ=SqlDateTime.MinValue;
			this.CT_EchangeRappro=(Int16)0;
			this.CT_EchangeCR=(Int16)0;
			this.PI_NoEchange=(Int32)0;
			this.CT_BonAPayer=(Int16)0;
			this.CT_DelaiTransport=(Int16)0;
			this.CT_DelaiAppro=(Int16)0;
			this.CT_LangueISO2=null;
			this.CT_AnnulationCR=(Int16)0;
			// cbCreateur follows the string rule and resets to null, unlike the cb date properties
			// below, which get SqlDateTime.MinValue.
			this.cbCreateur=null;
			this.cbModification=SqlDateTime.MinValue;
			this.CT_Facebook=null;
			this.CT_LinkedIn=null;
			this.CT_ExclureTrait=(Int16)0;
			this.CT_GDPR=(Int16)0;
			this.CT_Prospect=(Int16)0;
			this.cbCreation=SqlDateTime.MinValue;
			// cbCreationUser is the only nullable value type reset to null. Every other Int16?,
			// Int32?, Decimal? and DateTime? here gets a concrete value, so HasValue is false only
			// for this one after Initialize.
			this.cbCreationUser=null;
			// The seven CT_OrderDay properties, numbered 01 to 07, are separate properties with
			// separate fields. Each is reset on its own line, with nothing indexing them as a set.
			this.CT_OrderDay01=(Int16)0;
			this.CT_OrderDay02=(Int16)0;
			this.CT_OrderDay03=(Int16)0;
			this.CT_OrderDay04=(Int16)0;
			this.CT_OrderDay05=(Int16)0;
			this.CT_OrderDay06=(Int16)0;
			this.CT_OrderDay07=(Int16)0;
			// The seven CT_DeliveryDay properties mirror the CT_OrderDay group: numbered 01 to 07,
			// each reset to 0 individually.
			this.CT_DeliveryDay01=(Int16)0;
			this.CT_DeliveryDay02=(Int16)0;
			this.CT_DeliveryDay03=(Int16)0;
			this.CT_DeliveryDay04=(Int16)0;
			this.CT_DeliveryDay05=(Int16)0;
			this.CT_DeliveryDay06=(Int16)0;
			this.CT_DeliveryDay07=(Int16)0;
			this.CAL_No=(Int32)0;
			this.CT_FEAssujetti=(Int16)0;
			this.CT_FEAutreIdentifType=(Int16)0;
			this.CT_FEAutreIdentifVal=null;
			this.CT_FEEntiteType=(Int16)0;
			this.CT_FEEmission=(Int16)0;
			this.CT_FEApplication=(Int16)0;
			this.CT_FEDateSynchro=SqlDateTime.MinValue;
			this.CT_ModeTest=(Int16)0;
			// Last reset in the list. A property added to the class must also be added here, or
			// Initialize will leave it untouched.
			this.CT_Confiance=(Int16)0;
			}
		/// <summary>
		/// Backing fields are written only by their own setters in this class, since Initialize
		/// also goes through the properties. Before Initialize runs, each field holds the language
		/// default, null, because every field is either a string or a nullable value type.
		/// </summary>
		private string ct_num;
		/// <summary>
		/// The literal passed to OnPropertyChanged must spell this property's name exactly. A
		/// rename that misses the literal would leave listeners receiving a name that no longer
		/// exists.
		/// </summary>
		public string CT_Num
		{
			// The getter returns the field directly and applies no default. Reading CT_Num before
			// Initialize yields null, not string.Empty.
			get {
				return ct_num;
			}
			set {
				// For strings, != compares content ordinally and case-sensitively. Going from
				// "C001" to "c001" counts as a change, but assigning an equal string built
				// elsewhere does not.
				if(ct_num!=value || IsInitializing)
				{
					// The field is stored before the notification is raised, so a handler that
					// reads CT_Num back sees the new value.
					ct_num=value;
					// Reached only when the value differs or IsInitializing is true. Repeated
					// assignments of the same value outside initialization stay silent.
					OnPropertyChanged("CT_Num");
				}
			}
		}
		private string ct_intitule;
		public string CT_Intitule
		{
			get {
				return ct_intitule;
			}
			set {
				if(ct_intitule!=value || IsInitializing)
				{
					ct_intitule=value;
					OnPropertyChanged("CT_Intitule");
				}
			}
		}
		/// <summary>
		/// Nullable Int16 field, so it can hold null as well as any Int16 from -32768 to 32767.
		/// Initialize puts 0 here, not null.
		/// </summary>
		private Int16? ct_type;
		public Int16? CT_Type
		{
			get {
				return ct_type;
			}
			set {
				// Lifted != on Int16? treats two nulls as equal and null versus any number as
				// unequal. Going from 0 to null notifies, while assigning null when the field is
				// already null does not, unless IsInitializing is true.
				if(ct_type!=value || IsInitializing)
				{
					ct_type=value;
					OnPropertyChanged("CT_Type");
				}
			}
		}
		private string cg_numprinc;
		public string CG_NumPrinc
		{
			get {
				return cg_numprinc;
			}
			set {
				if(cg_numprinc!=value || IsInitializing)
				{
					cg_numprinc=value;
					OnPropertyChanged("CG_NumPrinc");
				}
			}
		}
		private string ct_qualite;
		public string CT_Qualite
		{
			get {
				return ct_qualite;
			}
			set {
				if(ct_qualite!=value || IsInitializing)
				{
					ct_qualite=value;
					OnPropertyChanged("CT_Qualite");
				}
			}
		}
		private string ct_classement;
		public string CT_Classement
		{
			get {
				return ct_classement;
			}
			set {
				if(ct_classement!=value || IsInitializing)
				{
					ct_classement=value;
					OnPropertyChanged("CT_Classement");
				}
			}
		}
		private string ct_contact;
		public string CT_Contact
		{
			get {
				return ct_contact;
			}
			set {
				if(ct_contact!=value || IsInitializing)
				{
					ct_contact=value;
					OnPropertyChanged("CT_Contact");
				}
			}
		}
		private string ct_adresse;
		public string CT_Adresse
		{
			get {
				return ct_adresse;
			}
			set {
				if(ct_adresse!=value || IsInitializing)
				{
					ct_adresse=value;
					OnPropertyChanged("CT_Adresse");
				}
			}
		}
		private string ct_complement;
		public string CT_Complement
		{
			get {
				return ct_complement;
			}
			set {
				if(ct_complement!=value || IsInitializing)
				{
					ct_complement=value;
					OnPropertyChanged("CT_Complement");
				}
			}
		}
		private string ct_codepostal;
		public string CT_CodePostal
		{
			get {
				return ct_codepostal;
			}
			set {
				if(ct_codepostal!=value || IsInitializing)
				{
					ct_codepostal=value;
					OnPropertyChanged("CT_CodePostal");
				}
			}
		}
		private string ct_ville;
		public string CT_Ville
		{
			get {
				return ct_ville;
			}
			set {
				if(ct_ville!=value || IsInitializing)
				{
					ct_ville=value;
					OnPropertyChanged("CT_Ville");
				}
			}
		}
		private string ct_coderegion;
		public string CT_CodeRegion
		{
			get {
				return ct_coderegion;
			}
			set {
				if(ct_coderegion!=value || IsInitializing)
				{
					ct_coderegion=value;
					OnPropertyChanged("CT_CodeRegion");
				}
			}
		}
		private string ct_pays;
		public string CT_Pays
		{
			get {
				return ct_pays;
			}
			set {
				if(ct_pays!=value || IsInitializing)
				{
					ct_pays=value;
					OnPropertyChanged("CT_Pays");
				}
			}
		}
		private string ct_raccourci;
		public string CT_Raccourci
		{
			get {
				return ct_raccourci;
			}
			set {
				if(ct_raccourci!=value || IsInitializing)
				{
					ct_raccourci=value;
					OnPropertyChanged("CT_Raccourci");
				}
			}
		}
		private Int16? bt_num;
		public Int16? BT_Num
		{
			get {
				return bt_num;
			}
			set {
				if(bt_num!=value || IsInitializing)
				{
					bt_num=value;
					OnPropertyChanged("BT_Num");
				}
			}
		}
		private Int16? n_devise;
		public Int16? N_Devise
		{
			get {
				return n_devise;
			}
			set {
				if(n_devise!=value || IsInitializing)
				{
					n_devise=value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		private string ct_ape;
		public string CT_Ape
		{
			get {
				return ct_ape;
			}
			set {
				if(ct_ape!=value || IsInitializing)
				{
					ct_ape=value;
					OnPropertyChanged("CT_Ape");
				}
			}
		}
		private string ct_identifiant;
		public string CT_Identifiant
		{
			get {
				return ct_identifiant;
			}
			set {
				if(ct_identifiant!=value || IsInitializing)
				{
					ct_identifiant=value;
					OnPropertyChanged("CT_Identifiant");
				}
			}
		}
		private string ct_siret;
		public string CT_Siret
		{
			get {
				return ct_siret;
			}
			set {
				if(ct_siret!=value || IsInitializing)
				{
					ct_siret=value;
					OnPropertyChanged("CT_Siret");
				}
			}
		}
		/// <summary>
		/// The numbered statistic strings are stored as given. The setter checks neither length nor
		/// content, and null is accepted like any other value.
		/// </summary>
		private string ct_statistique01;
		public string CT_Statistique01
		{
			get {
				return ct_statistique01;
			}
			set {
				if(ct_statistique01!=value || IsInitializing)
				{
					ct_statistique01=value;
					OnPropertyChanged("CT_Statistique01");
				}
			}
		}
		private string ct_statistique02;
		public string CT_Statistique02
		{
			get {
				return ct_statistique02;
			}
			set {
				if(ct_statistique02!=value || IsInitializing)
				{
					ct_statistique02=value;
					OnPropertyChanged("CT_Statistique02");
				}
			}
		}
		private string ct_statistique03;
		public string CT_Statistique03
		{
			get {
				return ct_statistique03;
			}
			set {
				if(ct_statistique03!=value || IsInitializing)
				{
					ct_statistique03=value;
					OnPropertyChanged("CT_Statistique03");
				}
			}
		}
		private string ct_statistique04;
		public string CT_Statistique04
		{
			get {
				return ct_statistique04;
			}
			set {
				if(ct_statistique04!=value || IsInitializing)
				{
					ct_statistique04=value;
					OnPropertyChanged("CT_Statistique04");
				}
			}
		}
		private string ct_statistique05;
		public string CT_Statistique05
		{
			get {
				return ct_statistique05;
			}
			set {
				if(ct_statistique05!=value || IsInitializing)
				{
					ct_statistique05=value;
					OnPropertyChanged("CT_Statistique05");
				}
			}
		}
		private string ct_statistique06;
		public string CT_Statistique06
		{
			get {
				return ct_statistique06;
			}
			set {
				if(ct_statistique06!=value || IsInitializing)
				{
					ct_statistique06=value;
					OnPropertyChanged("CT_Statistique06");
				}
			}
		}
		private string ct_statistique07;
		public string CT_Statistique07
		{
			get {
				return ct_statistique07;
			}
			set {
				if(ct_statistique07!=value || IsInitializing)
				{
					ct_statistique07=value;
					OnPropertyChanged("CT_Statistique07");
				}
			}
		}
		private string ct_statistique08;
		public string CT_Statistique08
		{
			get {
				return ct_statistique08;
			}
			set {
				if(ct_statistique08!=value || IsInitializing)
				{
					ct_statistique08=value;
					OnPropertyChanged("CT_Statistique08");
				}
			}
		}
		private string ct_statistique09;
		public string CT_Statistique09
		{
			get {
				return ct_statistique09;
			}
			set {
				if(ct_statistique09!=value || IsInitializing)
				{
					ct_statistique09=value;
					OnPropertyChanged("CT_Statistique09");
				}
			}
		}
		private string ct_statistique10;
		public string CT_Statistique10
		{
			get {
				return ct_statistique10;
			}
			set {
				if(ct_statistique10!=value || IsInitializing)
				{
					ct_statistique10=value;
					OnPropertyChanged("CT_Statistique10");
				}
			}
		}
		private string ct_commentaire;
		public string CT_Commentaire
		{
			get {
				return ct_commentaire;
			}
			set {
				if(ct_commentaire!=value || IsInitializing)
				{
					ct_commentaire=value;
					OnPropertyChanged("CT_Commentaire");
				}
			}
		}
		/// <summary>
		/// Decimal? backing field. Initialize gives it 0 with no decimal places, so a value read
		/// back keeps whatever scale was last actually stored.
		/// </summary>
		private Decimal? ct_encours;
		public Decimal? CT_Encours
		{
			get {
				return ct_encours;
			}
			set {
				// Decimal equality ignores trailing zeros. With 12.5m stored, assigning 12.50m is
				// not a change, so the field keeps 12.5m and no notification fires; assigning
				// 12.51m does notify.
				if(ct_encours!=value || IsInitializing)
				{
					ct_encours=value;
					OnPropertyChanged("CT_Encours");
				}
			}
		}
		private Decimal? ct_assurance;
		public Decimal? CT_Assurance
		{
			get {
				return ct_assurance;
			}
			set {
				if(ct_assurance!=value || IsInitializing)
				{
					ct_assurance=value;
					OnPropertyChanged("CT_Assurance");
				}
			}
		}
		private string ct_numpayeur;
		public string CT_NumPayeur
		{
			get {
				return ct_numpayeur;
			}
			set {
				if(ct_numpayeur!=value || IsInitializing)
				{
					ct_numpayeur=value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}
		private Int16? n_risque;
		public Int16? N_Risque
		{
			get {
				return n_risque;
			}
			set {
				if(n_risque!=value || IsInitializing)
				{
					n_risque=value;
					OnPropertyChanged("N_Risque");
				}
			}
		}
		/// <summary>
		/// Int32? with no range check. Any Int32 value, including negative numbers, is stored
		/// as-is. Initialize sets it to 0 rather than null.
		/// </summary>
		private Int32? co_no;
		public Int32? CO_No
		{
			get {
				return co_no;
			}
			set {
				if(co_no!=value || IsInitializing)
				{
					co_no=value;
					OnPropertyChanged("CO_No");
				}
			}
		}
		private Int16? n_cattarif;
		public Int16? N_CatTarif
		{
			get {
				return n_cattarif;
			}
			set {
				if(n_cattarif!=value || IsInitializing)
				{
					n_cattarif=value;
					OnPropertyChanged("N_CatTarif");
				}
			}
		}
		/// <summary>
		/// The four CT_Taux properties are independent Decimal? values. No setter bounds them or
		/// relates one to another, so any decimal, including negatives, is accepted.
		/// </summary>
		private Decimal? ct_taux01;
		public Decimal? CT_Taux01
		{
			get {
				return ct_taux01;
			}
			set {
				if(ct_taux01!=value || IsInitializing)
				{
					ct_taux01=value;
					OnPropertyChanged("CT_Taux01");
				}
			}
		}
		private Decimal? ct_taux02;
		public Decimal? CT_Taux02
		{
			get {
				return ct_taux02;
			}
			set {
				if(ct_taux02!=value || IsInitializing)
				{
					ct_taux02=value;
					OnPropertyChanged("CT_Taux02");
				}
			}
		}
		private Decimal? ct_taux03;
		public Decimal? CT_Taux03
		{
			get {
				return ct_taux03;
			}
			set {
				if(ct_taux03!=value || IsInitializing)
				{
					ct_taux03=value;
					OnPropertyChanged("CT_Taux03");
				}
			}
		}
		private Decimal? ct_taux04;
		public Decimal? CT_Taux04
		{
			get {
				return ct_taux04;
			}
			set {
				if(ct_taux04!=value || IsInitializing)
				{
					ct_taux04=value;
					OnPropertyChanged("CT_Taux04");
				}
			}
		}
		private Int16? n_catcompta;
		public Int16? N_CatCompta
		{
			get {
				return n_catcompta;
			}
			set {
				if(n_catcompta!=value || IsInitializing)
				{
					n_catcompta=value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}
		private Int16? n_period;
		public Int16? N_Period
		{
			get {
				return n_period;
			}
			set {
				if(n_period!=value || IsInitializing)
				{
					n_period=value;
					OnPropertyChanged("N_Period");
				}
			}
		}
		private Int16? ct_facture;
		public Int16? CT_Facture
		{
			get {
				return ct_facture;
			}
			set {
				if(ct_facture!=value || IsInitializing)
				{
					ct_facture=value;
					OnPropertyChanged("CT_Facture");
				}
			}
		}
		private Int16? ct_blfact;
		public Int16? CT_BLFact
		{
			get {
				return ct_blfact;
			}
			set {
				if(ct_blfact!=value || IsInitializing)
				{
					ct_blfact=value;
					OnPropertyChanged("CT_BLFact");
				}
			}
		}
		private Int16? ct_langue;
		public Int16? CT_Langue
		{
			get {
				return ct_langue;
			}
			set {
				if(ct_langue!=value || IsInitializing)
				{
					ct_langue=value;
					OnPropertyChanged("CT_Langue");
				}
			}
		}
		private Int16? n_expedition;
		public Int16? N_Expedition
		{
			get {
				return n_expedition;
			}
			set {
				if(n_expedition!=value || IsInitializing)
				{
					n_expedition=value;
					OnPropertyChanged("N_Expedition");
				}
			}
		}
		private Int16? n_condition;
		public Int16? N_Condition
		{
			get {
				return n_condition;
			}
			set {
				if(n_condition!=value || IsInitializing)
				{
					n_condition=value;
					OnPropertyChanged("N_Condition");
				}
			}
		}
		private Int16? ct_saut;
		public Int16? CT_Saut
		{
			get {
				return ct_saut;
			}
			set {
				if(ct_saut!=value || IsInitializing)
				{
					ct_saut=value;
					OnPropertyChanged("CT_Saut");
				}
			}
		}
		private Int16? ct_lettrage;
		public Int16? CT_Lettrage
		{
			get {
				return ct_lettrage;
			}
			set {
				if(ct_lettrage!=value || IsInitializing)
				{
					ct_lettrage=value;
					OnPropertyChanged("CT_Lettrage");
				}
			}
		}
		private Int16? ct_validech;
		public Int16? CT_ValidEch
		{
			get {
				return ct_validech;
			}
			set {
				if(ct_validech!=value || IsInitializing)
				{
					ct_validech=value;
					OnPropertyChanged("CT_ValidEch");
				}
			}
		}
		/// <summary>
		/// Like the other Int16? properties here, CT_Sommeil accepts any Int16 or null without
		/// validation. The setter's only logic is the change check.
		/// </summary>
		private Int16? ct_sommeil;
		public Int16? CT_Sommeil
		{
			get {
				return ct_sommeil;
			}
			set {
				if(ct_sommeil!=value || IsInitializing)
				{
					ct_sommeil=value;
					OnPropertyChanged("CT_Sommeil");
				}
			}
		}
		private Int32? de_no;
		public Int32? DE_No
		{
			get {
				return de_no;
			}
			set {
				if(de_no!=value || IsInitializing)
				{
					de_no=value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		private Int16? ct_controlenc;
		public Int16? CT_ControlEnc
		{
			get {
				return ct_controlenc;
			}
			set {
				if(ct_controlenc!=value || IsInitializing)
				{
					ct_controlenc=value;
					OnPropertyChanged("CT_ControlEnc");
				}
			}
		}
		private Int16? ct_notrappel;
		public Int16? CT_NotRappel
		{
			get {
				return ct_notrappel;
			}
			set {
				if(ct_notrappel!=value || IsInitializing)
				{
					ct_notrappel=value;
					OnPropertyChanged("CT_NotRappel");
				}
			}
		}
		private Int16? n_analytique;
		public Int16? N_Analytique
		{
			get {
				return n_analytique;
			}
			set {
				if(n_analytique!=value || IsInitializing)
				{
					n_analytique=value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}
		private string ca_num;
		public string CA_Num
		{
			get {
				return ca_num;
			}
			set {
				if(ca_num!=value || IsInitializing)
				{
					ca_num=value;
					OnPropertyChanged("CA_Num");
				}
			}
		}
		private string ct_telephone;
		public string CT_Telephone
		{
			get {
				return ct_telephone;
			}
			set {
				if(ct_telephone!=value || IsInitializing)
				{
					ct_telephone=value;
					OnPropertyChanged("CT_Telephone");
				}
			}
		}
		private string ct_telecopie;
		public string CT_Telecopie
		{
			get {
				return ct_telecopie;
			}
			set {
				if(ct_telecopie!=value || IsInitializing)
				{
					ct_telecopie=value;
					OnPropertyChanged("CT_Telecopie");
				}
			}
		}
		/// <summary>
		/// CT_EMail is a plain string with no format check. Only an ordinal difference from the
		/// current value decides whether a notification is raised.
		/// </summary>
		private string ct_email;
		public string CT_EMail
		{
			get {
				return ct_email;
			}
			set {
				if(ct_email!=value || IsInitializing)
				{
					ct_email=value;
					OnPropertyChanged("CT_EMail");
				}
			}
		}
		private string ct_site;
		public string CT_Site
		{
			get {
				return ct_site;
			}
			set {
				if(ct_site!=value || IsInitializing)
				{
					ct_site=value;
					OnPropertyChanged("CT_Site");
				}
			}
		}
		private string ct_coface;
		public string CT_Coface
		{
			get {
				return ct_coface;
			}
			set {
				if(ct_coface!=value || IsInitializing)
				{
					ct_coface=value;
					OnPropertyChanged("CT_Coface");
				}
			}
		}
		private Int16? ct_surveillance;
		public Int16? CT_Surveillance
		{
			get {
				return ct_surveillance;
			}
			set {
				if(ct_surveillance!=value || IsInitializing)
				{
					ct_surveillance=value;
					OnPropertyChanged("CT_Surveillance");
				}
			}
		}
		/// <summary>
		/// DateTime? backing field. Initialize fills it with SqlDateTime.MinValue rather than
		/// leaving it null.
		/// </summary>
		private DateTime? ct_svdatecreate;
		public DateTime? CT_SvDateCreate
		{
			get {
				return ct_svdatecreate;
			}
			set {
				// DateTime equality compares ticks and ignores Kind. Assigning the same clock
				// value with Kind Utc over one with Kind Local is not a change, so the stored
				// value keeps its old Kind and no notification fires.
				if(ct_svdatecreate!=value || IsInitializing)
				{
					ct_svdatecreate=value;
					OnPropertyChanged("CT_SvDateCreate");
				}
			}
		}
		private string ct_svformejuri;
		public string CT_SvFormeJuri
		{
			get {
				return ct_svformejuri;
			}
			set {
				if(ct_svformejuri!=value || IsInitializing)
				{
					ct_svformejuri=value;
					OnPropertyChanged("CT_SvFormeJuri");
				}
			}
		}
		private string ct_sveffectif;
		public string CT_SvEffectif
		{
			get {
				return ct_sveffectif;
			}
			set {
				if(ct_sveffectif!=value || IsInitializing)
				{
					ct_sveffectif=value;
					OnPropertyChanged("CT_SvEffectif");
				}
			}
		}
		private Decimal? ct_svca;
		public Decimal? CT_SvCA
		{
			get {
				return ct_svca;
			}
			set {
				if(ct_svca!=value || IsInitializing)
				{
					ct_svca=value;
					OnPropertyChanged("CT_SvCA");
				}
			}
		}
		private Decimal? ct_svresultat;
		public Decimal? CT_SvResultat
		{
			get {
				return ct_svresultat;
			}
			set {
				if(ct_svresultat!=value || IsInitializing)
				{
					ct_svresultat=value;
					OnPropertyChanged("CT_SvResultat");
				}
			}
		}
		private Int16? ct_svincident;
		public Int16? CT_SvIncident
		{
			get {
				return ct_svincident;
			}
			set {
				if(ct_svincident!=value || IsInitializing)
				{
					ct_svincident=value;
					OnPropertyChanged("CT_SvIncident");
				}
			}
		}
		private DateTime? ct_svdateincid;
		public DateTime? CT_SvDateIncid
		{
			get {
				return ct_svdateincid;
			}
			set {
				if(ct_svdateincid!=value || IsInitializing)
				{
					ct_svdateincid=value;
					OnPropertyChanged("CT_SvDateIncid");
				}
			}
		}
		private Int16? ct_svprivil;
		public Int16? CT_SvPrivil
		{
			get {
				return ct_svprivil;
			}
			set {
				if(ct_svprivil!=value || IsInitializing)
				{
					ct_svprivil=value;
					OnPropertyChanged("CT_SvPrivil");
				}
			}
		}
		private string ct_svregul;
		public string CT_SvRegul
		{
			get {
				return ct_svregul;
			}
			set {
				if(ct_svregul!=value || IsInitializing)
				{
					ct_svregul=value;
					OnPropertyChanged("CT_SvRegul");
				}
			}
		}
		private string ct_svcotation;
		public string CT_SvCotation
		{
			get {
				return ct_svcotation;
			}
			set {
				if(ct_svcotation!=value || IsInitializing)
				{
					ct_svcotation=value;
					OnPropertyChanged("CT_SvCotation");
				}
			}
		}
		private DateTime? ct_svdatemaj;
		public DateTime? CT_SvDateMaj
		{
			get {
				return ct_svdatemaj;
			}
			set {
				if(ct_svdatemaj!=value || IsInitializing)
				{
					ct_svdatemaj=value;
					OnPropertyChanged("CT_SvDateMaj");
				}
			}
		}
		private string ct_svobjetmaj;
		public string CT_SvObjetMaj
		{
			get {
				return ct_svobjetmaj;
			}
			set {
				if(ct_svobjetmaj!=value || IsInitializing)
				{
					ct_svobjetmaj=value;
					OnPropertyChanged("CT_SvObjetMaj");
				}
			}
		}
		private DateTime? ct_svdatebilan;
		public DateTime? CT_SvDateBilan
		{
			get {
				return ct_svdatebilan;
			}
			set {
				if(ct_svdatebilan!=value || IsInitializing)
				{
					ct_svdatebilan=value;
					OnPropertyChanged("CT_SvDateBilan");
				}
			}
		}
		private Int16? ct_svnbmoisbilan;
		public Int16? CT_SvNbMoisBilan
		{
			get {
				return ct_svnbmoisbilan;
			}
			set {
				if(ct_svnbmoisbilan!=value || IsInitializing)
				{
					ct_svnbmoisbilan=value;
					OnPropertyChanged("CT_SvNbMoisBilan");
				}
			}
		}
		private Int16? n_analytiqueifrs;
		public Int16? N_AnalytiqueIFRS
		{
			get {
				return n_analytiqueifrs;
			}
			set {
				if(n_analytiqueifrs!=value || IsInitializing)
				{
					n_analytiqueifrs=value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}
		private string ca_numifrs;
		public string CA_NumIFRS
		{
			get {
				return ca_numifrs;
			}
			set {
				if(ca_numifrs!=value || IsInitializing)
				{
					ca_numifrs=value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}
		private Int16? ct_prioritelivr;
		public Int16? CT_PrioriteLivr
		{
			get {
				return ct_prioritelivr;
			}
			set {
				if(ct_prioritelivr!=value || IsInitializing)
				{
					ct_prioritelivr=value;
					OnPropertyChanged("CT_PrioriteLivr");
				}
			}
		}
		private Int16? ct_livrpartielle;
		public Int16? CT_LivrPartielle
		{
			get {
				return ct_livrpartielle;
			}
			set {
				if(ct_livrpartielle!=value || IsInitializing)
				{
					ct_livrpartielle=value;
					OnPropertyChanged("CT_LivrPartielle");
				}
			}
		}
		private Int32? mr_no;
		public Int32? MR_No
		{
			get {
				return mr_no;
			}
			set {
				if(mr_no!=value || IsInitializing)
				{
					mr_no=value;
					OnPropertyChanged("MR_No");
				}
			}
		}
		private Int16? ct_notpenal;
		public Int16? CT_NotPenal
		{
			get {
				return ct_notpenal;
			}
			set {
				if(ct_notpenal!=value || IsInitializing)
				{
					ct_notpenal=value;
					OnPropertyChanged("CT_NotPenal");
				}
			}
		}
		private Int32? eb_no;
		public Int32? EB_No
		{
			get {
				return eb_no;
			}
			set {
				if(eb_no!=value || IsInitializing)
				{
					eb_no=value;
					OnPropertyChanged("EB_No");
				}
			}
		}
		private string ct_numcentrale;
		public string CT_NumCentrale
		{
			get {
				return ct_numcentrale;
			}
			set {
				if(ct_numcentrale!=value || IsInitializing)
				{
					ct_numcentrale=value;
					OnPropertyChanged("CT_NumCentrale");
				}
			}
		}
		/// <summary>
		/// CT_DateFermeDebut and CT_DateFermeFin are set independently. Neither setter checks the
		/// other, so a CT_DateFermeFin earlier than CT_DateFermeDebut is stored without complaint.
		/// </summary>
		private DateTime? ct_datefermedebut;
		public DateTime? CT_DateFermeDebut
		{
			get {
				return ct_datefermedebut;
			}
			set {
				if(ct_datefermedebut!=value || IsInitializing)
				{
					ct_datefermedebut=value;
					OnPropertyChanged("CT_DateFermeDebut");
				}
			}
		}
		private DateTime? ct_datefermefin;
		public DateTime? CT_DateFermeFin
		{
			get {
				return ct_datefermefin;
			}
			set {
				if(ct_datefermefin!=value || IsInitializing)
				{
					ct_datefermefin=value;
					OnPropertyChanged("CT_DateFermeFin");
				}
			}
		}
		private Int16? ct_factureelec;
		public Int16? CT_FactureElec
		{
			get {
				return ct_factureelec;
			}
			set {
				if(ct_factureelec!=value || IsInitializing)
				{
					ct_factureelec=value;
					OnPropertyChanged("CT_FactureElec");
				}
			}
		}
		private Int16? ct_typenif;
		public Int16? CT_TypeNIF
		{
			get {
				return ct_typenif;
			}
			set {
				if(ct_typenif!=value || IsInitializing)
				{
					ct_typenif=value;
					OnPropertyChanged("CT_TypeNIF");
				}
			}
		}
		private string ct_representint;
		public string CT_RepresentInt
		{
			get {
				return ct_representint;
			}
			set {
				if(ct_representint!=value || IsInitializing)
				{
					ct_representint=value;
					OnPropertyChanged("CT_RepresentInt");
				}
			}
		}
		private string ct_representnif;
		public string CT_RepresentNIF
		{
			get {
				return ct_representnif;
			}
			set {
				if(ct_representnif!=value || IsInitializing)
				{
					ct_representnif=value;
					OnPropertyChanged("CT_RepresentNIF");
				}
			}
		}
		private Int16? ct_edicodetype;
		public Int16? CT_EdiCodeType
		{
			get {
				return ct_edicodetype;
			}
			set {
				if(ct_edicodetype!=value || IsInitializing)
				{
					ct_edicodetype=value;
					OnPropertyChanged("CT_EdiCodeType");
				}
			}
		}
		private string ct_edicode;
		public string CT_EdiCode
		{
			get {
				return ct_edicode;
			}
			set {
				if(ct_edicode!=value || IsInitializing)
				{
					ct_edicode=value;
					OnPropertyChanged("CT_EdiCode");
				}
			}
		}
		private string ct_edicodesage;
		public string CT_EdiCodeSage
		{
			get {
				return ct_edicodesage;
			}
			set {
				if(ct_edicodesage!=value || IsInitializing)
				{
					ct_edicodesage=value;
					OnPropertyChanged("CT_EdiCodeSage");
				}
			}
		}
		private Int16? ct_profilsoc;
		public Int16? CT_ProfilSoc
		{
			get {
				return ct_profilsoc;
			}
			set {
				if(ct_profilsoc!=value || IsInitializing)
				{
					ct_profilsoc=value;
					OnPropertyChanged("CT_ProfilSoc");
				}
			}
		}
		private Int16? ct_statutcontrat;
		public Int16? CT_StatutContrat
		{
			get {
				return ct_statutcontrat;
			}
			set {
				if(ct_statutcontrat!=value || IsInitializing)
				{
					ct_statutcontrat=value;
					OnPropertyChanged("CT_StatutContrat");
				}
			}
		}
		/// <summary>
		/// Nothing in this class writes CT_DateMAJ when other properties change. It only moves when
		/// a caller assigns it or Initialize resets it.
		/// </summary>
		private DateTime? ct_datemaj;
		public DateTime? CT_DateMAJ
		{
			get {
				return ct_datemaj;
			}
			set {
				if(ct_datemaj!=value || IsInitializing)
				{
					ct_datemaj=value;
					OnPropertyChanged("CT_DateMAJ");
				}
			}
		}
		private Int16? ct_echangerappro;
		public Int16? CT_EchangeRappro
		{
			get {
				return ct_echangerappro;
			}
			set {
				if(ct_echangerappro!=value || IsInitializing)
				{
					ct_echangerappro=value;
					OnPropertyChanged("CT_EchangeRappro");
				}
			}
		}
		private Int16? ct_echangecr;
		public Int16? CT_EchangeCR
		{
			get {
				return ct_echangecr;
			}
			set {
				if(ct_echangecr!=value || IsInitializing)
				{
					ct_echangecr=value;
					OnPropertyChanged("CT_EchangeCR");
				}
			}
		}
		private Int32? pi_noechange;
		public Int32? PI_NoEchange
		{
			get {
				return pi_noechange;
			}
			set {
				if(pi_noechange!=value || IsInitializing)
				{
					pi_noechange=value;
					OnPropertyChanged("PI_NoEchange");
				}
			}
		}
		private Int16? ct_bonapayer;
		public Int16? CT_BonAPayer
		{
			get {
				return ct_bonapayer;
			}
			set {
				if(ct_bonapayer!=value || IsInitializing)
				{
					ct_bonapayer=value;
					OnPropertyChanged("CT_BonAPayer");
				}
			}
		}
		private Int16? ct_delaitransport;
		public Int16? CT_DelaiTransport
		{
			get {
				return ct_delaitransport;
			}
			set {
				if(ct_delaitransport!=value || IsInitializing)
				{
					ct_delaitransport=value;
					OnPropertyChanged("CT_DelaiTransport");
				}
			}
		}
		private Int16? ct_delaiappro;
		public Int16? CT_DelaiAppro
		{
			get {
				return ct_delaiappro;
			}
			set {
				if(ct_delaiappro!=value || IsInitializing)
				{
					ct_delaiappro=value;
					OnPropertyChanged("CT_DelaiAppro");
				}
			}
		}
		/// <summary>
		/// CT_LangueISO2 is stored without length or case rules. Because the comparison is
		/// case-sensitive, replacing "fr" with "FR" raises a notification.
		/// </summary>
		private string ct_langueiso2;
		public string CT_LangueISO2
		{
			get {
				return ct_langueiso2;
			}
			set {
				if(ct_langueiso2!=value || IsInitializing)
				{
					ct_langueiso2=value;
					OnPropertyChanged("CT_LangueISO2");
				}
			}
		}
		private Int16? ct_annulationcr;
		public Int16? CT_AnnulationCR
		{
			get {
				return ct_annulationcr;
			}
			set {
				if(ct_annulationcr!=value || IsInitializing)
				{
					ct_annulationcr=value;
					OnPropertyChanged("CT_AnnulationCR");
				}
			}
		}
		/// <summary>
		/// The lowercase "cb" prefix is part of the property name. The notification literal in the
		/// setter repeats it exactly, and binding code must use the same spelling.
		/// </summary>
		private string cbcreateur;
		public string cbCreateur
		{
			get {
				return cbcreateur;
			}
			set {
				if(cbcreateur!=value || IsInitializing)
				{
					cbcreateur=value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		/// <summary>
		/// cbModification is not updated automatically when other properties change. Like
		/// CT_DateMAJ, it changes only on direct assignment or Initialize.
		/// </summary>
		private DateTime? cbmodification;
		public DateTime? cbModification
		{
			get {
				return cbmodification;
			}
			set {
				if(cbmodification!=value || IsInitializing)
				{
					cbmodification=value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		private string ct_facebook;
		public string CT_Facebook
		{
			get {
				return ct_facebook;
			}
			set {
				if(ct_facebook!=value || IsInitializing)
				{
					ct_facebook=value;
					OnPropertyChanged("CT_Facebook");
				}
			}
		}
		private string ct_linkedin;
		public string CT_LinkedIn
		{
			get {
				return ct_linkedin;
			}
			set {
				if(ct_linkedin!=value || IsInitializing)
				{
					ct_linkedin=value;
					OnPropertyChanged("CT_LinkedIn");
				}
			}
		}
		private Int16? ct_excluretrait;
		public Int16? CT_ExclureTrait
		{
			get {
				return ct_excluretrait;
			}
			set {
				if(ct_excluretrait!=value || IsInitializing)
				{
					ct_excluretrait=value;
					OnPropertyChanged("CT_ExclureTrait");
				}
			}
		}
		private Int16? ct_gdpr;
		public Int16? CT_GDPR
		{
			get {
				return ct_gdpr;
			}
			set {
				if(ct_gdpr!=value || IsInitializing)
				{
					ct_gdpr=value;
					OnPropertyChanged("CT_GDPR");
				}
			}
		}
		private Int16? ct_prospect;
		public Int16? CT_Prospect
		{
			get {
				return ct_prospect;
			}
			set {
				if(ct_prospect!=value || IsInitializing)
				{
					ct_prospect=value;
					OnPropertyChanged("CT_Prospect");
				}
			}
		}
		/// <summary>
		/// cbCreation has an ordinary public setter, so nothing here stops it being overwritten
		/// after it is first set.
		/// </summary>
		private DateTime? cbcreation;
		public DateTime? cbCreation
		{
			get {
				return cbcreation;
			}
			set {
				if(cbcreation!=value || IsInitializing)
				{
					cbcreation=value;
					OnPropertyChanged("cbCreation");
				}
			}
		}
		/// <summary>
		/// Guid? backing field, left null by Initialize, unlike every other nullable value type in
		/// this class.
		/// </summary>
		private Guid? cbcreationuser;
		public Guid? cbCreationUser
		{
			get {
				return cbcreationuser;
			}
			set {
				// Lifted != on Guid? compares the full 128-bit value. Guid.Empty and null are
				// therefore different: going from null to Guid.Empty notifies, while assigning the
				// same Guid again does not.
				if(cbcreationuser!=value || IsInitializing)
				{
					cbcreationuser=value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}
		/// <summary>
		/// The first of seven numbered order-day properties. Each has its own field and
		/// notification name, so no index arithmetic maps 01 to 07 onto storage.
		/// </summary>
		private Int16? ct_orderday01;
		public Int16? CT_OrderDay01
		{
			get {
				return ct_orderday01;
			}
			set {
				if(ct_orderday01!=value || IsInitializing)
				{
					ct_orderday01=value;
					OnPropertyChanged("CT_OrderDay01");
				}
			}
		}
		private Int16? ct_orderday02;
		public Int16? CT_OrderDay02
		{
			get {
				return ct_orderday02;
			}
			set {
				if(ct_orderday02!=value || IsInitializing)
				{
					ct_orderday02=value;
					OnPropertyChanged("CT_OrderDay02");
				}
			}
		}
		private Int16? ct_orderday03;
		public Int16? CT_OrderDay03
		{
			get {
				return ct_orderday03;
			}
			set {
				if(ct_orderday03!=value || IsInitializing)
				{
					ct_orderday03=value;
					OnPropertyChanged("CT_OrderDay03");
				}
			}
		}
		private Int16? ct_orderday04;
		public Int16? CT_OrderDay04
		{
			get {
				return ct_orderday04;
			}
			set {
				if(ct_orderday04!=value || IsInitializing)
				{
					ct_orderday04=value;
					OnPropertyChanged("CT_OrderDay04");
				}
			}
		}
		private Int16? ct_orderday05;
		public Int16? CT_OrderDay05
		{
			get {
				return ct_orderday05;
			}
			set {
				if(ct_orderday05!=value || IsInitializing)
				{
					ct_orderday05=value;
					OnPropertyChanged("CT_OrderDay05");
				}
			}
		}
		private Int16? ct_orderday06;
		public Int16? CT_OrderDay06
		{
			get {
				return ct_orderday06;
			}
			set {
				if(ct_orderday06!=value || IsInitializing)
				{
					ct_orderday06=value;
					OnPropertyChanged("CT_OrderDay06");
				}
			}
		}
		private Int16? ct_orderday07;
		public Int16? CT_OrderDay07
		{
			get {
				return ct_orderday07;
			}
			set {
				if(ct_orderday07!=value || IsInitializing)
				{
					ct_orderday07=value;
					OnPropertyChanged("CT_OrderDay07");
				}
			}
		}
		/// <summary>
		/// Delivery-day properties follow the same per-number layout as the order-day ones. A
		/// change to one of them raises only its own name.
		/// </summary>
		private Int16? ct_deliveryday01;
		public Int16? CT_DeliveryDay01
		{
			get {
				return ct_deliveryday01;
			}
			set {
				if(ct_deliveryday01!=value || IsInitializing)
				{
					ct_deliveryday01=value;
					OnPropertyChanged("CT_DeliveryDay01");
				}
			}
		}
		private Int16? ct_deliveryday02;
		public Int16? CT_DeliveryDay02
		{
			get {
				return ct_deliveryday02;
			}
			set {
				if(ct_deliveryday02!=value || IsInitializing)
				{
					ct_deliveryday02=value;
					OnPropertyChanged("CT_DeliveryDay02");
				}
			}
		}
		private Int16? ct_deliveryday03;
		public Int16? CT_DeliveryDay03
		{
			get {
				return ct_deliveryday03;
			}
			set {
				if(ct_deliveryday03!=value || IsInitializing)
				{
					ct_deliveryday03=value;
					OnPropertyChanged("CT_DeliveryDay03");
				}
			}
		}
		private Int16? ct_deliveryday04;
		public Int16? CT_DeliveryDay04
		{
			get {
				return ct_deliveryday04;
			}
			set {
				if(ct_deliveryday04!=value || IsInitializing)
				{
					ct_deliveryday04=value;
					OnPropertyChanged("CT_DeliveryDay04");
				}
			}
		}
		private Int16? ct_deliveryday05;
		public Int16? CT_DeliveryDay05
		{
			get {
				return ct_deliveryday05;
			}
			set {
				if(ct_deliveryday05!=value || IsInitializing)
				{
					ct_deliveryday05=value;
					OnPropertyChanged("CT_DeliveryDay05");
				}
			}
		}
		private Int16? ct_deliveryday06;
		public Int16? CT_DeliveryDay06
		{
			get {
				return ct_deliveryday06;
			}
			set {
				if(ct_deliveryday06!=value || IsInitializing)
				{
					ct_deliveryday06=value;
					OnPropertyChanged("CT_DeliveryDay06");
				}
			}
		}
		private Int16? ct_deliveryday07;
		public Int16? CT_DeliveryDay07
		{
			get {
				return ct_deliveryday07;
			}
			set {
				if(ct_deliveryday07!=value || IsInitializing)
				{
					ct_deliveryday07=value;
					OnPropertyChanged("CT_DeliveryDay07");
				}
			}
		}
		/// <summary>
		/// CAL_No is Int32? like CO_No, DE_No, MR_No, EB_No and PI_NoEchange. All of them reset to
		/// 0 and accept any Int32 value.
		/// </summary>
		private Int32? cal_no;
		public Int32? CAL_No
		{
			get {
				return cal_no;
			}
			set {
				if(cal_no!=value || IsInitializing)
				{
					cal_no=value;
					OnPropertyChanged("CAL_No");
				}
			}
		}
		private Int16? ct_feassujetti;
		public Int16? CT_FEAssujetti
		{
			get {
				return ct_feassujetti;
			}
			set {
				if(ct_feassujetti!=value || IsInitializing)
				{
					ct_feassujetti=value;
					OnPropertyChanged("CT_FEAssujetti");
				}
			}
		}
		private Int16? ct_feautreidentiftype;
		public Int16? CT_FEAutreIdentifType
		{
			get {
				return ct_feautreidentiftype;
			}
			set {
				if(ct_feautreidentiftype!=value || IsInitializing)
				{
					ct_feautreidentiftype=value;
					OnPropertyChanged("CT_FEAutreIdentifType");
				}
			}
		}
		/// <summary>
		/// CT_FEAutreIdentifVal sits beside CT_FEAutreIdentifType, but the setters do not
		/// cross-check them. A value can be stored whatever the type property holds, including
		/// null.
		/// </summary>
		private string ct_feautreidentifval;
		public string CT_FEAutreIdentifVal
		{
			get {
				return ct_feautreidentifval;
			}
			set {
				if(ct_feautreidentifval!=value || IsInitializing)
				{
					ct_feautreidentifval=value;
					OnPropertyChanged("CT_FEAutreIdentifVal");
				}
			}
		}
		private Int16? ct_feentitetype;
		public Int16? CT_FEEntiteType
		{
			get {
				return ct_feentitetype;
			}
			set {
				if(ct_feentitetype!=value || IsInitializing)
				{
					ct_feentitetype=value;
					OnPropertyChanged("CT_FEEntiteType");
				}
			}
		}
		private Int16? ct_feemission;
		public Int16? CT_FEEmission
		{
			get {
				return ct_feemission;
			}
			set {
				if(ct_feemission!=value || IsInitializing)
				{
					ct_feemission=value;
					OnPropertyChanged("CT_FEEmission");
				}
			}
		}
		private Int16? ct_feapplication;
		public Int16? CT_FEApplication
		{
			get {
				return ct_feapplication;
			}
			set {
				if(ct_feapplication!=value || IsInitializing)
				{
					ct_feapplication=value;
					OnPropertyChanged("CT_FEApplication");
				}
			}
		}
		/// <summary>
		/// The last date property. After Initialize it also holds SqlDateTime.MinValue rather than
		/// null.
		/// </summary>
		private DateTime? ct_fedatesynchro;
		public DateTime? CT_FEDateSynchro
		{
			get {
				return ct_fedatesynchro;
			}
			set {
				if(ct_fedatesynchro!=value || IsInitializing)
				{
					ct_fedatesynchro=value;
					OnPropertyChanged("CT_FEDateSynchro");
				}
			}
		}
		private Int16? ct_modetest;
		public Int16? CT_ModeTest
		{
			get {
				return ct_modetest;
			}
			set {
				if(ct_modetest!=value || IsInitializing)
				{
					ct_modetest=value;
					OnPropertyChanged("CT_ModeTest");
				}
			}
		}
		/// <summary>
		/// The final property. Initialize's last line resets it to 0.
		/// </summary>
		private Int16? ct_confiance;
		public Int16? CT_Confiance
		{
			get {
				return ct_confiance;
			}
			set {
				// || short-circuits, so IsInitializing is read only when the old and new values
				// compare equal. A differing value always takes the store-and-notify path.
				if(ct_confiance!=value || IsInitializing)
				{
					ct_confiance=value;
					OnPropertyChanged("CT_Confiance");
				}
			}
		}
	}
}
