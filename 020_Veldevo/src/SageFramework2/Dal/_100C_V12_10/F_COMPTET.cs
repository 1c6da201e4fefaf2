using Veldevo.SageFramework.Dal.Common;
using System;

namespace SageFramework2.Dal._100C_V12_10
{
  /// <summary>
  /// Défine l'objet métier F_COMPTET
  /// </summary>
	internal class F_COMPTET : SageFramework2.Dal.Commons.SageObject
	{

			/// <summary>
			/// Each property below follows one pattern. The getter returns the backing field. The
			/// setter stores the value and raises the change notification only when the value
			/// differs, or when IsInitializing is set. Because of that second case, a reset reports
			/// every field, even one already at its default.
			/// </summary>
			private string ct_num;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Num' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Num
			{
				// CT_Num is the only string field that Initialize sets to an empty string instead
				// of null. Code reading a freshly reset record can treat it as non-null.
				get { return this.ct_num; }
				// For strings, != compares contents, not references, so assigning an equal string
				// built elsewhere raises no notification. Going from null to an empty string, or
				// back, does count as a change.
				set { if ((this.ct_num != value) || (this.IsInitializing)) { this.ct_num = value; this.OnPropertyChanged("CT_Num"); } }
			}
			
			private string ct_intitule;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Intitule' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Intitule
			{
				get { return this.ct_intitule; }
				set { if ((this.ct_intitule != value) || (this.IsInitializing)) { this.ct_intitule = value; this.OnPropertyChanged("CT_Intitule"); } }
			}
			
			/// <summary>
			/// CT_Type resets to 0, not null. A reset record therefore always carries a type value,
			/// and null appears only when a caller assigns it.
			/// </summary>
			private short? ct_type;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Type' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Type
			{
				get { return this.ct_type; }
				// For nullable value types, != is lifted. Null against null counts as equal, and
				// null against 0 counts as different. Setting 0 over a field that holds null
				// therefore raises a notification.
				set { if ((this.ct_type != value) || (this.IsInitializing)) { this.ct_type = value; this.OnPropertyChanged("CT_Type"); } }
			}
			
			private string cg_numprinc;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CG_NumPrinc' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CG_NumPrinc
			{
				get { return this.cg_numprinc; }
				set { if ((this.cg_numprinc != value) || (this.IsInitializing)) { this.cg_numprinc = value; this.OnPropertyChanged("CG_NumPrinc"); } }
			}
			
			private string ct_qualite;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Qualite' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Qualite
			{
				get { return this.ct_qualite; }
				set { if ((this.ct_qualite != value) || (this.IsInitializing)) { this.ct_qualite = value; this.OnPropertyChanged("CT_Qualite"); } }
			}
			
			private string ct_classement;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Classement' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Classement
			{
				get { return this.ct_classement; }
				set { if ((this.ct_classement != value) || (this.IsInitializing)) { this.ct_classement = value; this.OnPropertyChanged("CT_Classement"); } }
			}
			
			private string ct_contact;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Contact' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Contact
			{
				get { return this.ct_contact; }
				set { if ((this.ct_contact != value) || (this.IsInitializing)) { this.ct_contact = value; this.OnPropertyChanged("CT_Contact"); } }
			}
			
			private string ct_adresse;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Adresse' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Adresse
			{
				get { return this.ct_adresse; }
				set { if ((this.ct_adresse != value) || (this.IsInitializing)) { this.ct_adresse = value; this.OnPropertyChanged("CT_Adresse"); } }
			}
			
			private string ct_complement;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Complement' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Complement
			{
				get { return this.ct_complement; }
				set { if ((this.ct_complement != value) || (this.IsInitializing)) { this.ct_complement = value; this.OnPropertyChanged("CT_Complement"); } }
			}
			
			private string ct_codepostal;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_CodePostal' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_CodePostal
			{
				get { return this.ct_codepostal; }
				set { if ((this.ct_codepostal != value) || (this.IsInitializing)) { this.ct_codepostal = value; this.OnPropertyChanged("CT_CodePostal"); } }
			}
			
			private string ct_ville;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Ville' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Ville
			{
				get { return this.ct_ville; }
				set { if ((this.ct_ville != value) || (this.IsInitializing)) { this.ct_ville = value; this.OnPropertyChanged("CT_Ville"); } }
			}
			
			private string ct_coderegion;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_CodeRegion' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_CodeRegion
			{
				get { return this.ct_coderegion; }
				set { if ((this.ct_coderegion != value) || (this.IsInitializing)) { this.ct_coderegion = value; this.OnPropertyChanged("CT_CodeRegion"); } }
			}
			
			private string ct_pays;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Pays' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Pays
			{
				get { return this.ct_pays; }
				set { if ((this.ct_pays != value) || (this.IsInitializing)) { this.ct_pays = value; this.OnPropertyChanged("CT_Pays"); } }
			}
			
			private string ct_raccourci;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Raccourci' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Raccourci
			{
				get { return this.ct_raccourci; }
				set { if ((this.ct_raccourci != value) || (this.IsInitializing)) { this.ct_raccourci = value; this.OnPropertyChanged("CT_Raccourci"); } }
			}
			
			private short? bt_num;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'BT_Num' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? BT_Num
			{
				get { return this.bt_num; }
				// BT_Num and N_Devise both reset to 0, not null. Code that checks for an unset
				// value must test for 0, because null never results from Initialize.
				set { if ((this.bt_num != value) || (this.IsInitializing)) { this.bt_num = value; this.OnPropertyChanged("BT_Num"); } }
			}
			
			private short? n_devise;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_Devise' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_Devise
			{
				get { return this.n_devise; }
				set { if ((this.n_devise != value) || (this.IsInitializing)) { this.n_devise = value; this.OnPropertyChanged("N_Devise"); } }
			}
			
			private string ct_ape;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Ape' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Ape
			{
				get { return this.ct_ape; }
				set { if ((this.ct_ape != value) || (this.IsInitializing)) { this.ct_ape = value; this.OnPropertyChanged("CT_Ape"); } }
			}
			
			private string ct_identifiant;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Identifiant' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Identifiant
			{
				get { return this.ct_identifiant; }
				set { if ((this.ct_identifiant != value) || (this.IsInitializing)) { this.ct_identifiant = value; this.OnPropertyChanged("CT_Identifiant"); } }
			}
			
			private string ct_siret;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Siret' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Siret
			{
				get { return this.ct_siret; }
				set { if ((this.ct_siret != value) || (this.IsInitializing)) { this.ct_siret = value; this.OnPropertyChanged("CT_Siret"); } }
			}
			
			private string ct_statistique01;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique01' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique01
			{
				get { return this.ct_statistique01; }
				set { if ((this.ct_statistique01 != value) || (this.IsInitializing)) { this.ct_statistique01 = value; this.OnPropertyChanged("CT_Statistique01"); } }
			}
			
