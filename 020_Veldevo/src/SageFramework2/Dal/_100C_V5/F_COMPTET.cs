/*
 * Holds a set of named values as a SageObject subclass, with one nullable private field per public
 * property and an Initialize override that resets all of them to fixed defaults. Each setter
 * stores the new value and calls OnPropertyChanged with the property's own name, but only when the
 * value differs from the stored one under C#'s != operator or when the inherited IsInitializing
 * flag is true. Initialize assigns through those same setters, so its defaults pass the same
 * equality test and notification path as any caller's assignment. No property validates, trims,
 * range-checks or converts its input, and no property depends on another.
 */
using System;

using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// Internal, so only code in this assembly can create or use it. Every property follows one
	/// pattern: a private nullable field, a getter that returns it unchanged, and a setter guarded
	/// by an inequality-or-initializing test. Code added inside this class should go through the
	/// properties, because writing a field directly skips OnPropertyChanged.
	/// </summary>
	internal class F_COMPTET : SageObject
	{
		/// <summary>
		/// Backing field for CT_Num. Like every field in this class, its getter only reads it, and
		/// only its setter and nothing else writes it.
		/// </summary>
		string ct_num;
	   public string CT_Num
	   {
		get {  return ct_num;}
		set
		{
		  // For strings, != compares contents ordinally, not references, and treats null and empty
		  // as different. Moving from null to "" passes the test and notifies. Assigning "A01"
		  // over an equal "A01" built elsewhere changes nothing. While IsInitializing is true the
		  // test is skipped, so an equal value is stored and announced again.
		  if((ct_num != value) || this.IsInitializing)
		  {
			// The field is assigned before notifying, so anything OnPropertyChanged does with
			// CT_Num reads the new value. Swapping these two lines would give it the old value.
			ct_num = value;
			// The name is a string literal that must match the property name. Renaming the
			// property without changing this literal would announce a name that no longer exists
			// on the class.
			OnPropertyChanged("CT_Num");
		  }
		}
	  }
		/// <summary>
		/// Left null by Initialize, so code reading it before any assignment must handle null.
		/// </summary>
		string ct_intitule;
	   public string CT_Intitule
	   {
		get {  return ct_intitule;}
		set
		{
		  if((ct_intitule != value) || this.IsInitializing)
		  {
			ct_intitule = value;
			OnPropertyChanged("CT_Intitule");
		  }
		}
	  }
		/// <summary>
		/// Nullable, so the field is null on a new object until Initialize or a caller sets it.
		/// After Initialize it holds 0.
		/// </summary>
		Int16? ct_type;
	   public Int16? CT_Type
	   {
		get {  return ct_type;}
		set
		{
		  // Lifted != on Int16?: null versus 0 counts as a change, null versus null does not, and
		  // 3 versus 3 does not. On a new object the first assignment of 0 notifies, and a second
		  // assignment of 0 does nothing unless IsInitializing is true.
		  if((ct_type != value) || this.IsInitializing)
		  {
			ct_type = value;
			OnPropertyChanged("CT_Type");
		  }
		}
	  }
		string cg_numprinc;
	   public string CG_NumPrinc
	   {
		get {  return cg_numprinc;}
		set
		{
		  if((cg_numprinc != value) || this.IsInitializing)
		  {
			cg_numprinc = value;
			OnPropertyChanged("CG_NumPrinc");
		  }
		}
	  }
		string ct_qualite;
	   public string CT_Qualite
	   {
		get {  return ct_qualite;}
		set
		{
		  if((ct_qualite != value) || this.IsInitializing)
		  {
			ct_qualite = value;
			OnPropertyChanged("CT_Qualite");
		  }
		}
	  }
		string ct_classement;
	   public string CT_Classement
	   {
		get {  return ct_classement;}
		set
		{
		  if((ct_classement != value) || this.IsInitializing)
		  {
			ct_classement = value;
			OnPropertyChanged("CT_Classement");
		  }
		}
	  }
		string ct_contact;
	   public string CT_Contact
	   {
		get {  return ct_contact;}
		set
		{
		  if((ct_contact != value) || this.IsInitializing)
		  {
			ct_contact = value;
			OnPropertyChanged("CT_Contact");
		  }
		}
	  }
		string ct_adresse;
	   public string CT_Adresse
	   {
		get {  return ct_adresse;}
		set
		{
		  if((ct_adresse != value) || this.IsInitializing)
		  {
			ct_adresse = value;
			OnPropertyChanged("CT_Adresse");
		  }
		}
	  }
		string ct_complement;
	   public string CT_Complement
	   {
		get {  return ct_complement;}
		set
		{
		  if((ct_complement != value) || this.IsInitializing)
		  {
			ct_complement = value;
			OnPropertyChanged("CT_Complement");
		  }
		}
	  }
		string ct_codepostal;
	   public string CT_CodePostal
	   {
		get {  return ct_codepostal;}
		set
		{
		  if((ct_codepostal != value) || this.IsInitializing)
		  {
			ct_codepostal = value;
			OnPropertyChanged("CT_CodePostal");
		  }
		}
	  }
		/// <summary>
		/// Strings are stored as given, without trimming or length checks. "Paris " and "Paris"
		/// differ, so replacing one with the other stores the new value and notifies.
		/// </summary>
		string ct_ville;
	   public string CT_Ville
	   {
		get {  return ct_ville;}
		set
		{
		  if((ct_ville != value) || this.IsInitializing)
		  {
			ct_ville = value;
			OnPropertyChanged("CT_Ville");
		  }
		}
	  }
		string ct_coderegion;
	   public string CT_CodeRegion
	   {
		get {  return ct_coderegion;}
		set
		{
		  if((ct_coderegion != value) || this.IsInitializing)
		  {
			ct_coderegion = value;
			OnPropertyChanged("CT_CodeRegion");
		  }
		}
	  }
		string ct_pays;
	   public string CT_Pays
	   {
		get {  return ct_pays;}
		set
		{
		  if((ct_pays != value) || this.IsInitializing)
		  {
			ct_pays = value;
			OnPropertyChanged("CT_Pays");
		  }
		}
	  }
		string ct_raccourci;
	   public string CT_Raccourci
	   {
		get {  return ct_raccourci;}
		set
		{
		  if((ct_raccourci != value) || this.IsInitializing)
		  {
			ct_raccourci = value;
			OnPropertyChanged("CT_Raccourci");
		  }
		}
	  }
		/// <summary>
		/// Same Int16? pattern as CT_Type. Initialize sets it to 0, not null, so reading 0 does not
		/// show whether a caller ever assigned it.
		/// </summary>
		Int16? bt_num;
	   public Int16? BT_Num
	   {
		get {  return bt_num;}
		set
		{
		  if((bt_num != value) || this.IsInitializing)
		  {
			bt_num = value;
			OnPropertyChanged("BT_Num");
		  }
		}
	  }
		Int16? n_devise;
	   public Int16? N_Devise
	   {
		get {  return n_devise;}
		set
		{
		  if((n_devise != value) || this.IsInitializing)
		  {
			n_devise = value;
			OnPropertyChanged("N_Devise");
		  }
		}
	  }
		string ct_ape;
	   public string CT_Ape
	   {
		get {  return ct_ape;}
		set
		{
		  if((ct_ape != value) || this.IsInitializing)
		  {
			ct_ape = value;
			OnPropertyChanged("CT_Ape");
		  }
		}
	  }
		string ct_identifiant;
	   public string CT_Identifiant
	   {
		get {  return ct_identifiant;}
		set
		{
		  if((ct_identifiant != value) || this.IsInitializing)
		  {
			ct_identifiant = value;
			OnPropertyChanged("CT_Identifiant");
		  }
		}
	  }
		string ct_siret;
	   public string CT_Siret
	   {
		get {  return ct_siret;}
		set
		{
		  if((ct_siret != value) || this.IsInitializing)
		  {
			ct_siret = value;
			OnPropertyChanged("CT_Siret");
		  }
		}
	  }
		/// <summary>
		/// First of ten parallel string properties, CT_Statistique01 to CT_Statistique10. Each has
		/// its own field and notification name, so setting one never touches the others.
		/// </summary>
		string ct_statistique01;
	   public string CT_Statistique01
	   {
		get {  return ct_statistique01;}
		set
		{
		  if((ct_statistique01 != value) || this.IsInitializing)
		  {
			ct_statistique01 = value;
			OnPropertyChanged("CT_Statistique01");
		  }
		}
	  }
		string ct_statistique02;
	   public string CT_Statistique02
	   {
		get {  return ct_statistique02;}
		set
		{
		  if((ct_statistique02 != value) || this.IsInitializing)
		  {
			ct_statistique02 = value;
			OnPropertyChanged("CT_Statistique02");
		  }
		}
	  }
		string ct_statistique03;
	   public string CT_Statistique03
	   {
		get {  return ct_statistique03;}
		set
		{
		  if((ct_statistique03 != value) || this.IsInitializing)
		  {
			ct_statistique03 = value;
			OnPropertyChanged("CT_Statistique03");
		  }
		}
	  }
		string ct_statistique04;
	   public string CT_Statistique04
	   {
		get {  return ct_statistique04;}
		set
		{
		  if((ct_statistique04 != value) || this.IsInitializing)
		  {
			ct_statistique04 = value;
			OnPropertyChanged("CT_Statistique04");
		  }
		}
	  }
		string ct_statistique05;
	   public string CT_Statistique05
	   {
		get {  return ct_statistique05;}
		set
		{
		  if((ct_statistique05 != value) || this.IsInitializing)
		  {
			ct_statistique05 = value;
			OnPropertyChanged("CT_Statistique05");
		  }
		}
	  }
		string ct_statistique06;
	   public string CT_Statistique06
	   {
		get {  return ct_statistique06;}
		set
		{
		  if((ct_statistique06 != value) || this.IsInitializing)
		  {
			ct_statistique06 = value;
			OnPropertyChanged("CT_Statistique06");
		  }
		}
	  }
		string ct_statistique07;
	   public string CT_Statistique07
	   {
		get {  return ct_statistique07;}
		set
		{
		  if((ct_statistique07 != value) || this.IsInitializing)
		  {
			ct_statistique07 = value;
			OnPropertyChanged("CT_Statistique07");
		  }
		}
	  }
		string ct_statistique08;
	   public string CT_Statistique08
	   {
		get {  return ct_statistique08;}
		set
		{
		  if((ct_statistique08 != value) || this.IsInitializing)
		  {
			ct_statistique08 = value;
			OnPropertyChanged("CT_Statistique08");
		  }
		}
	  }
		string ct_statistique09;
	   public string CT_Statistique09
	   {
		get {  return ct_statistique09;}
		set
		{
		  if((ct_statistique09 != value) || this.IsInitializing)
		  {
			ct_statistique09 = value;
			OnPropertyChanged("CT_Statistique09");
		  }
		}
	  }
		string ct_statistique10;
	   public string CT_Statistique10
	   {
		get {  return ct_statistique10;}
		set
		{
		  if((ct_statistique10 != value) || this.IsInitializing)
		  {
			ct_statistique10 = value;
			OnPropertyChanged("CT_Statistique10");
		  }
		}
	  }
		string ct_commentaire;
	   public string CT_Commentaire
	   {
		get {  return ct_commentaire;}
		set
		{
		  if((ct_commentaire != value) || this.IsInitializing)
		  {
			ct_commentaire = value;
			OnPropertyChanged("CT_Commentaire");
		  }
		}
	  }
		/// <summary>
		/// Decimal equality ignores scale. With 5.0M stored, assigning 5.00M makes != false, so
		/// outside initialization the field keeps 5.0M and nothing is announced. Code that needs
		/// the exact scale of the last value assigned cannot rely on this getter.
		/// </summary>
		decimal? ct_encours;
	   public decimal? CT_Encours
	   {
		get {  return ct_encours;}
		set
		{
		  if((ct_encours != value) || this.IsInitializing)
		  {
			ct_encours = value;
			OnPropertyChanged("CT_Encours");
		  }
		}
	  }
		decimal? ct_assurance;
	   public decimal? CT_Assurance
	   {
		get {  return ct_assurance;}
		set
		{
		  if((ct_assurance != value) || this.IsInitializing)
		  {
			ct_assurance = value;
			OnPropertyChanged("CT_Assurance");
		  }
		}
	  }
		string ct_numpayeur;
	   public string CT_NumPayeur
	   {
		get {  return ct_numpayeur;}
		set
		{
		  if((ct_numpayeur != value) || this.IsInitializing)
		  {
			ct_numpayeur = value;
			OnPropertyChanged("CT_NumPayeur");
		  }
		}
	  }
		Int16? n_risque;
	   public Int16? N_Risque
	   {
		get {  return n_risque;}
		set
		{
		  if((n_risque != value) || this.IsInitializing)
		  {
			n_risque = value;
			OnPropertyChanged("N_Risque");
		  }
		}
	  }
		/// <summary>
		/// Int32? rather than Int16?, so it holds values above 32767 that the Int16? properties
		/// cannot. The comparison and notification work the same way.
		/// </summary>
		Int32? co_no;
	   public Int32? CO_No
	   {
		get {  return co_no;}
		set
		{
		  if((co_no != value) || this.IsInitializing)
		  {
			co_no = value;
			OnPropertyChanged("CO_No");
		  }
		}
	  }
		Int16? n_cattarif;
	   public Int16? N_CatTarif
	   {
		get {  return n_cattarif;}
		set
		{
		  if((n_cattarif != value) || this.IsInitializing)
		  {
			n_cattarif = value;
			OnPropertyChanged("N_CatTarif");
		  }
		}
	  }
		/// <summary>
		/// First of four decimal? properties, CT_Taux01 to CT_Taux04. No range is enforced, so
		/// negative or very large values are stored unchanged.
		/// </summary>
		decimal? ct_taux01;
	   public decimal? CT_Taux01
	   {
		get {  return ct_taux01;}
		set
		{
		  if((ct_taux01 != value) || this.IsInitializing)
		  {
			ct_taux01 = value;
			OnPropertyChanged("CT_Taux01");
		  }
		}
	  }
		decimal? ct_taux02;
	   public decimal? CT_Taux02
	   {
		get {  return ct_taux02;}
		set
		{
		  if((ct_taux02 != value) || this.IsInitializing)
		  {
			ct_taux02 = value;
			OnPropertyChanged("CT_Taux02");
		  }
		}
	  }
		decimal? ct_taux03;
	   public decimal? CT_Taux03
	   {
		get {  return ct_taux03;}
		set
		{
		  if((ct_taux03 != value) || this.IsInitializing)
		  {
			ct_taux03 = value;
			OnPropertyChanged("CT_Taux03");
		  }
		}
	  }
		decimal? ct_taux04;
	   public decimal? CT_Taux04
	   {
		get {  return ct_taux04;}
		set
		{
		  if((ct_taux04 != value) || this.IsInitializing)
		  {
			ct_taux04 = value;
			OnPropertyChanged("CT_Taux04");
		  }
		}
	  }
		Int16? n_catcompta;
	   public Int16? N_CatCompta
	   {
		get {  return n_catcompta;}
		set
		{
		  if((n_catcompta != value) || this.IsInitializing)
		  {
			n_catcompta = value;
			OnPropertyChanged("N_CatCompta");
		  }
		}
	  }
		/// <summary>
		/// A C# int cannot be assigned here without a cast. An unchecked (short) cast wraps before
		/// the value reaches the setter: (short)40000 arrives as -25536, which the setter stores
		/// without complaint.
		/// </summary>
		Int16? n_period;
	   public Int16? N_Period
	   {
		get {  return n_period;}
		set
		{
		  if((n_period != value) || this.IsInitializing)
		  {
			n_period = value;
			OnPropertyChanged("N_Period");
		  }
		}
	  }
		Int16? ct_facture;
	   public Int16? CT_Facture
	   {
		get {  return ct_facture;}
		set
		{
		  if((ct_facture != value) || this.IsInitializing)
		  {
			ct_facture = value;
			OnPropertyChanged("CT_Facture");
		  }
		}
	  }
		Int16? ct_blfact;
	   public Int16? CT_BLFact
	   {
		get {  return ct_blfact;}
		set
		{
		  if((ct_blfact != value) || this.IsInitializing)
		  {
			ct_blfact = value;
			OnPropertyChanged("CT_BLFact");
		  }
		}
	  }
		Int16? ct_langue;
	   public Int16? CT_Langue
	   {
		get {  return ct_langue;}
		set
		{
		  if((ct_langue != value) || this.IsInitializing)
		  {
			ct_langue = value;
			OnPropertyChanged("CT_Langue");
		  }
		}
	  }
		Int16? n_expedition;
	   public Int16? N_Expedition
	   {
		get {  return n_expedition;}
		set
		{
		  if((n_expedition != value) || this.IsInitializing)
		  {
			n_expedition = value;
			OnPropertyChanged("N_Expedition");
		  }
		}
	  }
		Int16? n_condition;
	   public Int16? N_Condition
	   {
		get {  return n_condition;}
		set
		{
		  if((n_condition != value) || this.IsInitializing)
		  {
			n_condition = value;
			OnPropertyChanged("N_Condition");
		  }
		}
	  }
		Int16? ct_saut;
	   public Int16? CT_Saut
	   {
		get {  return ct_saut;}
		set
		{
		  if((ct_saut != value) || this.IsInitializing)
		  {
			ct_saut = value;
			OnPropertyChanged("CT_Saut");
		  }
		}
	  }
		Int16? ct_lettrage;
	   public Int16? CT_Lettrage
	   {
		get {  return ct_lettrage;}
		set
		{
		  if((ct_lettrage != value) || this.IsInitializing)
		  {
			ct_lettrage = value;
			OnPropertyChanged("CT_Lettrage");
		  }
		}
	  }
		Int16? ct_validech;
	   public Int16? CT_ValidEch
	   {
		get {  return ct_validech;}
		set
		{
		  if((ct_validech != value) || this.IsInitializing)
		  {
			ct_validech = value;
			OnPropertyChanged("CT_ValidEch");
		  }
		}
	  }
		/// <summary>
		/// Like the other Int16? properties, it accepts any short value, not only 0 and 1, because
		/// the setter does no range checks.
		/// </summary>
		Int16? ct_sommeil;
	   public Int16? CT_Sommeil
	   {
		get {  return ct_sommeil;}
		set
		{
		  if((ct_sommeil != value) || this.IsInitializing)
		  {
			ct_sommeil = value;
			OnPropertyChanged("CT_Sommeil");
		  }
		}
	  }
		/// <summary>
		/// Int32? like CO_No. Initialize sets it to 0, so 0 and an explicitly assigned 0 cannot be
		/// told apart after a reset.
		/// </summary>
		Int32? de_no;
	   public Int32? DE_No
	   {
		get {  return de_no;}
		set
		{
		  if((de_no != value) || this.IsInitializing)
		  {
			de_no = value;
			OnPropertyChanged("DE_No");
		  }
		}
	  }
		Int16? ct_controlenc;
	   public Int16? CT_ControlEnc
	   {
		get {  return ct_controlenc;}
		set
		{
		  if((ct_controlenc != value) || this.IsInitializing)
		  {
			ct_controlenc = value;
			OnPropertyChanged("CT_ControlEnc");
		  }
		}
	  }
		Int16? ct_notrappel;
	   public Int16? CT_NotRappel
	   {
		get {  return ct_notrappel;}
		set
		{
		  if((ct_notrappel != value) || this.IsInitializing)
		  {
			ct_notrappel = value;
			OnPropertyChanged("CT_NotRappel");
		  }
		}
	  }
		Int16? n_analytique;
	   public Int16? N_Analytique
	   {
		get {  return n_analytique;}
		set
		{
		  if((n_analytique != value) || this.IsInitializing)
		  {
			n_analytique = value;
			OnPropertyChanged("N_Analytique");
		  }
		}
	  }
		/// <summary>
		/// String paired with N_Analytique in declaration order only. Neither setter reads or
		/// updates the other.
		/// </summary>
		string ca_num;
	   public string CA_Num
	   {
		get {  return ca_num;}
		set
		{
		  if((ca_num != value) || this.IsInitializing)
		  {
			ca_num = value;
			OnPropertyChanged("CA_Num");
		  }
		}
	  }
		string ct_telephone;
	   public string CT_Telephone
	   {
		get {  return ct_telephone;}
		set
		{
		  if((ct_telephone != value) || this.IsInitializing)
		  {
			ct_telephone = value;
			OnPropertyChanged("CT_Telephone");
		  }
		}
	  }
		string ct_telecopie;
	   public string CT_Telecopie
	   {
		get {  return ct_telecopie;}
		set
		{
		  if((ct_telecopie != value) || this.IsInitializing)
		  {
			ct_telecopie = value;
			OnPropertyChanged("CT_Telecopie");
		  }
		}
	  }
		string ct_email;
	   public string CT_EMail
	   {
		get {  return ct_email;}
		set
		{
		  if((ct_email != value) || this.IsInitializing)
		  {
			ct_email = value;
			OnPropertyChanged("CT_EMail");
		  }
		}
	  }
		string ct_site;
	   public string CT_Site
	   {
		get {  return ct_site;}
		set
		{
		  if((ct_site != value) || this.IsInitializing)
		  {
			ct_site = value;
			OnPropertyChanged("CT_Site");
		  }
		}
	  }
		string ct_coface;
	   public string CT_Coface
	   {
		get {  return ct_coface;}
		set
		{
		  if((ct_coface != value) || this.IsInitializing)
		  {
			ct_coface = value;
			OnPropertyChanged("CT_Coface");
		  }
		}
	  }
		Int16? ct_surveillance;
	   public Int16? CT_Surveillance
	   {
		get {  return ct_surveillance;}
		set
		{
		  if((ct_surveillance != value) || this.IsInitializing)
		  {
			ct_surveillance = value;
			OnPropertyChanged("CT_Surveillance");
		  }
		}
	  }
		/// <summary>
		/// DateTime equality compares only ticks and ignores Kind. Assigning a value with the same
		/// ticks but a different Kind is ignored outside initialization, and the stored value keeps
		/// its original Kind.
		/// </summary>
		DateTime? ct_svdatecreate;
	   public DateTime? CT_SvDateCreate
	   {
		get {  return ct_svdatecreate;}
		set
		{
		  if((ct_svdatecreate != value) || this.IsInitializing)
		  {
			ct_svdatecreate = value;
			OnPropertyChanged("CT_SvDateCreate");
		  }
		}
	  }
		string ct_svformejuri;
	   public string CT_SvFormeJuri
	   {
		get {  return ct_svformejuri;}
		set
		{
		  if((ct_svformejuri != value) || this.IsInitializing)
		  {
			ct_svformejuri = value;
			OnPropertyChanged("CT_SvFormeJuri");
		  }
		}
	  }
		string ct_sveffectif;
	   public string CT_SvEffectif
	   {
		get {  return ct_sveffectif;}
		set
		{
		  if((ct_sveffectif != value) || this.IsInitializing)
		  {
			ct_sveffectif = value;
			OnPropertyChanged("CT_SvEffectif");
		  }
		}
	  }
		/// <summary>
		/// Decimal? with the same scale-insensitive comparison as CT_Encours. Initialize sets it to
		/// 0M.
		/// </summary>
		decimal? ct_svca;
	   public decimal? CT_SvCA
	   {
		get {  return ct_svca;}
		set
		{
		  if((ct_svca != value) || this.IsInitializing)
		  {
			ct_svca = value;
			OnPropertyChanged("CT_SvCA");
		  }
		}
	  }
		decimal? ct_svresultat;
	   public decimal? CT_SvResultat
	   {
		get {  return ct_svresultat;}
		set
		{
		  if((ct_svresultat != value) || this.IsInitializing)
		  {
			ct_svresultat = value;
			OnPropertyChanged("CT_SvResultat");
		  }
		}
	  }
		Int16? ct_svincident;
	   public Int16? CT_SvIncident
	   {
		get {  return ct_svincident;}
		set
		{
		  if((ct_svincident != value) || this.IsInitializing)
		  {
			ct_svincident = value;
			OnPropertyChanged("CT_SvIncident");
		  }
		}
	  }
		/// <summary>
		/// Like every DateTime? here, it is set to SqlDateTime.MinValue by Initialize, not null. A
		/// check for "no date" must compare with that value as well as null.
		/// </summary>
		DateTime? ct_svdateincid;
	   public DateTime? CT_SvDateIncid
	   {
		get {  return ct_svdateincid;}
		set
		{
		  if((ct_svdateincid != value) || this.IsInitializing)
		  {
			ct_svdateincid = value;
			OnPropertyChanged("CT_SvDateIncid");
		  }
		}
	  }
		Int16? ct_svprivil;
	   public Int16? CT_SvPrivil
	   {
		get {  return ct_svprivil;}
		set
		{
		  if((ct_svprivil != value) || this.IsInitializing)
		  {
			ct_svprivil = value;
			OnPropertyChanged("CT_SvPrivil");
		  }
		}
	  }
		string ct_svregul;
	   public string CT_SvRegul
	   {
		get {  return ct_svregul;}
		set
		{
		  if((ct_svregul != value) || this.IsInitializing)
		  {
			ct_svregul = value;
			OnPropertyChanged("CT_SvRegul");
		  }
		}
	  }
		string ct_svcotation;
	   public string CT_SvCotation
	   {
		get {  return ct_svcotation;}
		set
		{
		  if((ct_svcotation != value) || this.IsInitializing)
		  {
			ct_svcotation = value;
			OnPropertyChanged("CT_SvCotation");
		  }
		}
	  }
		DateTime? ct_svdatemaj;
	   public DateTime? CT_SvDateMaj
	   {
		get {  return ct_svdatemaj;}
		set
		{
		  if((ct_svdatemaj != value) || this.IsInitializing)
		  {
			ct_svdatemaj = value;
			OnPropertyChanged("CT_SvDateMaj");
		  }
		}
	  }
		string ct_svobjetmaj;
	   public string CT_SvObjetMaj
	   {
		get {  return ct_svobjetmaj;}
		set
		{
		  if((ct_svobjetmaj != value) || this.IsInitializing)
		  {
			ct_svobjetmaj = value;
			OnPropertyChanged("CT_SvObjetMaj");
		  }
		}
	  }
		DateTime? ct_svdatebilan;
	   public DateTime? CT_SvDateBilan
	   {
		get {  return ct_svdatebilan;}
		set
		{
		  if((ct_svdatebilan != value) || this.IsInitializing)
		  {
			ct_svdatebilan = value;
			OnPropertyChanged("CT_SvDateBilan");
		  }
		}
	  }
		/// <summary>
		/// Int16? with no relation enforced to CT_SvDateBilan. The two are set, compared and
		/// announced independently.
		/// </summary>
		Int16? ct_svnbmoisbilan;
	   public Int16? CT_SvNbMoisBilan
	   {
		get {  return ct_svnbmoisbilan;}
		set
		{
		  if((ct_svnbmoisbilan != value) || this.IsInitializing)
		  {
			ct_svnbmoisbilan = value;
			OnPropertyChanged("CT_SvNbMoisBilan");
		  }
		}
	  }
		Int16? n_analytiqueifrs;
	   public Int16? N_AnalytiqueIFRS
	   {
		get {  return n_analytiqueifrs;}
		set
		{
		  if((n_analytiqueifrs != value) || this.IsInitializing)
		  {
			n_analytiqueifrs = value;
			OnPropertyChanged("N_AnalytiqueIFRS");
		  }
		}
	  }
		string ca_numifrs;
	   public string CA_NumIFRS
	   {
		get {  return ca_numifrs;}
		set
		{
		  if((ca_numifrs != value) || this.IsInitializing)
		  {
			ca_numifrs = value;
			OnPropertyChanged("CA_NumIFRS");
		  }
		}
	  }
		Int16? ct_prioritelivr;
	   public Int16? CT_PrioriteLivr
	   {
		get {  return ct_prioritelivr;}
		set
		{
		  if((ct_prioritelivr != value) || this.IsInitializing)
		  {
			ct_prioritelivr = value;
			OnPropertyChanged("CT_PrioriteLivr");
		  }
		}
	  }
		Int16? ct_livrpartielle;
	   public Int16? CT_LivrPartielle
	   {
		get {  return ct_livrpartielle;}
		set
		{
		  if((ct_livrpartielle != value) || this.IsInitializing)
		  {
			ct_livrpartielle = value;
			OnPropertyChanged("CT_LivrPartielle");
		  }
		}
	  }
		/// <summary>
		/// Int32? like DE_No. Its default of 0 comes from Initialize, not from the field
		/// declaration, so it is null until Initialize runs.
		/// </summary>
		Int32? mr_no;
	   public Int32? MR_No
	   {
		get {  return mr_no;}
		set
		{
		  if((mr_no != value) || this.IsInitializing)
		  {
			mr_no = value;
			OnPropertyChanged("MR_No");
		  }
		}
	  }
		Int16? ct_notpenal;
	   public Int16? CT_NotPenal
	   {
		get {  return ct_notpenal;}
		set
		{
		  if((ct_notpenal != value) || this.IsInitializing)
		  {
			ct_notpenal = value;
			OnPropertyChanged("CT_NotPenal");
		  }
		}
	  }
		Int32? eb_no;
	   public Int32? EB_No
	   {
		get {  return eb_no;}
		set
		{
		  if((eb_no != value) || this.IsInitializing)
		  {
			eb_no = value;
			OnPropertyChanged("EB_No");
		  }
		}
	  }
		string ct_numcentrale;
	   public string CT_NumCentrale
	   {
		get {  return ct_numcentrale;}
		set
		{
		  if((ct_numcentrale != value) || this.IsInitializing)
		  {
			ct_numcentrale = value;
			OnPropertyChanged("CT_NumCentrale");
		  }
		}
	  }
		/// <summary>
		/// No check keeps CT_DateFermeDebut at or before CT_DateFermeFin. Each setter compares only
		/// against its own field, so any order of the two values is accepted.
		/// </summary>
		DateTime? ct_datefermedebut;
	   public DateTime? CT_DateFermeDebut
	   {
		get {  return ct_datefermedebut;}
		set
		{
		  if((ct_datefermedebut != value) || this.IsInitializing)
		  {
			ct_datefermedebut = value;
			OnPropertyChanged("CT_DateFermeDebut");
		  }
		}
	  }
		/// <summary>
		/// Set independently of CT_DateFermeDebut. Assigning the two in either order raises one
		/// notification each when both change.
		/// </summary>
		DateTime? ct_datefermefin;
	   public DateTime? CT_DateFermeFin
	   {
		get {  return ct_datefermefin;}
		set
		{
		  if((ct_datefermefin != value) || this.IsInitializing)
		  {
			ct_datefermefin = value;
			OnPropertyChanged("CT_DateFermeFin");
		  }
		}
	  }
		Int16? ct_factureelec;
	   public Int16? CT_FactureElec
	   {
		get {  return ct_factureelec;}
		set
		{
		  if((ct_factureelec != value) || this.IsInitializing)
		  {
			ct_factureelec = value;
			OnPropertyChanged("CT_FactureElec");
		  }
		}
	  }
		Int16? ct_typenif;
	   public Int16? CT_TypeNIF
	   {
		get {  return ct_typenif;}
		set
		{
		  if((ct_typenif != value) || this.IsInitializing)
		  {
			ct_typenif = value;
			OnPropertyChanged("CT_TypeNIF");
		  }
		}
	  }
		string ct_representint;
	   public string CT_RepresentInt
	   {
		get {  return ct_representint;}
		set
		{
		  if((ct_representint != value) || this.IsInitializing)
		  {
			ct_representint = value;
			OnPropertyChanged("CT_RepresentInt");
		  }
		}
	  }
		string ct_representnif;
	   public string CT_RepresentNIF
	   {
		get {  return ct_representnif;}
		set
		{
		  if((ct_representnif != value) || this.IsInitializing)
		  {
			ct_representnif = value;
			OnPropertyChanged("CT_RepresentNIF");
		  }
		}
	  }
		Int16? ct_edicodetype;
	   public Int16? CT_EdiCodeType
	   {
		get {  return ct_edicodetype;}
		set
		{
		  if((ct_edicodetype != value) || this.IsInitializing)
		  {
			ct_edicodetype = value;
			OnPropertyChanged("CT_EdiCodeType");
		  }
		}
	  }
		string ct_edicode;
	   public string CT_EdiCode
	   {
		get {  return ct_edicode;}
		set
		{
		  if((ct_edicode != value) || this.IsInitializing)
		  {
			ct_edicode = value;
			OnPropertyChanged("CT_EdiCode");
		  }
		}
	  }
		string ct_edicodesage;
	   public string CT_EdiCodeSage
	   {
		get {  return ct_edicodesage;}
		set
		{
		  if((ct_edicodesage != value) || this.IsInitializing)
		  {
			ct_edicodesage = value;
			OnPropertyChanged("CT_EdiCodeSage");
		  }
		}
	  }
		Int16? ct_profilsoc;
	   public Int16? CT_ProfilSoc
	   {
		get {  return ct_profilsoc;}
		set
		{
		  if((ct_profilsoc != value) || this.IsInitializing)
		  {
			ct_profilsoc = value;
			OnPropertyChanged("CT_ProfilSoc");
		  }
		}
	  }
		Int16? ct_statutcontrat;
	   public Int16? CT_StatutContrat
	   {
		get {  return ct_statutcontrat;}
		set
		{
		  if((ct_statutcontrat != value) || this.IsInitializing)
		  {
			ct_statutcontrat = value;
			OnPropertyChanged("CT_StatutContrat");
		  }
		}
	  }
		/// <summary>
		/// A DateTime? like the others. Its value only changes when a caller or Initialize assigns
		/// it; no setter in this class sets it as a side effect.
		/// </summary>
		DateTime? ct_datemaj;
	   public DateTime? CT_DateMAJ
	   {
		get {  return ct_datemaj;}
		set
		{
		  if((ct_datemaj != value) || this.IsInitializing)
		  {
			ct_datemaj = value;
			OnPropertyChanged("CT_DateMAJ");
		  }
		}
	  }
		Int16? ct_echangerappro;
	   public Int16? CT_EchangeRappro
	   {
		get {  return ct_echangerappro;}
		set
		{
		  if((ct_echangerappro != value) || this.IsInitializing)
		  {
			ct_echangerappro = value;
			OnPropertyChanged("CT_EchangeRappro");
		  }
		}
	  }
		Int16? ct_echangecr;
	   public Int16? CT_EchangeCR
	   {
		get {  return ct_echangecr;}
		set
		{
		  if((ct_echangecr != value) || this.IsInitializing)
		  {
			ct_echangecr = value;
			OnPropertyChanged("CT_EchangeCR");
		  }
		}
	  }
		/// <summary>
		/// Int32?, so values beyond the Int16 range fit here without wrapping.
		/// </summary>
		Int32? pi_noechange;
	   public Int32? PI_NoEchange
	   {
		get {  return pi_noechange;}
		set
		{
		  if((pi_noechange != value) || this.IsInitializing)
		  {
			pi_noechange = value;
			OnPropertyChanged("PI_NoEchange");
		  }
		}
	  }
		Int16? ct_bonapayer;
	   public Int16? CT_BonAPayer
	   {
		get {  return ct_bonapayer;}
		set
		{
		  if((ct_bonapayer != value) || this.IsInitializing)
		  {
			ct_bonapayer = value;
			OnPropertyChanged("CT_BonAPayer");
		  }
		}
	  }
		Int16? ct_delaitransport;
	   public Int16? CT_DelaiTransport
	   {
		get {  return ct_delaitransport;}
		set
		{
		  if((ct_delaitransport != value) || this.IsInitializing)
		  {
			ct_delaitransport = value;
			OnPropertyChanged("CT_DelaiTransport");
		  }
		}
	  }
		Int16? ct_delaiappro;
	   public Int16? CT_DelaiAppro
	   {
		get {  return ct_delaiappro;}
		set
		{
		  if((ct_delaiappro != value) || this.IsInitializing)
		  {
			ct_delaiappro = value;
			OnPropertyChanged("CT_DelaiAppro");
		  }
		}
	  }
		/// <summary>
		/// Stored as given. Nothing ties it to CT_Langue, so the two can hold unrelated values.
		/// </summary>
		string ct_langueiso2;
	   public string CT_LangueISO2
	   {
		get {  return ct_langueiso2;}
		set
		{
		  if((ct_langueiso2 != value) || this.IsInitializing)
		  {
			ct_langueiso2 = value;
			OnPropertyChanged("CT_LangueISO2");
		  }
		}
	  }
		Int16? ct_annulationcr;
	   public Int16? CT_AnnulationCR
	   {
		get {  return ct_annulationcr;}
		set
		{
		  if((ct_annulationcr != value) || this.IsInitializing)
		  {
			ct_annulationcr = value;
			OnPropertyChanged("CT_AnnulationCR");
		  }
		}
	  }
		Int16? ct_cessioncreance;
	   public Int16? CT_CessionCreance
	   {
		get {  return ct_cessioncreance;}
		set
		{
		  if((ct_cessioncreance != value) || this.IsInitializing)
		  {
			ct_cessioncreance = value;
			OnPropertyChanged("CT_CessionCreance");
		  }
		}
	  }
		/// <summary>
		/// Property name starts with a lower-case "cb", and the notification literal repeats it
		/// exactly; listeners matching on names must use that casing.
		/// </summary>
		string cbcreateur;
	   public string cbCreateur
	   {
		get {  return cbcreateur;}
		set
		{
		  if((cbcreateur != value) || this.IsInitializing)
		  {
			cbcreateur = value;
			OnPropertyChanged("cbCreateur");
		  }
		}
	  }
		/// <summary>
		/// DateTime? set only by callers or Initialize; neither this setter nor any other setter
		/// here updates it when another property changes.
		/// </summary>
		DateTime? cbmodification;
	   public DateTime? cbModification
	   {
		get {  return cbmodification;}
		set
		{
		  if((cbmodification != value) || this.IsInitializing)
		  {
			cbmodification = value;
			OnPropertyChanged("cbModification");
		  }
		}
	  }
		string ct_facebook;
	   public string CT_Facebook
	   {
		get {  return ct_facebook;}
		set
		{
		  if((ct_facebook != value) || this.IsInitializing)
		  {
			ct_facebook = value;
			OnPropertyChanged("CT_Facebook");
		  }
		}
	  }
		string ct_linkedin;
	   public string CT_LinkedIn
	   {
		get {  return ct_linkedin;}
		set
		{
		  if((ct_linkedin != value) || this.IsInitializing)
		  {
			ct_linkedin = value;
			OnPropertyChanged("CT_LinkedIn");
		  }
		}
	  }
		Int16? ct_excluretrait;
	   public Int16? CT_ExclureTrait
	   {
		get {  return ct_excluretrait;}
		set
		{
		  if((ct_excluretrait != value) || this.IsInitializing)
		  {
			ct_excluretrait = value;
			OnPropertyChanged("CT_ExclureTrait");
		  }
		}
	  }
		Int16? ct_gdpr;
	   public Int16? CT_GDPR
	   {
		get {  return ct_gdpr;}
		set
		{
		  if((ct_gdpr != value) || this.IsInitializing)
		  {
			ct_gdpr = value;
			OnPropertyChanged("CT_GDPR");
		  }
		}
	  }
		Int16? ct_prospect;
	   public Int16? CT_Prospect
	   {
		get {  return ct_prospect;}
		set
		{
		  if((ct_prospect != value) || this.IsInitializing)
		  {
			ct_prospect = value;
			OnPropertyChanged("CT_Prospect");
		  }
		}
	  }
		/// <summary>
		/// DateTime? with the same Kind-insensitive comparison as CT_SvDateCreate, and reset to
		/// SqlDateTime.MinValue by Initialize.
		/// </summary>
		DateTime? cbcreation;
	   public DateTime? cbCreation
	   {
		get {  return cbcreation;}
		set
		{
		  if((cbcreation != value) || this.IsInitializing)
		  {
			cbcreation = value;
			OnPropertyChanged("cbCreation");
		  }
		}
	  }
		/// <summary>
		/// Guid? compares full Guid values. Null and Guid.Empty are different, so moving from the
		/// null left by Initialize to Guid.Empty passes the test and notifies.
		/// </summary>
		Guid? cbcreationuser;
	   public Guid? cbCreationUser
	   {
		get {  return cbcreationuser;}
		set
		{
		  if((cbcreationuser != value) || this.IsInitializing)
		  {
			cbcreationuser = value;
			OnPropertyChanged("cbCreationUser");
		  }
		}
	  }
		#region Methods

		/// <summary>
		/// Resets every property in declaration order through its setter. Strings become null
		/// except CT_Num. Int16?, Int32? and decimal? properties become zero. DateTime? properties
		/// become SqlDateTime.MinValue. The Guid? becomes null. Because it uses the setters,
		/// OnPropertyChanged runs for each property whose value changes, and for each assignment
		/// while IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{

				// CT_Num is the only string set to string.Empty instead of null. After Initialize
				// it reads "" while every other string property reads null, so code testing it
				// must check for empty, not null.
				this.CT_Num = string.Empty;
				this.CT_Intitule = null;
				// Numeric defaults are wrapped in new Int16?(...) so the property holds 0, not
				// null. After Initialize no Int16?, Int32? or decimal? property is null.
				this.CT_Type = new Int16?(((short)(0)));
				this.CG_NumPrinc = null;
				this.CT_Qualite = null;
				this.CT_Classement = null;
				this.CT_Contact = null;
				this.CT_Adresse = null;
				this.CT_Complement = null;
				this.CT_CodePostal = null;
				this.CT_Ville = null;
				this.CT_CodeRegion = null;
				this.CT_Pays = null;
				this.CT_Raccourci = null;
				this.BT_Num = new Int16?(((short)(0)));
				this.N_Devise = new Int16?(((short)(0)));
				this.CT_Ape = null;
				this.CT_Identifiant = null;
				this.CT_Siret = null;
				this.CT_Statistique01 = null;
				this.CT_Statistique02 = null;
				this.CT_Statistique03 = null;
				this.CT_Statistique04 = null;
				this.CT_Statistique05 = null;
				this.CT_Statistique06 = null;
				this.CT_Statistique07 = null;
				this.CT_Statistique08 = null;
				this.CT_Statistique09 = null;
				this.CT_Statistique10 = null;
				this.CT_Commentaire = null;
				// 0M has scale 0. A later assignment of 0.00M compares equal and is ignored
				// outside initialization, so the stored zero keeps scale 0.
				this.CT_Encours = new decimal?(0M);
				this.CT_Assurance = new decimal?(0M);
				this.CT_NumPayeur = null;
				this.N_Risque = new Int16?(((short)(0)));
				this.CO_No = new Int32?(0);
				this.N_CatTarif = new Int16?(((short)(0)));
				this.CT_Taux01 = new decimal?(0M);
				this.CT_Taux02 = new decimal?(0M);
				this.CT_Taux03 = new decimal?(0M);
				this.CT_Taux04 = new decimal?(0M);
				this.N_CatCompta = new Int16?(((short)(0)));
				this.N_Period = new Int16?(((short)(0)));
				this.CT_Facture = new Int16?(((short)(0)));
				this.CT_BLFact = new Int16?(((short)(0)));
				this.CT_Langue = new Int16?(((short)(0)));
				this.N_Expedition = new Int16?(((short)(0)));
				this.N_Condition = new Int16?(((short)(0)));
				this.CT_Saut = new Int16?(((short)(0)));
				this.CT_Lettrage = new Int16?(((short)(0)));
				this.CT_ValidEch = new Int16?(((short)(0)));
				this.CT_Sommeil = new Int16?(((short)(0)));
				this.DE_No = new Int32?(0);
				this.CT_ControlEnc = new Int16?(((short)(0)));
				this.CT_NotRappel = new Int16?(((short)(0)));
				this.N_Analytique = new Int16?(((short)(0)));
				this.CA_Num = null;
				this.CT_Telephone = null;
				this.CT_Telecopie = null;
				this.CT_EMail = null;
				this.CT_Site = null;
				this.CT_Coface = null;
				this.CT_Surveillance = new Int16?(((short)(0)));
				// The DateTime default comes from SqlDateTime in the
				// Veldevo.SageFramework.Dal.Common namespace, named in full rather than through
				// the using directive for SageFramework2.Dal.Commons. All nine DateTime?
				// properties receive this same value.
				this.CT_SvDateCreate = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_SvFormeJuri = null;
				this.CT_SvEffectif = null;
				this.CT_SvCA = new decimal?(0M);
				this.CT_SvResultat = new decimal?(0M);
				this.CT_SvIncident = new Int16?(((short)(0)));
				this.CT_SvDateIncid = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_SvPrivil = new Int16?(((short)(0)));
				this.CT_SvRegul = null;
				this.CT_SvCotation = null;
				this.CT_SvDateMaj = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_SvObjetMaj = null;
				this.CT_SvDateBilan = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_SvNbMoisBilan = new Int16?(((short)(0)));
				this.N_AnalytiqueIFRS = new Int16?(((short)(0)));
				this.CA_NumIFRS = null;
				this.CT_PrioriteLivr = new Int16?(((short)(0)));
				this.CT_LivrPartielle = new Int16?(((short)(0)));
				this.MR_No = new Int32?(0);
				this.CT_NotPenal = new Int16?(((short)(0)));
				this.EB_No = new Int32?(0);
				this.CT_NumCentrale = null;
				this.CT_DateFermeDebut = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_DateFermeFin = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_FactureElec = new Int16?(((short)(0)));
				this.CT_TypeNIF = new Int16?(((short)(0)));
				this.CT_RepresentInt = null;
				this.CT_RepresentNIF = null;
				this.CT_EdiCodeType = new Int16?(((short)(0)));
				this.CT_EdiCode = null;
				this.CT_EdiCodeSage = null;
				this.CT_ProfilSoc = new Int16?(((short)(0)));
				this.CT_StatutContrat = new Int16?(((short)(0)));
				this.CT_DateMAJ = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_EchangeRappro = new Int16?(((short)(0)));
				this.CT_EchangeCR = new Int16?(((short)(0)));
				this.PI_NoEchange = new Int32?(0);
				this.CT_BonAPayer = new Int16?(((short)(0)));
				this.CT_DelaiTransport = new Int16?(((short)(0)));
				this.CT_DelaiAppro = new Int16?(((short)(0)));
				this.CT_LangueISO2 = null;
				this.CT_AnnulationCR = new Int16?(((short)(0)));
				this.CT_CessionCreance = new Int16?(((short)(0)));
				this.cbCreateur = null;
				this.cbModification = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				this.CT_Facebook = null;
				this.CT_LinkedIn = null;
				this.CT_ExclureTrait = new Int16?(((short)(0)));
				this.CT_GDPR = new Int16?(((short)(0)));
				this.CT_Prospect = new Int16?(((short)(0)));
				this.cbCreation = new DateTime?((Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue));
				// default(Guid?) is null, not Guid.Empty. This makes cbCreationUser the only
				// non-string property that Initialize leaves null.
				this.cbCreationUser = default(Guid?);

		}
		#endregion

	}


}