			private string ct_statistique02;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique02' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique02
			{
				get { return this.ct_statistique02; }
				set { if ((this.ct_statistique02 != value) || (this.IsInitializing)) { this.ct_statistique02 = value; this.OnPropertyChanged("CT_Statistique02"); } }
			}
			
			private string ct_statistique03;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique03' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique03
			{
				get { return this.ct_statistique03; }
				set { if ((this.ct_statistique03 != value) || (this.IsInitializing)) { this.ct_statistique03 = value; this.OnPropertyChanged("CT_Statistique03"); } }
			}
			
			private string ct_statistique04;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique04' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique04
			{
				get { return this.ct_statistique04; }
				set { if ((this.ct_statistique04 != value) || (this.IsInitializing)) { this.ct_statistique04 = value; this.OnPropertyChanged("CT_Statistique04"); } }
			}
			
			private string ct_statistique05;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique05' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique05
			{
				get { return this.ct_statistique05; }
				set { if ((this.ct_statistique05 != value) || (this.IsInitializing)) { this.ct_statistique05 = value; this.OnPropertyChanged("CT_Statistique05"); } }
			}
			
			private string ct_statistique06;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique06' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique06
			{
				get { return this.ct_statistique06; }
				set { if ((this.ct_statistique06 != value) || (this.IsInitializing)) { this.ct_statistique06 = value; this.OnPropertyChanged("CT_Statistique06"); } }
			}
			
			private string ct_statistique07;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique07' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique07
			{
				get { return this.ct_statistique07; }
				set { if ((this.ct_statistique07 != value) || (this.IsInitializing)) { this.ct_statistique07 = value; this.OnPropertyChanged("CT_Statistique07"); } }
			}
			
			private string ct_statistique08;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique08' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique08
			{
				get { return this.ct_statistique08; }
				set { if ((this.ct_statistique08 != value) || (this.IsInitializing)) { this.ct_statistique08 = value; this.OnPropertyChanged("CT_Statistique08"); } }
			}
			
			private string ct_statistique09;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique09' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique09
			{
				get { return this.ct_statistique09; }
				set { if ((this.ct_statistique09 != value) || (this.IsInitializing)) { this.ct_statistique09 = value; this.OnPropertyChanged("CT_Statistique09"); } }
			}
			
			private string ct_statistique10;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Statistique10' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Statistique10
			{
				get { return this.ct_statistique10; }
				set { if ((this.ct_statistique10 != value) || (this.IsInitializing)) { this.ct_statistique10 = value; this.OnPropertyChanged("CT_Statistique10"); } }
			}
			
			private string ct_commentaire;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Commentaire' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Commentaire
			{
				get { return this.ct_commentaire; }
				set { if ((this.ct_commentaire != value) || (this.IsInitializing)) { this.ct_commentaire = value; this.OnPropertyChanged("CT_Commentaire"); } }
			}
			
			/// <summary>
			/// CT_Encours and CT_Assurance reset to 0. Any comparison between them sees two zeros
			/// after a reset, not two missing values.
			/// </summary>
			private decimal? ct_encours;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Encours' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_Encours
			{
				get { return this.ct_encours; }
				// Decimal equality ignores scale, so 0 and 0.00 are equal. Assigning a differently
				// scaled but equal amount raises no notification, and the stored scale stays as it
				// was.
				set { if ((this.ct_encours != value) || (this.IsInitializing)) { this.ct_encours = value; this.OnPropertyChanged("CT_Encours"); } }
			}
			
			private decimal? ct_assurance;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Assurance' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_Assurance
			{
				get { return this.ct_assurance; }
				// The same equality rule applies here. Only a numerically different amount, or an
				// active initialization, replaces the stored value.
				set { if ((this.ct_assurance != value) || (this.IsInitializing)) { this.ct_assurance = value; this.OnPropertyChanged("CT_Assurance"); } }
			}
			
			private string ct_numpayeur;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_NumPayeur' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_NumPayeur
			{
				get { return this.ct_numpayeur; }
				// CT_NumPayeur resets to null, unlike CT_Num. Code that reads it after a reset
				// must handle null.
				set { if ((this.ct_numpayeur != value) || (this.IsInitializing)) { this.ct_numpayeur = value; this.OnPropertyChanged("CT_NumPayeur"); } }
			}
			
			private short? n_risque;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_Risque' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_Risque
			{
				get { return this.n_risque; }
				// N_Risque resets to 0 rather than null, like the other N_ fields in Initialize.
				set { if ((this.n_risque != value) || (this.IsInitializing)) { this.n_risque = value; this.OnPropertyChanged("N_Risque"); } }
			}
			
			private int? co_no;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CO_No' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? CO_No
			{
				get { return this.co_no; }
				// CO_No is an int? and resets to 0. A value of 0 and a missing value both exist
				// here, and Initialize produces only 0.
				set { if ((this.co_no != value) || (this.IsInitializing)) { this.co_no = value; this.OnPropertyChanged("CO_No"); } }
			}
			
			private short? n_cattarif;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_CatTarif' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_CatTarif
			{
				get { return this.n_cattarif; }
				set { if ((this.n_cattarif != value) || (this.IsInitializing)) { this.n_cattarif = value; this.OnPropertyChanged("N_CatTarif"); } }
			}
			
			/// <summary>
			/// CT_Taux01 to CT_Taux04 all reset to 0 and share the decimal equality rule, so equal
			/// values at a different scale do not notify.
			/// </summary>
			private decimal? ct_taux01;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Taux01' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_Taux01
			{
				get { return this.ct_taux01; }
				set { if ((this.ct_taux01 != value) || (this.IsInitializing)) { this.ct_taux01 = value; this.OnPropertyChanged("CT_Taux01"); } }
			}
			
			private decimal? ct_taux02;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Taux02' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_Taux02
			{
				get { return this.ct_taux02; }
				set { if ((this.ct_taux02 != value) || (this.IsInitializing)) { this.ct_taux02 = value; this.OnPropertyChanged("CT_Taux02"); } }
			}
			
			private decimal? ct_taux03;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Taux03' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_Taux03
			{
				get { return this.ct_taux03; }
				set { if ((this.ct_taux03 != value) || (this.IsInitializing)) { this.ct_taux03 = value; this.OnPropertyChanged("CT_Taux03"); } }
			}
			
			private decimal? ct_taux04;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Taux04' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_Taux04
			{
				get { return this.ct_taux04; }
				set { if ((this.ct_taux04 != value) || (this.IsInitializing)) { this.ct_taux04 = value; this.OnPropertyChanged("CT_Taux04"); } }
			}
			
			private short? n_catcompta;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_CatCompta' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_CatCompta
			{
				get { return this.n_catcompta; }
				set { if ((this.n_catcompta != value) || (this.IsInitializing)) { this.n_catcompta = value; this.OnPropertyChanged("N_CatCompta"); } }
			}
			
			/// <summary>
			/// N_Period resets to 0, like the other short? fields in this block.
			/// </summary>
			private short? n_period;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_Period' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_Period
			{
				get { return this.n_period; }
				set { if ((this.n_period != value) || (this.IsInitializing)) { this.n_period = value; this.OnPropertyChanged("N_Period"); } }
			}
			
			private short? ct_facture;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Facture' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Facture
			{
				get { return this.ct_facture; }
				// CT_Facture and the neighbouring short? flags reset to 0. Nothing in this class
				// limits the values a caller may store in them.
				set { if ((this.ct_facture != value) || (this.IsInitializing)) { this.ct_facture = value; this.OnPropertyChanged("CT_Facture"); } }
			}
			
			private short? ct_blfact;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_BLFact' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_BLFact
			{
				get { return this.ct_blfact; }
				set { if ((this.ct_blfact != value) || (this.IsInitializing)) { this.ct_blfact = value; this.OnPropertyChanged("CT_BLFact"); } }
			}
			
			private short? ct_langue;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Langue' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Langue
			{
				get { return this.ct_langue; }
				set { if ((this.ct_langue != value) || (this.IsInitializing)) { this.ct_langue = value; this.OnPropertyChanged("CT_Langue"); } }
			}
			
			private short? n_expedition;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_Expedition' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_Expedition
			{
				get { return this.n_expedition; }
				set { if ((this.n_expedition != value) || (this.IsInitializing)) { this.n_expedition = value; this.OnPropertyChanged("N_Expedition"); } }
			}
			
			private short? n_condition;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_Condition' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_Condition
			{
				get { return this.n_condition; }
				set { if ((this.n_condition != value) || (this.IsInitializing)) { this.n_condition = value; this.OnPropertyChanged("N_Condition"); } }
			}
			
			private short? ct_saut;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Saut' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Saut
			{
				get { return this.ct_saut; }
				set { if ((this.ct_saut != value) || (this.IsInitializing)) { this.ct_saut = value; this.OnPropertyChanged("CT_Saut"); } }
			}
			
			private short? ct_lettrage;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Lettrage' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Lettrage
			{
				get { return this.ct_lettrage; }
				set { if ((this.ct_lettrage != value) || (this.IsInitializing)) { this.ct_lettrage = value; this.OnPropertyChanged("CT_Lettrage"); } }
			}
			
			private short? ct_validech;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_ValidEch' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_ValidEch
			{
				get { return this.ct_validech; }
				set { if ((this.ct_validech != value) || (this.IsInitializing)) { this.ct_validech = value; this.OnPropertyChanged("CT_ValidEch"); } }
			}
			
			private short? ct_sommeil;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Sommeil' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Sommeil
			{
				get { return this.ct_sommeil; }
				// CT_Sommeil resets to 0. Callers that look for a value other than 0 will see none
				// on a reset record.
				set { if ((this.ct_sommeil != value) || (this.IsInitializing)) { this.ct_sommeil = value; this.OnPropertyChanged("CT_Sommeil"); } }
			}
			
			private int? de_no;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'DE_No' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? DE_No
			{
				get { return this.de_no; }
				// DE_No is an int? reset to 0. As with CO_No, Initialize never leaves it null.
				set { if ((this.de_no != value) || (this.IsInitializing)) { this.de_no = value; this.OnPropertyChanged("DE_No"); } }
			}
			
			private short? ct_controlenc;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_ControlEnc' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_ControlEnc
			{
				get { return this.ct_controlenc; }
				set { if ((this.ct_controlenc != value) || (this.IsInitializing)) { this.ct_controlenc = value; this.OnPropertyChanged("CT_ControlEnc"); } }
			}
			
			private short? ct_notrappel;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_NotRappel' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_NotRappel
			{
				get { return this.ct_notrappel; }
				set { if ((this.ct_notrappel != value) || (this.IsInitializing)) { this.ct_notrappel = value; this.OnPropertyChanged("CT_NotRappel"); } }
			}
			
			private short? n_analytique;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_Analytique' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_Analytique
			{
				get { return this.n_analytique; }
				set { if ((this.n_analytique != value) || (this.IsInitializing)) { this.n_analytique = value; this.OnPropertyChanged("N_Analytique"); } }
			}
			
			private string ca_num;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CA_Num' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CA_Num
			{
				get { return this.ca_num; }
				// CA_Num resets to null, while N_Analytique just above resets to 0. The two are
				// not kept consistent with each other by this class.
				set { if ((this.ca_num != value) || (this.IsInitializing)) { this.ca_num = value; this.OnPropertyChanged("CA_Num"); } }
			}
			
			private string ct_telephone;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Telephone' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Telephone
			{
				get { return this.ct_telephone; }
				set { if ((this.ct_telephone != value) || (this.IsInitializing)) { this.ct_telephone = value; this.OnPropertyChanged("CT_Telephone"); } }
			}
			
			private string ct_telecopie;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Telecopie' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Telecopie
			{
				get { return this.ct_telecopie; }
				set { if ((this.ct_telecopie != value) || (this.IsInitializing)) { this.ct_telecopie = value; this.OnPropertyChanged("CT_Telecopie"); } }
			}
			
			private string ct_email;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_EMail' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_EMail
			{
				get { return this.ct_email; }
				set { if ((this.ct_email != value) || (this.IsInitializing)) { this.ct_email = value; this.OnPropertyChanged("CT_EMail"); } }
			}
			
			private string ct_site;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Site' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Site
			{
				get { return this.ct_site; }
				set { if ((this.ct_site != value) || (this.IsInitializing)) { this.ct_site = value; this.OnPropertyChanged("CT_Site"); } }
			}
			
			private string ct_coface;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Coface' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Coface
			{
				get { return this.ct_coface; }
				set { if ((this.ct_coface != value) || (this.IsInitializing)) { this.ct_coface = value; this.OnPropertyChanged("CT_Coface"); } }
			}
			
			private short? ct_surveillance;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Surveillance' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Surveillance
			{
				get { return this.ct_surveillance; }
				set { if ((this.ct_surveillance != value) || (this.IsInitializing)) { this.ct_surveillance = value; this.OnPropertyChanged("CT_Surveillance"); } }
			}
			
			/// <summary>
			/// The Sv date fields reset to SqlDateTime.MinValue instead of null or
			/// DateTime.MinValue.
			/// </summary>
			private DateTime? ct_svdatecreate;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvDateCreate' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_SvDateCreate
			{
				get { return this.ct_svdatecreate; }
				// DateTime equality compares ticks only and ignores Kind. Local and UTC values
				// with the same ticks count as equal, so switching between them raises no
				// notification and keeps the old Kind.
				set { if ((this.ct_svdatecreate != value) || (this.IsInitializing)) { this.ct_svdatecreate = value; this.OnPropertyChanged("CT_SvDateCreate"); } }
			}
			
			private string ct_svformejuri;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvFormeJuri' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_SvFormeJuri
			{
				get { return this.ct_svformejuri; }
				set { if ((this.ct_svformejuri != value) || (this.IsInitializing)) { this.ct_svformejuri = value; this.OnPropertyChanged("CT_SvFormeJuri"); } }
			}
			
			private string ct_sveffectif;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvEffectif' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_SvEffectif
			{
				get { return this.ct_sveffectif; }
				set { if ((this.ct_sveffectif != value) || (this.IsInitializing)) { this.ct_sveffectif = value; this.OnPropertyChanged("CT_SvEffectif"); } }
			}
			
			/// <summary>
			/// CT_SvCA and CT_SvResultat reset to 0 and follow the decimal scale-insensitive
			/// comparison.
			/// </summary>
			private decimal? ct_svca;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvCA' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_SvCA
			{
				get { return this.ct_svca; }
				set { if ((this.ct_svca != value) || (this.IsInitializing)) { this.ct_svca = value; this.OnPropertyChanged("CT_SvCA"); } }
			}
			
			private decimal? ct_svresultat;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvResultat' de l'objet 'F_COMPTET'.
			/// </summary>
			public decimal? CT_SvResultat
			{
				get { return this.ct_svresultat; }
				set { if ((this.ct_svresultat != value) || (this.IsInitializing)) { this.ct_svresultat = value; this.OnPropertyChanged("CT_SvResultat"); } }
			}
			
			private short? ct_svincident;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvIncident' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_SvIncident
			{
				get { return this.ct_svincident; }
				set { if ((this.ct_svincident != value) || (this.IsInitializing)) { this.ct_svincident = value; this.OnPropertyChanged("CT_SvIncident"); } }
			}
			
			private DateTime? ct_svdateincid;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvDateIncid' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_SvDateIncid
			{
				get { return this.ct_svdateincid; }
				// Like CT_SvDateCreate, this field resets to the SqlDateTime minimum, so a reset
				// record never holds null here.
				set { if ((this.ct_svdateincid != value) || (this.IsInitializing)) { this.ct_svdateincid = value; this.OnPropertyChanged("CT_SvDateIncid"); } }
			}
			
			private short? ct_svprivil;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvPrivil' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_SvPrivil
			{
				get { return this.ct_svprivil; }
				set { if ((this.ct_svprivil != value) || (this.IsInitializing)) { this.ct_svprivil = value; this.OnPropertyChanged("CT_SvPrivil"); } }
			}
			
			private string ct_svregul;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvRegul' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_SvRegul
			{
				get { return this.ct_svregul; }
				set { if ((this.ct_svregul != value) || (this.IsInitializing)) { this.ct_svregul = value; this.OnPropertyChanged("CT_SvRegul"); } }
			}
			
			private string ct_svcotation;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvCotation' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_SvCotation
			{
				get { return this.ct_svcotation; }
				set { if ((this.ct_svcotation != value) || (this.IsInitializing)) { this.ct_svcotation = value; this.OnPropertyChanged("CT_SvCotation"); } }
			}
			
			private DateTime? ct_svdatemaj;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvDateMaj' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_SvDateMaj
			{
				get { return this.ct_svdatemaj; }
				// CT_SvDateMaj resets to the SqlDateTime minimum. Code testing for an unset date
				// must compare against that value, not against null or DateTime.MinValue.
				set { if ((this.ct_svdatemaj != value) || (this.IsInitializing)) { this.ct_svdatemaj = value; this.OnPropertyChanged("CT_SvDateMaj"); } }
			}
			
			private string ct_svobjetmaj;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvObjetMaj' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_SvObjetMaj
			{
				get { return this.ct_svobjetmaj; }
				set { if ((this.ct_svobjetmaj != value) || (this.IsInitializing)) { this.ct_svobjetmaj = value; this.OnPropertyChanged("CT_SvObjetMaj"); } }
			}
			
			private DateTime? ct_svdatebilan;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvDateBilan' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_SvDateBilan
			{
				get { return this.ct_svdatebilan; }
				// CT_SvDateBilan follows the same reset rule as the other Sv dates.
				set { if ((this.ct_svdatebilan != value) || (this.IsInitializing)) { this.ct_svdatebilan = value; this.OnPropertyChanged("CT_SvDateBilan"); } }
			}
			
			private short? ct_svnbmoisbilan;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_SvNbMoisBilan' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_SvNbMoisBilan
			{
				get { return this.ct_svnbmoisbilan; }
				// CT_SvNbMoisBilan resets to 0, so a reset record reports zero months rather than
				// a missing count.
				set { if ((this.ct_svnbmoisbilan != value) || (this.IsInitializing)) { this.ct_svnbmoisbilan = value; this.OnPropertyChanged("CT_SvNbMoisBilan"); } }
			}
			
			private short? n_analytiqueifrs;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'N_AnalytiqueIFRS' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? N_AnalytiqueIFRS
			{
				get { return this.n_analytiqueifrs; }
				// N_AnalytiqueIFRS resets to 0, while CA_NumIFRS below resets to null, mirroring
				// the N_Analytique and CA_Num pair.
				set { if ((this.n_analytiqueifrs != value) || (this.IsInitializing)) { this.n_analytiqueifrs = value; this.OnPropertyChanged("N_AnalytiqueIFRS"); } }
			}
			
			private string ca_numifrs;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CA_NumIFRS' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CA_NumIFRS
			{
				get { return this.ca_numifrs; }
				set { if ((this.ca_numifrs != value) || (this.IsInitializing)) { this.ca_numifrs = value; this.OnPropertyChanged("CA_NumIFRS"); } }
			}
			
			private short? ct_prioritelivr;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_PrioriteLivr' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_PrioriteLivr
			{
				get { return this.ct_prioritelivr; }
				set { if ((this.ct_prioritelivr != value) || (this.IsInitializing)) { this.ct_prioritelivr = value; this.OnPropertyChanged("CT_PrioriteLivr"); } }
			}
			
			private short? ct_livrpartielle;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_LivrPartielle' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_LivrPartielle
			{
				get { return this.ct_livrpartielle; }
				set { if ((this.ct_livrpartielle != value) || (this.IsInitializing)) { this.ct_livrpartielle = value; this.OnPropertyChanged("CT_LivrPartielle"); } }
			}
			
			private int? mr_no;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'MR_No' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? MR_No
			{
				get { return this.mr_no; }
				// MR_No is an int? reset to 0, never to null.
				set { if ((this.mr_no != value) || (this.IsInitializing)) { this.mr_no = value; this.OnPropertyChanged("MR_No"); } }
			}
			
			private short? ct_notpenal;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_NotPenal' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_NotPenal
			{
				get { return this.ct_notpenal; }
				set { if ((this.ct_notpenal != value) || (this.IsInitializing)) { this.ct_notpenal = value; this.OnPropertyChanged("CT_NotPenal"); } }
			}
			
			private int? eb_no;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'EB_No' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? EB_No
			{
				get { return this.eb_no; }
				// EB_No also resets to 0.
				set { if ((this.eb_no != value) || (this.IsInitializing)) { this.eb_no = value; this.OnPropertyChanged("EB_No"); } }
			}
			
			private string ct_numcentrale;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_NumCentrale' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_NumCentrale
			{
				get { return this.ct_numcentrale; }
				set { if ((this.ct_numcentrale != value) || (this.IsInitializing)) { this.ct_numcentrale = value; this.OnPropertyChanged("CT_NumCentrale"); } }
			}
			
			/// <summary>
			/// CT_DateFermeDebut and CT_DateFermeFin both reset to the same SqlDateTime minimum.
			/// After a reset, start equals end. This class does not check their order when they are
			/// set.
			/// </summary>
			private DateTime? ct_datefermedebut;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DateFermeDebut' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_DateFermeDebut
			{
				get { return this.ct_datefermedebut; }
				set { if ((this.ct_datefermedebut != value) || (this.IsInitializing)) { this.ct_datefermedebut = value; this.OnPropertyChanged("CT_DateFermeDebut"); } }
			}
			
			private DateTime? ct_datefermefin;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DateFermeFin' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_DateFermeFin
			{
				get { return this.ct_datefermefin; }
				// No ordering against CT_DateFermeDebut is enforced here, so any pair of dates is
				// accepted.
				set { if ((this.ct_datefermefin != value) || (this.IsInitializing)) { this.ct_datefermefin = value; this.OnPropertyChanged("CT_DateFermeFin"); } }
			}
			
			private short? ct_factureelec;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FactureElec' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_FactureElec
			{
				get { return this.ct_factureelec; }
				// CT_FactureElec resets to 0 like the other e-invoicing flags.
				set { if ((this.ct_factureelec != value) || (this.IsInitializing)) { this.ct_factureelec = value; this.OnPropertyChanged("CT_FactureElec"); } }
			}
			
			private short? ct_typenif;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_TypeNIF' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_TypeNIF
			{
				get { return this.ct_typenif; }
				set { if ((this.ct_typenif != value) || (this.IsInitializing)) { this.ct_typenif = value; this.OnPropertyChanged("CT_TypeNIF"); } }
			}
			
			private string ct_representint;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_RepresentInt' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_RepresentInt
			{
				get { return this.ct_representint; }
				set { if ((this.ct_representint != value) || (this.IsInitializing)) { this.ct_representint = value; this.OnPropertyChanged("CT_RepresentInt"); } }
			}
			
			private string ct_representnif;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_RepresentNIF' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_RepresentNIF
			{
				get { return this.ct_representnif; }
				set { if ((this.ct_representnif != value) || (this.IsInitializing)) { this.ct_representnif = value; this.OnPropertyChanged("CT_RepresentNIF"); } }
			}
			
			private short? ct_edicodetype;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_EdiCodeType' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_EdiCodeType
			{
				get { return this.ct_edicodetype; }
				set { if ((this.ct_edicodetype != value) || (this.IsInitializing)) { this.ct_edicodetype = value; this.OnPropertyChanged("CT_EdiCodeType"); } }
			}
			
			private string ct_edicode;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_EdiCode' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_EdiCode
			{
				get { return this.ct_edicode; }
				set { if ((this.ct_edicode != value) || (this.IsInitializing)) { this.ct_edicode = value; this.OnPropertyChanged("CT_EdiCode"); } }
			}
			
			private string ct_edicodesage;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_EdiCodeSage' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_EdiCodeSage
			{
				get { return this.ct_edicodesage; }
				set { if ((this.ct_edicodesage != value) || (this.IsInitializing)) { this.ct_edicodesage = value; this.OnPropertyChanged("CT_EdiCodeSage"); } }
			}
			
			private short? ct_profilsoc;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_ProfilSoc' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_ProfilSoc
			{
				get { return this.ct_profilsoc; }
				set { if ((this.ct_profilsoc != value) || (this.IsInitializing)) { this.ct_profilsoc = value; this.OnPropertyChanged("CT_ProfilSoc"); } }
			}
			
			private short? ct_statutcontrat;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_StatutContrat' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_StatutContrat
			{
				get { return this.ct_statutcontrat; }
				set { if ((this.ct_statutcontrat != value) || (this.IsInitializing)) { this.ct_statutcontrat = value; this.OnPropertyChanged("CT_StatutContrat"); } }
			}
			
			private DateTime? ct_datemaj;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DateMAJ' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_DateMAJ
			{
				get { return this.ct_datemaj; }
				// CT_DateMAJ resets to the SqlDateTime minimum, not to the current time. Nothing
				// in this class updates it when other fields change.
				set { if ((this.ct_datemaj != value) || (this.IsInitializing)) { this.ct_datemaj = value; this.OnPropertyChanged("CT_DateMAJ"); } }
			}
			
			private short? ct_echangerappro;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_EchangeRappro' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_EchangeRappro
			{
				get { return this.ct_echangerappro; }
				set { if ((this.ct_echangerappro != value) || (this.IsInitializing)) { this.ct_echangerappro = value; this.OnPropertyChanged("CT_EchangeRappro"); } }
			}
			
			private short? ct_echangecr;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_EchangeCR' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_EchangeCR
			{
				get { return this.ct_echangecr; }
				set { if ((this.ct_echangecr != value) || (this.IsInitializing)) { this.ct_echangecr = value; this.OnPropertyChanged("CT_EchangeCR"); } }
			}
			
			private int? pi_noechange;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'PI_NoEchange' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? PI_NoEchange
			{
				get { return this.pi_noechange; }
				// PI_NoEchange resets to 0.
				set { if ((this.pi_noechange != value) || (this.IsInitializing)) { this.pi_noechange = value; this.OnPropertyChanged("PI_NoEchange"); } }
			}
			
			private short? ct_bonapayer;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_BonAPayer' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_BonAPayer
			{
				get { return this.ct_bonapayer; }
				set { if ((this.ct_bonapayer != value) || (this.IsInitializing)) { this.ct_bonapayer = value; this.OnPropertyChanged("CT_BonAPayer"); } }
			}
			
			private short? ct_delaitransport;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DelaiTransport' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DelaiTransport
			{
				get { return this.ct_delaitransport; }
				set { if ((this.ct_delaitransport != value) || (this.IsInitializing)) { this.ct_delaitransport = value; this.OnPropertyChanged("CT_DelaiTransport"); } }
			}
			
			private short? ct_delaiappro;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DelaiAppro' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DelaiAppro
			{
				get { return this.ct_delaiappro; }
				set { if ((this.ct_delaiappro != value) || (this.IsInitializing)) { this.ct_delaiappro = value; this.OnPropertyChanged("CT_DelaiAppro"); } }
			}
			
			private string ct_langueiso2;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_LangueISO2' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_LangueISO2
			{
				get { return this.ct_langueiso2; }
				set { if ((this.ct_langueiso2 != value) || (this.IsInitializing)) { this.ct_langueiso2 = value; this.OnPropertyChanged("CT_LangueISO2"); } }
			}
			
			private short? ct_annulationcr;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_AnnulationCR' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_AnnulationCR
			{
				get { return this.ct_annulationcr; }
				set { if ((this.ct_annulationcr != value) || (this.IsInitializing)) { this.ct_annulationcr = value; this.OnPropertyChanged("CT_AnnulationCR"); } }
			}
			
			private string cbcreateur;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'cbCreateur' de l'objet 'F_COMPTET'.
			/// </summary>
			public string cbCreateur
			{
				get { return this.cbcreateur; }
				// cbCreateur resets to null along with the other cb fields.
				set { if ((this.cbcreateur != value) || (this.IsInitializing)) { this.cbcreateur = value; this.OnPropertyChanged("cbCreateur"); } }
			}
			
			private DateTime? cbmodification;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'cbModification' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? cbModification
			{
				get { return this.cbmodification; }
				// cbModification resets to the SqlDateTime minimum. Setting other properties never
				// touches it.
				set { if ((this.cbmodification != value) || (this.IsInitializing)) { this.cbmodification = value; this.OnPropertyChanged("cbModification"); } }
			}
			
			private string ct_facebook;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Facebook' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_Facebook
			{
				get { return this.ct_facebook; }
				set { if ((this.ct_facebook != value) || (this.IsInitializing)) { this.ct_facebook = value; this.OnPropertyChanged("CT_Facebook"); } }
			}
			
			private string ct_linkedin;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_LinkedIn' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_LinkedIn
			{
				get { return this.ct_linkedin; }
				set { if ((this.ct_linkedin != value) || (this.IsInitializing)) { this.ct_linkedin = value; this.OnPropertyChanged("CT_LinkedIn"); } }
			}
			
			private short? ct_excluretrait;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_ExclureTrait' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_ExclureTrait
			{
				get { return this.ct_excluretrait; }
				set { if ((this.ct_excluretrait != value) || (this.IsInitializing)) { this.ct_excluretrait = value; this.OnPropertyChanged("CT_ExclureTrait"); } }
			}
			
			private short? ct_gdpr;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_GDPR' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_GDPR
			{
				get { return this.ct_gdpr; }
				set { if ((this.ct_gdpr != value) || (this.IsInitializing)) { this.ct_gdpr = value; this.OnPropertyChanged("CT_GDPR"); } }
			}
			
			private short? ct_prospect;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Prospect' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Prospect
			{
				get { return this.ct_prospect; }
				set { if ((this.ct_prospect != value) || (this.IsInitializing)) { this.ct_prospect = value; this.OnPropertyChanged("CT_Prospect"); } }
			}
			
			private DateTime? cbcreation;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'cbCreation' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? cbCreation
			{
				get { return this.cbcreation; }
				// cbCreation resets to the SqlDateTime minimum, like cbModification.
				set { if ((this.cbcreation != value) || (this.IsInitializing)) { this.cbcreation = value; this.OnPropertyChanged("cbCreation"); } }
			}
			
			private Guid? cbcreationuser;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'cbCreationUser' de l'objet 'F_COMPTET'.
			/// </summary>
			public Guid? cbCreationUser
			{
				get { return this.cbcreationuser; }
				// Guid? compares by value. cbCreationUser is the only field that Initialize resets
				// to null through default(Guid?), and it is the only nullable value-type field
				// left null by a reset.
				set { if ((this.cbcreationuser != value) || (this.IsInitializing)) { this.cbcreationuser = value; this.OnPropertyChanged("cbCreationUser"); } }
			}
			
			/// <summary>
			/// The seven CT_OrderDay fields, and the seven CT_DeliveryDay fields after them, all
			/// reset to 0 and are set independently. This class does not relate them to one
			/// another.
			/// </summary>
			private short? ct_orderday01;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay01' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay01
			{
				get { return this.ct_orderday01; }
				set { if ((this.ct_orderday01 != value) || (this.IsInitializing)) { this.ct_orderday01 = value; this.OnPropertyChanged("CT_OrderDay01"); } }
			}
			
			private short? ct_orderday02;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay02' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay02
			{
				get { return this.ct_orderday02; }
				set { if ((this.ct_orderday02 != value) || (this.IsInitializing)) { this.ct_orderday02 = value; this.OnPropertyChanged("CT_OrderDay02"); } }
			}
			
			private short? ct_orderday03;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay03' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay03
			{
				get { return this.ct_orderday03; }
				set { if ((this.ct_orderday03 != value) || (this.IsInitializing)) { this.ct_orderday03 = value; this.OnPropertyChanged("CT_OrderDay03"); } }
			}
			
			private short? ct_orderday04;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay04' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay04
			{
				get { return this.ct_orderday04; }
				set { if ((this.ct_orderday04 != value) || (this.IsInitializing)) { this.ct_orderday04 = value; this.OnPropertyChanged("CT_OrderDay04"); } }
			}
			
			private short? ct_orderday05;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay05' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay05
			{
				get { return this.ct_orderday05; }
				set { if ((this.ct_orderday05 != value) || (this.IsInitializing)) { this.ct_orderday05 = value; this.OnPropertyChanged("CT_OrderDay05"); } }
			}
			
			private short? ct_orderday06;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay06' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay06
			{
				get { return this.ct_orderday06; }
				set { if ((this.ct_orderday06 != value) || (this.IsInitializing)) { this.ct_orderday06 = value; this.OnPropertyChanged("CT_OrderDay06"); } }
			}
			
			private short? ct_orderday07;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_OrderDay07' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_OrderDay07
			{
				get { return this.ct_orderday07; }
				set { if ((this.ct_orderday07 != value) || (this.IsInitializing)) { this.ct_orderday07 = value; this.OnPropertyChanged("CT_OrderDay07"); } }
			}
			
			private short? ct_deliveryday01;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay01' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay01
			{
				get { return this.ct_deliveryday01; }
				set { if ((this.ct_deliveryday01 != value) || (this.IsInitializing)) { this.ct_deliveryday01 = value; this.OnPropertyChanged("CT_DeliveryDay01"); } }
			}
			
			private short? ct_deliveryday02;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay02' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay02
			{
				get { return this.ct_deliveryday02; }
				set { if ((this.ct_deliveryday02 != value) || (this.IsInitializing)) { this.ct_deliveryday02 = value; this.OnPropertyChanged("CT_DeliveryDay02"); } }
			}
			
			private short? ct_deliveryday03;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay03' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay03
			{
				get { return this.ct_deliveryday03; }
				set { if ((this.ct_deliveryday03 != value) || (this.IsInitializing)) { this.ct_deliveryday03 = value; this.OnPropertyChanged("CT_DeliveryDay03"); } }
			}
			
			private short? ct_deliveryday04;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay04' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay04
			{
				get { return this.ct_deliveryday04; }
				set { if ((this.ct_deliveryday04 != value) || (this.IsInitializing)) { this.ct_deliveryday04 = value; this.OnPropertyChanged("CT_DeliveryDay04"); } }
			}
			
			private short? ct_deliveryday05;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay05' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay05
			{
				get { return this.ct_deliveryday05; }
				set { if ((this.ct_deliveryday05 != value) || (this.IsInitializing)) { this.ct_deliveryday05 = value; this.OnPropertyChanged("CT_DeliveryDay05"); } }
			}
			
			private short? ct_deliveryday06;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay06' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay06
			{
				get { return this.ct_deliveryday06; }
				set { if ((this.ct_deliveryday06 != value) || (this.IsInitializing)) { this.ct_deliveryday06 = value; this.OnPropertyChanged("CT_DeliveryDay06"); } }
			}
			
			private short? ct_deliveryday07;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_DeliveryDay07' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_DeliveryDay07
			{
				get { return this.ct_deliveryday07; }
				set { if ((this.ct_deliveryday07 != value) || (this.IsInitializing)) { this.ct_deliveryday07 = value; this.OnPropertyChanged("CT_DeliveryDay07"); } }
			}
			
			/// <summary>
			/// CAL_No is an int? reset to 0.
			/// </summary>
			private int? cal_no;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CAL_No' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? CAL_No
			{
				get { return this.cal_no; }
				set { if ((this.cal_no != value) || (this.IsInitializing)) { this.cal_no = value; this.OnPropertyChanged("CAL_No"); } }
			}
			
			/// <summary>
			/// The CT_FE fields reset to 0 or null independently. No check ties
			/// CT_FEAutreIdentifType to CT_FEAutreIdentifVal.
			/// </summary>
			private short? ct_feassujetti;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEAssujetti' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_FEAssujetti
			{
				get { return this.ct_feassujetti; }
				set { if ((this.ct_feassujetti != value) || (this.IsInitializing)) { this.ct_feassujetti = value; this.OnPropertyChanged("CT_FEAssujetti"); } }
			}
			
			private short? ct_feautreidentiftype;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEAutreIdentifType' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_FEAutreIdentifType
			{
				get { return this.ct_feautreidentiftype; }
				set { if ((this.ct_feautreidentiftype != value) || (this.IsInitializing)) { this.ct_feautreidentiftype = value; this.OnPropertyChanged("CT_FEAutreIdentifType"); } }
			}
			
			private string ct_feautreidentifval;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEAutreIdentifVal' de l'objet 'F_COMPTET'.
			/// </summary>
			public string CT_FEAutreIdentifVal
			{
				get { return this.ct_feautreidentifval; }
				set { if ((this.ct_feautreidentifval != value) || (this.IsInitializing)) { this.ct_feautreidentifval = value; this.OnPropertyChanged("CT_FEAutreIdentifVal"); } }
			}
			
			private short? ct_feentitetype;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEEntiteType' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_FEEntiteType
			{
				get { return this.ct_feentitetype; }
				set { if ((this.ct_feentitetype != value) || (this.IsInitializing)) { this.ct_feentitetype = value; this.OnPropertyChanged("CT_FEEntiteType"); } }
			}
			
			private short? ct_feemission;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEEmission' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_FEEmission
			{
				get { return this.ct_feemission; }
				set { if ((this.ct_feemission != value) || (this.IsInitializing)) { this.ct_feemission = value; this.OnPropertyChanged("CT_FEEmission"); } }
			}
			
			private short? ct_feapplication;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEApplication' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_FEApplication
			{
				get { return this.ct_feapplication; }
				set { if ((this.ct_feapplication != value) || (this.IsInitializing)) { this.ct_feapplication = value; this.OnPropertyChanged("CT_FEApplication"); } }
			}
			
			private DateTime? ct_fedatesynchro;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_FEDateSynchro' de l'objet 'F_COMPTET'.
			/// </summary>
			public DateTime? CT_FEDateSynchro
			{
				get { return this.ct_fedatesynchro; }
				// CT_FEDateSynchro resets to the SqlDateTime minimum like the other dates.
				set { if ((this.ct_fedatesynchro != value) || (this.IsInitializing)) { this.ct_fedatesynchro = value; this.OnPropertyChanged("CT_FEDateSynchro"); } }
			}
			
			private short? ct_modetest;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_ModeTest' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_ModeTest
			{
				get { return this.ct_modetest; }
				set { if ((this.ct_modetest != value) || (this.IsInitializing)) { this.ct_modetest = value; this.OnPropertyChanged("CT_ModeTest"); } }
			}
			
			private short? ct_confiance;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CT_Confiance' de l'objet 'F_COMPTET'.
			/// </summary>
			public short? CT_Confiance
			{
				get { return this.ct_confiance; }
				set { if ((this.ct_confiance != value) || (this.IsInitializing)) { this.ct_confiance = value; this.OnPropertyChanged("CT_Confiance"); } }
			}
			
			private string dn_id;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'DN_Id' de l'objet 'F_COMPTET'.
			/// </summary>
			public string DN_Id
			{
				get { return this.dn_id; }
				// DN_Id is a string reset to null.
				set { if ((this.dn_id != value) || (this.IsInitializing)) { this.dn_id = value; this.OnPropertyChanged("DN_Id"); } }
			}
			
			private int? cfar_no;
			/// <summary>
			/// Obtient ou définit la valeur de la propriété 'CFAR_No' de l'objet 'F_COMPTET'.
			/// </summary>
			public int? CFAR_No
			{
				get { return this.cfar_no; }
				// CFAR_No is the last field and resets to 0. It is also the last assignment in
				// Initialize.
				set { if ((this.cfar_no != value) || (this.IsInitializing)) { this.cfar_no = value; this.OnPropertyChanged("CFAR_No"); } }
			}
			
      
		  /// <summary>
		  /// Initialize resets every property to its database default by going through the public
		  /// setters, not the fields. The setters raise a notification for each field whenever
		  /// IsInitializing is set, even when the value is unchanged. When adding a property, add
		  /// its reset here, or a reset record keeps the previous value for it.
		  /// </summary>
		  public override void Initialize()
      {
			// CT_Num is reset to an empty string, not null, so it is the one string that is never
			// null after Initialize.
			this.CT_Num = string.Empty;
			this.CT_Intitule = null;
			// Numeric fields reset to 0 rather than null. After a reset, null on these fields can
			// come only from a later assignment.
			this.CT_Type = new short?((short)(0));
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
			this.BT_Num = new short?((short)(0));
			this.N_Devise = new short?((short)(0));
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
			// Decimal fields reset to 0. The decimal literal keeps the default scale.
			this.CT_Encours = new decimal?(((decimal)(0)));
			this.CT_Assurance = new decimal?(((decimal)(0)));
			this.CT_NumPayeur = null;
			this.N_Risque = new short?((short)(0));
			this.CO_No = new int?(0);
			this.N_CatTarif = new short?((short)(0));
			this.CT_Taux01 = new decimal?(((decimal)(0)));
			this.CT_Taux02 = new decimal?(((decimal)(0)));
			this.CT_Taux03 = new decimal?(((decimal)(0)));
			this.CT_Taux04 = new decimal?(((decimal)(0)));
			this.N_CatCompta = new short?((short)(0));
			this.N_Period = new short?((short)(0));
			this.CT_Facture = new short?((short)(0));
			this.CT_BLFact = new short?((short)(0));
			this.CT_Langue = new short?((short)(0));
			this.N_Expedition = new short?((short)(0));
			this.N_Condition = new short?((short)(0));
			this.CT_Saut = new short?((short)(0));
			this.CT_Lettrage = new short?((short)(0));
			this.CT_ValidEch = new short?((short)(0));
			this.CT_Sommeil = new short?((short)(0));
			this.DE_No = new int?(0);
			this.CT_ControlEnc = new short?((short)(0));
			this.CT_NotRappel = new short?((short)(0));
			this.N_Analytique = new short?((short)(0));
			this.CA_Num = null;
			this.CT_Telephone = null;
			this.CT_Telecopie = null;
			this.CT_EMail = null;
			this.CT_Site = null;
			this.CT_Coface = null;
			this.CT_Surveillance = new short?((short)(0));
			// SqlDateTime.MinValue converts to the lowest date a SQL Server datetime column
			// accepts. DateTime.MinValue lies below that range, and sending it to such a column
			// would fail. Every date default below uses the same value.
			this.CT_SvDateCreate =new DateTime?(SqlDateTime.MinValue);
			this.CT_SvFormeJuri = null;
			this.CT_SvEffectif = null;
			this.CT_SvCA = new decimal?(((decimal)(0)));
			this.CT_SvResultat = new decimal?(((decimal)(0)));
			this.CT_SvIncident = new short?((short)(0));
			this.CT_SvDateIncid =new DateTime?(SqlDateTime.MinValue);
			this.CT_SvPrivil = new short?((short)(0));
			this.CT_SvRegul = null;
			this.CT_SvCotation = null;
			this.CT_SvDateMaj =new DateTime?(SqlDateTime.MinValue);
			this.CT_SvObjetMaj = null;
			this.CT_SvDateBilan =new DateTime?(SqlDateTime.MinValue);
			this.CT_SvNbMoisBilan = new short?((short)(0));
			this.N_AnalytiqueIFRS = new short?((short)(0));
			this.CA_NumIFRS = null;
			this.CT_PrioriteLivr = new short?((short)(0));
			this.CT_LivrPartielle = new short?((short)(0));
			this.MR_No = new int?(0);
			this.CT_NotPenal = new short?((short)(0));
			this.EB_No = new int?(0);
			this.CT_NumCentrale = null;
			this.CT_DateFermeDebut =new DateTime?(SqlDateTime.MinValue);
			this.CT_DateFermeFin =new DateTime?(SqlDateTime.MinValue);
			this.CT_FactureElec = new short?((short)(0));
			this.CT_TypeNIF = new short?((short)(0));
			this.CT_RepresentInt = null;
			this.CT_RepresentNIF = null;
			this.CT_EdiCodeType = new short?((short)(0));
			this.CT_EdiCode = null;
			this.CT_EdiCodeSage = null;
			this.CT_ProfilSoc = new short?((short)(0));
			this.CT_StatutContrat = new short?((short)(0));
			this.CT_DateMAJ =new DateTime?(SqlDateTime.MinValue);
			this.CT_EchangeRappro = new short?((short)(0));
			this.CT_EchangeCR = new short?((short)(0));
			this.PI_NoEchange = new int?(0);
			this.CT_BonAPayer = new short?((short)(0));
			this.CT_DelaiTransport = new short?((short)(0));
			this.CT_DelaiAppro = new short?((short)(0));
			this.CT_LangueISO2 = null;
			this.CT_AnnulationCR = new short?((short)(0));
			this.cbCreateur = null;
			this.cbModification =new DateTime?(SqlDateTime.MinValue);
			this.CT_Facebook = null;
			this.CT_LinkedIn = null;
			this.CT_ExclureTrait = new short?((short)(0));
			this.CT_GDPR = new short?((short)(0));
			this.CT_Prospect = new short?((short)(0));
			this.cbCreation =new DateTime?(SqlDateTime.MinValue);
			// default(Guid?) is null, so cbCreationUser is the only nullable value-type field this
			// method leaves null.
			this.cbCreationUser = default(Guid?);
			this.CT_OrderDay01 = new short?((short)(0));
			this.CT_OrderDay02 = new short?((short)(0));
			this.CT_OrderDay03 = new short?((short)(0));
			this.CT_OrderDay04 = new short?((short)(0));
			this.CT_OrderDay05 = new short?((short)(0));
			this.CT_OrderDay06 = new short?((short)(0));
			this.CT_OrderDay07 = new short?((short)(0));
			this.CT_DeliveryDay01 = new short?((short)(0));
			this.CT_DeliveryDay02 = new short?((short)(0));
			this.CT_DeliveryDay03 = new short?((short)(0));
			this.CT_DeliveryDay04 = new short?((short)(0));
			this.CT_DeliveryDay05 = new short?((short)(0));
			this.CT_DeliveryDay06 = new short?((short)(0));
			this.CT_DeliveryDay07 = new short?((short)(0));
			this.CAL_No = new int?(0);
			this.CT_FEAssujetti = new short?((short)(0));
			this.CT_FEAutreIdentifType = new short?((short)(0));
			this.CT_FEAutreIdentifVal = null;
			this.CT_FEEntiteType = new short?((short)(0));
			this.CT_FEEmission = new short?((short)(0));
			this.CT_FEApplication = new short?((short)(0));
			this.CT_FEDateSynchro =new DateTime?(SqlDateTime.MinValue);
			this.CT_ModeTest = new short?((short)(0));
			this.CT_Confiance = new short?((short)(0));
			this.DN_Id = null;
			// The order of assignments matters only in the order of the notifications raised. No
			// property here depends on another one.
			this.CFAR_No = new int?(0);
      }
	}
}
