namespace SageFramework2.Dal._100C_V11
{
	using System;
	using Veldevo.SageFramework.Dal.Common;
	using SageFramework2.Dal.Commons;

	/// <summary>
	/// F_COMPTET Base class.
	/// </summary>
	internal class F_COMPTET : SageObject
	{

		private string ct_num;

		private string ct_intitule;

		private short? ct_type;

		private string cg_numprinc;

		private string ct_qualite;

		private string ct_classement;

		private string ct_contact;

		private string ct_adresse;

		private string ct_complement;

		private string ct_codepostal;

		private string ct_ville;

		private string ct_coderegion;

		private string ct_pays;

		private string ct_raccourci;

		private short? bt_num;

		private short? n_devise;

		private string ct_ape;

		private string ct_identifiant;

		private string ct_siret;

		private string ct_statistique01;

		private string ct_statistique02;

		private string ct_statistique03;

		private string ct_statistique04;

		private string ct_statistique05;

		private string ct_statistique06;

		private string ct_statistique07;

		private string ct_statistique08;

		private string ct_statistique09;

		private string ct_statistique10;

		private string ct_commentaire;

		private decimal? ct_encours;

		private decimal? ct_assurance;

		private string ct_numpayeur;

		private short? n_risque;

		private int? co_no;

		private short? n_cattarif;

		private decimal? ct_taux01;

		private decimal? ct_taux02;

		private decimal? ct_taux03;

		private decimal? ct_taux04;

		private short? n_catcompta;

		private short? n_period;

		private short? ct_facture;

		private short? ct_blfact;

		private short? ct_langue;

		private short? n_expedition;

		private short? n_condition;

		private short? ct_saut;

		private short? ct_lettrage;

		private short? ct_validech;

		private short? ct_sommeil;

		private int? de_no;

		private short? ct_controlenc;

		private short? ct_notrappel;

		private short? n_analytique;

		private string ca_num;

		private string ct_telephone;

		private string ct_telecopie;

		private string ct_email;

		private string ct_site;

		private string ct_coface;

		private short? ct_surveillance;

		private DateTime? ct_svdatecreate;

		private string ct_svformejuri;

		private string ct_sveffectif;

		private decimal? ct_svca;

		private decimal? ct_svresultat;

		private short? ct_svincident;

		private DateTime? ct_svdateincid;

		private short? ct_svprivil;

		private string ct_svregul;

		private string ct_svcotation;

		private DateTime? ct_svdatemaj;

		private string ct_svobjetmaj;

		private DateTime? ct_svdatebilan;

		private short? ct_svnbmoisbilan;

		private short? n_analytiqueifrs;

		private string ca_numifrs;

		private short? ct_prioritelivr;

		private short? ct_livrpartielle;

		private int? mr_no;

		private short? ct_notpenal;

		private int? eb_no;

		private string ct_numcentrale;

		private DateTime? ct_datefermedebut;

		private DateTime? ct_datefermefin;

		private short? ct_factureelec;

		private short? ct_typenif;

		private string ct_representint;

		private string ct_representnif;

		private short? ct_edicodetype;

		private string ct_edicode;

		private string ct_edicodesage;

		private short? ct_profilsoc;

		private short? ct_statutcontrat;

		private DateTime? ct_datemaj;

		private short? ct_echangerappro;

		private short? ct_echangecr;

		private int? pi_noechange;

		private short? ct_bonapayer;

		private short? ct_delaitransport;

		private short? ct_delaiappro;

		private string ct_langueiso2;

		private short? ct_annulationcr;

		private string cbcreateur;

		private DateTime? cbmodification;

		private string ct_facebook;

		private string ct_linkedin;

		private short? ct_excluretrait;

		private short? ct_gdpr;

		private short? ct_prospect;

		private DateTime? cbcreation;

		private Guid? cbcreationuser;

		private short? ct_orderday01;

		private short? ct_orderday02;

		private short? ct_orderday03;

		private short? ct_orderday04;

		private short? ct_orderday05;

		private short? ct_orderday06;

		private short? ct_orderday07;

		private short? ct_deliveryday01;

		private short? ct_deliveryday02;

		private short? ct_deliveryday03;

		private short? ct_deliveryday04;

		private short? ct_deliveryday05;

		private short? ct_deliveryday06;

		private short? ct_deliveryday07;

		private int? cal_no;

		private short? ct_feassujetti;

		private short? ct_feautreidentiftype;

		private string ct_feautreidentifval;

		private short? ct_feentitetype;

		private short? ct_feemission;

		private short? ct_feapplication;

		private DateTime? ct_fedatesynchro;

		private short? ct_modetest;

		private short? ct_confiance;

		private string dn_id;

		/// <summary>
		/// Gets or sets the CT_Num value.
		/// </summary>
		public string CT_Num
		{
			get
			{
				return this.ct_num;
			}

			set
			{
				// Raise the notice only on a real change, so a reassignment of the same value
				// stays silent. While IsInitializing is true the notice is raised anyway, so a
				// reset reports every field even when the value already matches the default. This
				// is an ordinal string comparison, so null and string.Empty count as different
				// values.
				if (this.ct_num != value || this.IsInitializing) {
					this.ct_num = value;
					this.OnPropertyChanged("CT_Num");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Intitule value.
		/// </summary>
		public string CT_Intitule
		{
			get
			{
				return this.ct_intitule;
			}

			set
			{
				if (this.ct_intitule != value || this.IsInitializing) {
					this.ct_intitule = value;
					this.OnPropertyChanged("CT_Intitule");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Type value.
		/// </summary>
		public short? CT_Type
		{
			get
			{
				return this.ct_type;
			}

			set
			{
				// On nullable numbers the lifted != treats null and 0 as different, so moving from
				// null to 0 raises a notice, while null to null does not.
				if (this.ct_type != value || this.IsInitializing) {
					this.ct_type = value;
					this.OnPropertyChanged("CT_Type");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CG_NumPrinc value.
		/// </summary>
		public string CG_NumPrinc
		{
			get
			{
				return this.cg_numprinc;
			}

			set
			{
				if (this.cg_numprinc != value || this.IsInitializing) {
					this.cg_numprinc = value;
					this.OnPropertyChanged("CG_NumPrinc");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Qualite value.
		/// </summary>
		public string CT_Qualite
		{
			get
			{
				return this.ct_qualite;
			}

			set
			{
				if (this.ct_qualite != value || this.IsInitializing) {
					this.ct_qualite = value;
					this.OnPropertyChanged("CT_Qualite");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Classement value.
		/// </summary>
		public string CT_Classement
		{
			get
			{
				return this.ct_classement;
			}

			set
			{
				if (this.ct_classement != value || this.IsInitializing) {
					this.ct_classement = value;
					this.OnPropertyChanged("CT_Classement");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Contact value.
		/// </summary>
		public string CT_Contact
		{
			get
			{
				return this.ct_contact;
			}

			set
			{
				if (this.ct_contact != value || this.IsInitializing) {
					this.ct_contact = value;
					this.OnPropertyChanged("CT_Contact");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Adresse value.
		/// </summary>
		public string CT_Adresse
		{
			get
			{
				return this.ct_adresse;
			}

			set
			{
				if (this.ct_adresse != value || this.IsInitializing) {
					this.ct_adresse = value;
					this.OnPropertyChanged("CT_Adresse");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Complement value.
		/// </summary>
		public string CT_Complement
		{
			get
			{
				return this.ct_complement;
			}

			set
			{
				if (this.ct_complement != value || this.IsInitializing) {
					this.ct_complement = value;
					this.OnPropertyChanged("CT_Complement");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_CodePostal value.
		/// </summary>
		public string CT_CodePostal
		{
			get
			{
				return this.ct_codepostal;
			}

			set
			{
				if (this.ct_codepostal != value || this.IsInitializing) {
					this.ct_codepostal = value;
					this.OnPropertyChanged("CT_CodePostal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Ville value.
		/// </summary>
		public string CT_Ville
		{
			get
			{
				return this.ct_ville;
			}

			set
			{
				if (this.ct_ville != value || this.IsInitializing) {
					this.ct_ville = value;
					this.OnPropertyChanged("CT_Ville");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_CodeRegion value.
		/// </summary>
		public string CT_CodeRegion
		{
			get
			{
				return this.ct_coderegion;
			}

			set
			{
				if (this.ct_coderegion != value || this.IsInitializing) {
					this.ct_coderegion = value;
					this.OnPropertyChanged("CT_CodeRegion");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Pays value.
		/// </summary>
		public string CT_Pays
		{
			get
			{
				return this.ct_pays;
			}

			set
			{
				if (this.ct_pays != value || this.IsInitializing) {
					this.ct_pays = value;
					this.OnPropertyChanged("CT_Pays");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Raccourci value.
		/// </summary>
		public string CT_Raccourci
		{
			get
			{
				return this.ct_raccourci;
			}

			set
			{
				if (this.ct_raccourci != value || this.IsInitializing) {
					this.ct_raccourci = value;
					this.OnPropertyChanged("CT_Raccourci");
				}
			}
		}

		/// <summary>
		/// Gets or sets the BT_Num value.
		/// </summary>
		public short? BT_Num
		{
			get
			{
				return this.bt_num;
			}

			set
			{
				if (this.bt_num != value || this.IsInitializing) {
					this.bt_num = value;
					this.OnPropertyChanged("BT_Num");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_Devise value.
		/// </summary>
		public short? N_Devise
		{
			get
			{
				return this.n_devise;
			}

			set
			{
				if (this.n_devise != value || this.IsInitializing) {
					this.n_devise = value;
					this.OnPropertyChanged("N_Devise");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Ape value.
		/// </summary>
		public string CT_Ape
		{
			get
			{
				return this.ct_ape;
			}

			set
			{
				if (this.ct_ape != value || this.IsInitializing) {
					this.ct_ape = value;
					this.OnPropertyChanged("CT_Ape");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Identifiant value.
		/// </summary>
		public string CT_Identifiant
		{
			get
			{
				return this.ct_identifiant;
			}

			set
			{
				if (this.ct_identifiant != value || this.IsInitializing) {
					this.ct_identifiant = value;
					this.OnPropertyChanged("CT_Identifiant");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Siret value.
		/// </summary>
		public string CT_Siret
		{
			get
			{
				return this.ct_siret;
			}

			set
			{
				if (this.ct_siret != value || this.IsInitializing) {
					this.ct_siret = value;
					this.OnPropertyChanged("CT_Siret");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique01 value.
		/// </summary>
		public string CT_Statistique01
		{
			get
			{
				return this.ct_statistique01;
			}

			set
			{
				if (this.ct_statistique01 != value || this.IsInitializing) {
					this.ct_statistique01 = value;
					this.OnPropertyChanged("CT_Statistique01");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique02 value.
		/// </summary>
		public string CT_Statistique02
		{
			get
			{
				return this.ct_statistique02;
			}

			set
			{
				if (this.ct_statistique02 != value || this.IsInitializing) {
					this.ct_statistique02 = value;
					this.OnPropertyChanged("CT_Statistique02");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique03 value.
		/// </summary>
		public string CT_Statistique03
		{
			get
			{
				return this.ct_statistique03;
			}

			set
			{
				if (this.ct_statistique03 != value || this.IsInitializing) {
					this.ct_statistique03 = value;
					this.OnPropertyChanged("CT_Statistique03");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique04 value.
		/// </summary>
		public string CT_Statistique04
		{
			get
			{
				return this.ct_statistique04;
			}

			set
			{
				if (this.ct_statistique04 != value || this.IsInitializing) {
					this.ct_statistique04 = value;
					this.OnPropertyChanged("CT_Statistique04");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique05 value.
		/// </summary>
		public string CT_Statistique05
		{
			get
			{
				return this.ct_statistique05;
			}

			set
			{
				if (this.ct_statistique05 != value || this.IsInitializing) {
					this.ct_statistique05 = value;
					this.OnPropertyChanged("CT_Statistique05");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique06 value.
		/// </summary>
		public string CT_Statistique06
		{
			get
			{
				return this.ct_statistique06;
			}

			set
			{
				if (this.ct_statistique06 != value || this.IsInitializing) {
					this.ct_statistique06 = value;
					this.OnPropertyChanged("CT_Statistique06");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique07 value.
		/// </summary>
		public string CT_Statistique07
		{
			get
			{
				return this.ct_statistique07;
			}

			set
			{
				if (this.ct_statistique07 != value || this.IsInitializing) {
					this.ct_statistique07 = value;
					this.OnPropertyChanged("CT_Statistique07");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique08 value.
		/// </summary>
		public string CT_Statistique08
		{
			get
			{
				return this.ct_statistique08;
			}

			set
			{
				if (this.ct_statistique08 != value || this.IsInitializing) {
					this.ct_statistique08 = value;
					this.OnPropertyChanged("CT_Statistique08");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique09 value.
		/// </summary>
		public string CT_Statistique09
		{
			get
			{
				return this.ct_statistique09;
			}

			set
			{
				if (this.ct_statistique09 != value || this.IsInitializing) {
					this.ct_statistique09 = value;
					this.OnPropertyChanged("CT_Statistique09");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Statistique10 value.
		/// </summary>
		public string CT_Statistique10
		{
			get
			{
				return this.ct_statistique10;
			}

			set
			{
				if (this.ct_statistique10 != value || this.IsInitializing) {
					this.ct_statistique10 = value;
					this.OnPropertyChanged("CT_Statistique10");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Commentaire value.
		/// </summary>
		public string CT_Commentaire
		{
			get
			{
				return this.ct_commentaire;
			}

			set
			{
				if (this.ct_commentaire != value || this.IsInitializing) {
					this.ct_commentaire = value;
					this.OnPropertyChanged("CT_Commentaire");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Encours value.
		/// </summary>
		public decimal? CT_Encours
		{
			get
			{
				return this.ct_encours;
			}

			set
			{
				// Decimal comparison is by numeric value, so 1.0 and 1.00 count as equal here and
				// raise no notice, even though their scale differs.
				if (this.ct_encours != value || this.IsInitializing) {
					this.ct_encours = value;
					this.OnPropertyChanged("CT_Encours");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Assurance value.
		/// </summary>
		public decimal? CT_Assurance
		{
			get
			{
				return this.ct_assurance;
			}

			set
			{
				if (this.ct_assurance != value || this.IsInitializing) {
					this.ct_assurance = value;
					this.OnPropertyChanged("CT_Assurance");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_NumPayeur value.
		/// </summary>
		public string CT_NumPayeur
		{
			get
			{
				return this.ct_numpayeur;
			}

			set
			{
				if (this.ct_numpayeur != value || this.IsInitializing) {
					this.ct_numpayeur = value;
					this.OnPropertyChanged("CT_NumPayeur");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_Risque value.
		/// </summary>
		public short? N_Risque
		{
			get
			{
				return this.n_risque;
			}

			set
			{
				if (this.n_risque != value || this.IsInitializing) {
					this.n_risque = value;
					this.OnPropertyChanged("N_Risque");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CO_No value.
		/// </summary>
		public int? CO_No
		{
			get
			{
				return this.co_no;
			}

			set
			{
				if (this.co_no != value || this.IsInitializing) {
					this.co_no = value;
					this.OnPropertyChanged("CO_No");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_CatTarif value.
		/// </summary>
		public short? N_CatTarif
		{
			get
			{
				return this.n_cattarif;
			}

			set
			{
				if (this.n_cattarif != value || this.IsInitializing) {
					this.n_cattarif = value;
					this.OnPropertyChanged("N_CatTarif");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Taux01 value.
		/// </summary>
		public decimal? CT_Taux01
		{
			get
			{
				return this.ct_taux01;
			}

			set
			{
				if (this.ct_taux01 != value || this.IsInitializing) {
					this.ct_taux01 = value;
					this.OnPropertyChanged("CT_Taux01");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Taux02 value.
		/// </summary>
		public decimal? CT_Taux02
		{
			get
			{
				return this.ct_taux02;
			}

			set
			{
				if (this.ct_taux02 != value || this.IsInitializing) {
					this.ct_taux02 = value;
					this.OnPropertyChanged("CT_Taux02");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Taux03 value.
		/// </summary>
		public decimal? CT_Taux03
		{
			get
			{
				return this.ct_taux03;
			}

			set
			{
				if (this.ct_taux03 != value || this.IsInitializing) {
					this.ct_taux03 = value;
					this.OnPropertyChanged("CT_Taux03");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Taux04 value.
		/// </summary>
		public decimal? CT_Taux04
		{
			get
			{
				return this.ct_taux04;
			}

			set
			{
				if (this.ct_taux04 != value || this.IsInitializing) {
					this.ct_taux04 = value;
					this.OnPropertyChanged("CT_Taux04");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_CatCompta value.
		/// </summary>
		public short? N_CatCompta
		{
			get
			{
				return this.n_catcompta;
			}

			set
			{
				if (this.n_catcompta != value || this.IsInitializing) {
					this.n_catcompta = value;
					this.OnPropertyChanged("N_CatCompta");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_Period value.
		/// </summary>
		public short? N_Period
		{
			get
			{
				return this.n_period;
			}

			set
			{
				if (this.n_period != value || this.IsInitializing) {
					this.n_period = value;
					this.OnPropertyChanged("N_Period");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Facture value.
		/// </summary>
		public short? CT_Facture
		{
			get
			{
				return this.ct_facture;
			}

			set
			{
				if (this.ct_facture != value || this.IsInitializing) {
					this.ct_facture = value;
					this.OnPropertyChanged("CT_Facture");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_BLFact value.
		/// </summary>
		public short? CT_BLFact
		{
			get
			{
				return this.ct_blfact;
			}

			set
			{
				if (this.ct_blfact != value || this.IsInitializing) {
					this.ct_blfact = value;
					this.OnPropertyChanged("CT_BLFact");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Langue value.
		/// </summary>
		public short? CT_Langue
		{
			get
			{
				return this.ct_langue;
			}

			set
			{
				if (this.ct_langue != value || this.IsInitializing) {
					this.ct_langue = value;
					this.OnPropertyChanged("CT_Langue");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_Expedition value.
		/// </summary>
		public short? N_Expedition
		{
			get
			{
				return this.n_expedition;
			}

			set
			{
				if (this.n_expedition != value || this.IsInitializing) {
					this.n_expedition = value;
					this.OnPropertyChanged("N_Expedition");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_Condition value.
		/// </summary>
		public short? N_Condition
		{
			get
			{
				return this.n_condition;
			}

			set
			{
				if (this.n_condition != value || this.IsInitializing) {
					this.n_condition = value;
					this.OnPropertyChanged("N_Condition");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Saut value.
		/// </summary>
		public short? CT_Saut
		{
			get
			{
				return this.ct_saut;
			}

			set
			{
				if (this.ct_saut != value || this.IsInitializing) {
					this.ct_saut = value;
					this.OnPropertyChanged("CT_Saut");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Lettrage value.
		/// </summary>
		public short? CT_Lettrage
		{
			get
			{
				return this.ct_lettrage;
			}

			set
			{
				if (this.ct_lettrage != value || this.IsInitializing) {
					this.ct_lettrage = value;
					this.OnPropertyChanged("CT_Lettrage");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_ValidEch value.
		/// </summary>
		public short? CT_ValidEch
		{
			get
			{
				return this.ct_validech;
			}

			set
			{
				if (this.ct_validech != value || this.IsInitializing) {
					this.ct_validech = value;
					this.OnPropertyChanged("CT_ValidEch");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Sommeil value.
		/// </summary>
		public short? CT_Sommeil
		{
			get
			{
				return this.ct_sommeil;
			}

			set
			{
				if (this.ct_sommeil != value || this.IsInitializing) {
					this.ct_sommeil = value;
					this.OnPropertyChanged("CT_Sommeil");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DE_No value.
		/// </summary>
		public int? DE_No
		{
			get
			{
				return this.de_no;
			}

			set
			{
				if (this.de_no != value || this.IsInitializing) {
					this.de_no = value;
					this.OnPropertyChanged("DE_No");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_ControlEnc value.
		/// </summary>
		public short? CT_ControlEnc
		{
			get
			{
				return this.ct_controlenc;
			}

			set
			{
				if (this.ct_controlenc != value || this.IsInitializing) {
					this.ct_controlenc = value;
					this.OnPropertyChanged("CT_ControlEnc");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_NotRappel value.
		/// </summary>
		public short? CT_NotRappel
		{
			get
			{
				return this.ct_notrappel;
			}

			set
			{
				if (this.ct_notrappel != value || this.IsInitializing) {
					this.ct_notrappel = value;
					this.OnPropertyChanged("CT_NotRappel");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_Analytique value.
		/// </summary>
		public short? N_Analytique
		{
			get
			{
				return this.n_analytique;
			}

			set
			{
				if (this.n_analytique != value || this.IsInitializing) {
					this.n_analytique = value;
					this.OnPropertyChanged("N_Analytique");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CA_Num value.
		/// </summary>
		public string CA_Num
		{
			get
			{
				return this.ca_num;
			}

			set
			{
				if (this.ca_num != value || this.IsInitializing) {
					this.ca_num = value;
					this.OnPropertyChanged("CA_Num");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Telephone value.
		/// </summary>
		public string CT_Telephone
		{
			get
			{
				return this.ct_telephone;
			}

			set
			{
				if (this.ct_telephone != value || this.IsInitializing) {
					this.ct_telephone = value;
					this.OnPropertyChanged("CT_Telephone");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Telecopie value.
		/// </summary>
		public string CT_Telecopie
		{
			get
			{
				return this.ct_telecopie;
			}

			set
			{
				if (this.ct_telecopie != value || this.IsInitializing) {
					this.ct_telecopie = value;
					this.OnPropertyChanged("CT_Telecopie");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EMail value.
		/// </summary>
		public string CT_EMail
		{
			get
			{
				return this.ct_email;
			}

			set
			{
				if (this.ct_email != value || this.IsInitializing) {
					this.ct_email = value;
					this.OnPropertyChanged("CT_EMail");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Site value.
		/// </summary>
		public string CT_Site
		{
			get
			{
				return this.ct_site;
			}

			set
			{
				if (this.ct_site != value || this.IsInitializing) {
					this.ct_site = value;
					this.OnPropertyChanged("CT_Site");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Coface value.
		/// </summary>
		public string CT_Coface
		{
			get
			{
				return this.ct_coface;
			}

			set
			{
				if (this.ct_coface != value || this.IsInitializing) {
					this.ct_coface = value;
					this.OnPropertyChanged("CT_Coface");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Surveillance value.
		/// </summary>
		public short? CT_Surveillance
		{
			get
			{
				return this.ct_surveillance;
			}

			set
			{
				if (this.ct_surveillance != value || this.IsInitializing) {
					this.ct_surveillance = value;
					this.OnPropertyChanged("CT_Surveillance");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvDateCreate value.
		/// </summary>
		public DateTime? CT_SvDateCreate
		{
			get
			{
				return this.ct_svdatecreate;
			}

			set
			{
				// DateTime comparison looks only at ticks, so two values with the same ticks but a
				// different Kind count as equal and raise no notice.
				if (this.ct_svdatecreate != value || this.IsInitializing) {
					this.ct_svdatecreate = value;
					this.OnPropertyChanged("CT_SvDateCreate");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvFormeJuri value.
		/// </summary>
		public string CT_SvFormeJuri
		{
			get
			{
				return this.ct_svformejuri;
			}

			set
			{
				if (this.ct_svformejuri != value || this.IsInitializing) {
					this.ct_svformejuri = value;
					this.OnPropertyChanged("CT_SvFormeJuri");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvEffectif value.
		/// </summary>
		public string CT_SvEffectif
		{
			get
			{
				return this.ct_sveffectif;
			}

			set
			{
				if (this.ct_sveffectif != value || this.IsInitializing) {
					this.ct_sveffectif = value;
					this.OnPropertyChanged("CT_SvEffectif");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvCA value.
		/// </summary>
		public decimal? CT_SvCA
		{
			get
			{
				return this.ct_svca;
			}

			set
			{
				if (this.ct_svca != value || this.IsInitializing) {
					this.ct_svca = value;
					this.OnPropertyChanged("CT_SvCA");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvResultat value.
		/// </summary>
		public decimal? CT_SvResultat
		{
			get
			{
				return this.ct_svresultat;
			}

			set
			{
				if (this.ct_svresultat != value || this.IsInitializing) {
					this.ct_svresultat = value;
					this.OnPropertyChanged("CT_SvResultat");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvIncident value.
		/// </summary>
		public short? CT_SvIncident
		{
			get
			{
				return this.ct_svincident;
			}

			set
			{
				if (this.ct_svincident != value || this.IsInitializing) {
					this.ct_svincident = value;
					this.OnPropertyChanged("CT_SvIncident");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvDateIncid value.
		/// </summary>
		public DateTime? CT_SvDateIncid
		{
			get
			{
				return this.ct_svdateincid;
			}

			set
			{
				if (this.ct_svdateincid != value || this.IsInitializing) {
					this.ct_svdateincid = value;
					this.OnPropertyChanged("CT_SvDateIncid");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvPrivil value.
		/// </summary>
		public short? CT_SvPrivil
		{
			get
			{
				return this.ct_svprivil;
			}

			set
			{
				if (this.ct_svprivil != value || this.IsInitializing) {
					this.ct_svprivil = value;
					this.OnPropertyChanged("CT_SvPrivil");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvRegul value.
		/// </summary>
		public string CT_SvRegul
		{
			get
			{
				return this.ct_svregul;
			}

			set
			{
				if (this.ct_svregul != value || this.IsInitializing) {
					this.ct_svregul = value;
					this.OnPropertyChanged("CT_SvRegul");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvCotation value.
		/// </summary>
		public string CT_SvCotation
		{
			get
			{
				return this.ct_svcotation;
			}

			set
			{
				if (this.ct_svcotation != value || this.IsInitializing) {
					this.ct_svcotation = value;
					this.OnPropertyChanged("CT_SvCotation");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvDateMaj value.
		/// </summary>
		public DateTime? CT_SvDateMaj
		{
			get
			{
				return this.ct_svdatemaj;
			}

			set
			{
				if (this.ct_svdatemaj != value || this.IsInitializing) {
					this.ct_svdatemaj = value;
					this.OnPropertyChanged("CT_SvDateMaj");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvObjetMaj value.
		/// </summary>
		public string CT_SvObjetMaj
		{
			get
			{
				return this.ct_svobjetmaj;
			}

			set
			{
				if (this.ct_svobjetmaj != value || this.IsInitializing) {
					this.ct_svobjetmaj = value;
					this.OnPropertyChanged("CT_SvObjetMaj");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvDateBilan value.
		/// </summary>
		public DateTime? CT_SvDateBilan
		{
			get
			{
				return this.ct_svdatebilan;
			}

			set
			{
				if (this.ct_svdatebilan != value || this.IsInitializing) {
					this.ct_svdatebilan = value;
					this.OnPropertyChanged("CT_SvDateBilan");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_SvNbMoisBilan value.
		/// </summary>
		public short? CT_SvNbMoisBilan
		{
			get
			{
				return this.ct_svnbmoisbilan;
			}

			set
			{
				if (this.ct_svnbmoisbilan != value || this.IsInitializing) {
					this.ct_svnbmoisbilan = value;
					this.OnPropertyChanged("CT_SvNbMoisBilan");
				}
			}
		}

		/// <summary>
		/// Gets or sets the N_AnalytiqueIFRS value.
		/// </summary>
		public short? N_AnalytiqueIFRS
		{
			get
			{
				return this.n_analytiqueifrs;
			}

			set
			{
				if (this.n_analytiqueifrs != value || this.IsInitializing) {
					this.n_analytiqueifrs = value;
					this.OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CA_NumIFRS value.
		/// </summary>
		public string CA_NumIFRS
		{
			get
			{
				return this.ca_numifrs;
			}

			set
			{
				if (this.ca_numifrs != value || this.IsInitializing) {
					this.ca_numifrs = value;
					this.OnPropertyChanged("CA_NumIFRS");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_PrioriteLivr value.
		/// </summary>
		public short? CT_PrioriteLivr
		{
			get
			{
				return this.ct_prioritelivr;
			}

			set
			{
				if (this.ct_prioritelivr != value || this.IsInitializing) {
					this.ct_prioritelivr = value;
					this.OnPropertyChanged("CT_PrioriteLivr");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_LivrPartielle value.
		/// </summary>
		public short? CT_LivrPartielle
		{
			get
			{
				return this.ct_livrpartielle;
			}

			set
			{
				if (this.ct_livrpartielle != value || this.IsInitializing) {
					this.ct_livrpartielle = value;
					this.OnPropertyChanged("CT_LivrPartielle");
				}
			}
		}

		/// <summary>
		/// Gets or sets the MR_No value.
		/// </summary>
		public int? MR_No
		{
			get
			{
				return this.mr_no;
			}

			set
			{
				if (this.mr_no != value || this.IsInitializing) {
					this.mr_no = value;
					this.OnPropertyChanged("MR_No");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_NotPenal value.
		/// </summary>
		public short? CT_NotPenal
		{
			get
			{
				return this.ct_notpenal;
			}

			set
			{
				if (this.ct_notpenal != value || this.IsInitializing) {
					this.ct_notpenal = value;
					this.OnPropertyChanged("CT_NotPenal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the EB_No value.
		/// </summary>
		public int? EB_No
		{
			get
			{
				return this.eb_no;
			}

			set
			{
				if (this.eb_no != value || this.IsInitializing) {
					this.eb_no = value;
					this.OnPropertyChanged("EB_No");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_NumCentrale value.
		/// </summary>
		public string CT_NumCentrale
		{
			get
			{
				return this.ct_numcentrale;
			}

			set
			{
				if (this.ct_numcentrale != value || this.IsInitializing) {
					this.ct_numcentrale = value;
					this.OnPropertyChanged("CT_NumCentrale");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DateFermeDebut value.
		/// </summary>
		public DateTime? CT_DateFermeDebut
		{
			get
			{
				return this.ct_datefermedebut;
			}

			set
			{
				if (this.ct_datefermedebut != value || this.IsInitializing) {
					this.ct_datefermedebut = value;
					this.OnPropertyChanged("CT_DateFermeDebut");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DateFermeFin value.
		/// </summary>
		public DateTime? CT_DateFermeFin
		{
			get
			{
				return this.ct_datefermefin;
			}

			set
			{
				if (this.ct_datefermefin != value || this.IsInitializing) {
					this.ct_datefermefin = value;
					this.OnPropertyChanged("CT_DateFermeFin");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FactureElec value.
		/// </summary>
		public short? CT_FactureElec
		{
			get
			{
				return this.ct_factureelec;
			}

			set
			{
				if (this.ct_factureelec != value || this.IsInitializing) {
					this.ct_factureelec = value;
					this.OnPropertyChanged("CT_FactureElec");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_TypeNIF value.
		/// </summary>
		public short? CT_TypeNIF
		{
			get
			{
				return this.ct_typenif;
			}

			set
			{
				if (this.ct_typenif != value || this.IsInitializing) {
					this.ct_typenif = value;
					this.OnPropertyChanged("CT_TypeNIF");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_RepresentInt value.
		/// </summary>
		public string CT_RepresentInt
		{
			get
			{
				return this.ct_representint;
			}

			set
			{
				if (this.ct_representint != value || this.IsInitializing) {
					this.ct_representint = value;
					this.OnPropertyChanged("CT_RepresentInt");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_RepresentNIF value.
		/// </summary>
		public string CT_RepresentNIF
		{
			get
			{
				return this.ct_representnif;
			}

			set
			{
				if (this.ct_representnif != value || this.IsInitializing) {
					this.ct_representnif = value;
					this.OnPropertyChanged("CT_RepresentNIF");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EdiCodeType value.
		/// </summary>
		public short? CT_EdiCodeType
		{
			get
			{
				return this.ct_edicodetype;
			}

			set
			{
				if (this.ct_edicodetype != value || this.IsInitializing) {
					this.ct_edicodetype = value;
					this.OnPropertyChanged("CT_EdiCodeType");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EdiCode value.
		/// </summary>
		public string CT_EdiCode
		{
			get
			{
				return this.ct_edicode;
			}

			set
			{
				if (this.ct_edicode != value || this.IsInitializing) {
					this.ct_edicode = value;
					this.OnPropertyChanged("CT_EdiCode");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EdiCodeSage value.
		/// </summary>
		public string CT_EdiCodeSage
		{
			get
			{
				return this.ct_edicodesage;
			}

			set
			{
				if (this.ct_edicodesage != value || this.IsInitializing) {
					this.ct_edicodesage = value;
					this.OnPropertyChanged("CT_EdiCodeSage");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_ProfilSoc value.
		/// </summary>
		public short? CT_ProfilSoc
		{
			get
			{
				return this.ct_profilsoc;
			}

			set
			{
				if (this.ct_profilsoc != value || this.IsInitializing) {
					this.ct_profilsoc = value;
					this.OnPropertyChanged("CT_ProfilSoc");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_StatutContrat value.
		/// </summary>
		public short? CT_StatutContrat
		{
			get
			{
				return this.ct_statutcontrat;
			}

			set
			{
				if (this.ct_statutcontrat != value || this.IsInitializing) {
					this.ct_statutcontrat = value;
					this.OnPropertyChanged("CT_StatutContrat");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DateMAJ value.
		/// </summary>
		public DateTime? CT_DateMAJ
		{
			get
			{
				return this.ct_datemaj;
			}

			set
			{
				if (this.ct_datemaj != value || this.IsInitializing) {
					this.ct_datemaj = value;
					this.OnPropertyChanged("CT_DateMAJ");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EchangeRappro value.
		/// </summary>
		public short? CT_EchangeRappro
		{
			get
			{
				return this.ct_echangerappro;
			}

			set
			{
				if (this.ct_echangerappro != value || this.IsInitializing) {
					this.ct_echangerappro = value;
					this.OnPropertyChanged("CT_EchangeRappro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EchangeCR value.
		/// </summary>
		public short? CT_EchangeCR
		{
			get
			{
				return this.ct_echangecr;
			}

			set
			{
				if (this.ct_echangecr != value || this.IsInitializing) {
					this.ct_echangecr = value;
					this.OnPropertyChanged("CT_EchangeCR");
				}
			}
		}

		/// <summary>
		/// Gets or sets the PI_NoEchange value.
		/// </summary>
		public int? PI_NoEchange
		{
			get
			{
				return this.pi_noechange;
			}

			set
			{
				if (this.pi_noechange != value || this.IsInitializing) {
					this.pi_noechange = value;
					this.OnPropertyChanged("PI_NoEchange");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_BonAPayer value.
		/// </summary>
		public short? CT_BonAPayer
		{
			get
			{
				return this.ct_bonapayer;
			}

			set
			{
				if (this.ct_bonapayer != value || this.IsInitializing) {
					this.ct_bonapayer = value;
					this.OnPropertyChanged("CT_BonAPayer");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DelaiTransport value.
		/// </summary>
		public short? CT_DelaiTransport
		{
			get
			{
				return this.ct_delaitransport;
			}

			set
			{
				if (this.ct_delaitransport != value || this.IsInitializing) {
					this.ct_delaitransport = value;
					this.OnPropertyChanged("CT_DelaiTransport");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DelaiAppro value.
		/// </summary>
		public short? CT_DelaiAppro
		{
			get
			{
				return this.ct_delaiappro;
			}

			set
			{
				if (this.ct_delaiappro != value || this.IsInitializing) {
					this.ct_delaiappro = value;
					this.OnPropertyChanged("CT_DelaiAppro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_LangueISO2 value.
		/// </summary>
		public string CT_LangueISO2
		{
			get
			{
				return this.ct_langueiso2;
			}

			set
			{
				if (this.ct_langueiso2 != value || this.IsInitializing) {
					this.ct_langueiso2 = value;
					this.OnPropertyChanged("CT_LangueISO2");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_AnnulationCR value.
		/// </summary>
		public short? CT_AnnulationCR
		{
			get
			{
				return this.ct_annulationcr;
			}

			set
			{
				if (this.ct_annulationcr != value || this.IsInitializing) {
					this.ct_annulationcr = value;
					this.OnPropertyChanged("CT_AnnulationCR");
				}
			}
		}

		/// <summary>
		/// Gets or sets the cbCreateur value.
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}

			set
			{
				if (this.cbcreateur != value || this.IsInitializing) {
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		/// <summary>
		/// Gets or sets the cbModification value.
		/// </summary>
		public DateTime? cbModification
		{
			get
			{
				return this.cbmodification;
			}

			set
			{
				if (this.cbmodification != value || this.IsInitializing) {
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Facebook value.
		/// </summary>
		public string CT_Facebook
		{
			get
			{
				return this.ct_facebook;
			}

			set
			{
				if (this.ct_facebook != value || this.IsInitializing) {
					this.ct_facebook = value;
					this.OnPropertyChanged("CT_Facebook");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_LinkedIn value.
		/// </summary>
		public string CT_LinkedIn
		{
			get
			{
				return this.ct_linkedin;
			}

			set
			{
				if (this.ct_linkedin != value || this.IsInitializing) {
					this.ct_linkedin = value;
					this.OnPropertyChanged("CT_LinkedIn");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_ExclureTrait value.
		/// </summary>
		public short? CT_ExclureTrait
		{
			get
			{
				return this.ct_excluretrait;
			}

			set
			{
				if (this.ct_excluretrait != value || this.IsInitializing) {
					this.ct_excluretrait = value;
					this.OnPropertyChanged("CT_ExclureTrait");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_GDPR value.
		/// </summary>
		public short? CT_GDPR
		{
			get
			{
				return this.ct_gdpr;
			}

			set
			{
				if (this.ct_gdpr != value || this.IsInitializing) {
					this.ct_gdpr = value;
					this.OnPropertyChanged("CT_GDPR");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Prospect value.
		/// </summary>
		public short? CT_Prospect
		{
			get
			{
				return this.ct_prospect;
			}

			set
			{
				if (this.ct_prospect != value || this.IsInitializing) {
					this.ct_prospect = value;
					this.OnPropertyChanged("CT_Prospect");
				}
			}
		}

		/// <summary>
		/// Gets or sets the cbCreation value.
		/// </summary>
		public DateTime? cbCreation
		{
			get
			{
				return this.cbcreation;
			}

			set
			{
				if (this.cbcreation != value || this.IsInitializing) {
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}

		/// <summary>
		/// Gets or sets the cbCreationUser value.
		/// </summary>
		public Guid? cbCreationUser
		{
			get
			{
				return this.cbcreationuser;
			}

			set
			{
				// Guid? compares by value, and null differs from Guid.Empty, so going from null to
				// an all-zero Guid still raises a notice.
				if (this.cbcreationuser != value || this.IsInitializing) {
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay01 value.
		/// </summary>
		public short? CT_OrderDay01
		{
			get
			{
				return this.ct_orderday01;
			}

			set
			{
				if (this.ct_orderday01 != value || this.IsInitializing) {
					this.ct_orderday01 = value;
					this.OnPropertyChanged("CT_OrderDay01");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay02 value.
		/// </summary>
		public short? CT_OrderDay02
		{
			get
			{
				return this.ct_orderday02;
			}

			set
			{
				if (this.ct_orderday02 != value || this.IsInitializing) {
					this.ct_orderday02 = value;
					this.OnPropertyChanged("CT_OrderDay02");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay03 value.
		/// </summary>
		public short? CT_OrderDay03
		{
			get
			{
				return this.ct_orderday03;
			}

			set
			{
				if (this.ct_orderday03 != value || this.IsInitializing) {
					this.ct_orderday03 = value;
					this.OnPropertyChanged("CT_OrderDay03");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay04 value.
		/// </summary>
		public short? CT_OrderDay04
		{
			get
			{
				return this.ct_orderday04;
			}

			set
			{
				if (this.ct_orderday04 != value || this.IsInitializing) {
					this.ct_orderday04 = value;
					this.OnPropertyChanged("CT_OrderDay04");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay05 value.
		/// </summary>
		public short? CT_OrderDay05
		{
			get
			{
				return this.ct_orderday05;
			}

			set
			{
				if (this.ct_orderday05 != value || this.IsInitializing) {
					this.ct_orderday05 = value;
					this.OnPropertyChanged("CT_OrderDay05");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay06 value.
		/// </summary>
		public short? CT_OrderDay06
		{
			get
			{
				return this.ct_orderday06;
			}

			set
			{
				if (this.ct_orderday06 != value || this.IsInitializing) {
					this.ct_orderday06 = value;
					this.OnPropertyChanged("CT_OrderDay06");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_OrderDay07 value.
		/// </summary>
		public short? CT_OrderDay07
		{
			get
			{
				return this.ct_orderday07;
			}

			set
			{
				if (this.ct_orderday07 != value || this.IsInitializing) {
					this.ct_orderday07 = value;
					this.OnPropertyChanged("CT_OrderDay07");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay01 value.
		/// </summary>
		public short? CT_DeliveryDay01
		{
			get
			{
				return this.ct_deliveryday01;
			}

			set
			{
				if (this.ct_deliveryday01 != value || this.IsInitializing) {
					this.ct_deliveryday01 = value;
					this.OnPropertyChanged("CT_DeliveryDay01");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay02 value.
		/// </summary>
		public short? CT_DeliveryDay02
		{
			get
			{
				return this.ct_deliveryday02;
			}

			set
			{
				if (this.ct_deliveryday02 != value || this.IsInitializing) {
					this.ct_deliveryday02 = value;
					this.OnPropertyChanged("CT_DeliveryDay02");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay03 value.
		/// </summary>
		public short? CT_DeliveryDay03
		{
			get
			{
				return this.ct_deliveryday03;
			}

			set
			{
				if (this.ct_deliveryday03 != value || this.IsInitializing) {
					this.ct_deliveryday03 = value;
					this.OnPropertyChanged("CT_DeliveryDay03");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay04 value.
		/// </summary>
		public short? CT_DeliveryDay04
		{
			get
			{
				return this.ct_deliveryday04;
			}

			set
			{
				if (this.ct_deliveryday04 != value || this.IsInitializing) {
					this.ct_deliveryday04 = value;
					this.OnPropertyChanged("CT_DeliveryDay04");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay05 value.
		/// </summary>
		public short? CT_DeliveryDay05
		{
			get
			{
				return this.ct_deliveryday05;
			}

			set
			{
				if (this.ct_deliveryday05 != value || this.IsInitializing) {
					this.ct_deliveryday05 = value;
					this.OnPropertyChanged("CT_DeliveryDay05");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay06 value.
		/// </summary>
		public short? CT_DeliveryDay06
		{
			get
			{
				return this.ct_deliveryday06;
			}

			set
			{
				if (this.ct_deliveryday06 != value || this.IsInitializing) {
					this.ct_deliveryday06 = value;
					this.OnPropertyChanged("CT_DeliveryDay06");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_DeliveryDay07 value.
		/// </summary>
		public short? CT_DeliveryDay07
		{
			get
			{
				return this.ct_deliveryday07;
			}

			set
			{
				if (this.ct_deliveryday07 != value || this.IsInitializing) {
					this.ct_deliveryday07 = value;
					this.OnPropertyChanged("CT_DeliveryDay07");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CAL_No value.
		/// </summary>
		public int? CAL_No
		{
			get
			{
				return this.cal_no;
			}

			set
			{
				if (this.cal_no != value || this.IsInitializing) {
					this.cal_no = value;
					this.OnPropertyChanged("CAL_No");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEAssujetti value.
		/// </summary>
		public short? CT_FEAssujetti
		{
			get
			{
				return this.ct_feassujetti;
			}

			set
			{
				if (this.ct_feassujetti != value || this.IsInitializing) {
					this.ct_feassujetti = value;
					this.OnPropertyChanged("CT_FEAssujetti");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEAutreIdentifType value.
		/// </summary>
		public short? CT_FEAutreIdentifType
		{
			get
			{
				return this.ct_feautreidentiftype;
			}

			set
			{
				if (this.ct_feautreidentiftype != value || this.IsInitializing) {
					this.ct_feautreidentiftype = value;
					this.OnPropertyChanged("CT_FEAutreIdentifType");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEAutreIdentifVal value.
		/// </summary>
		public string CT_FEAutreIdentifVal
		{
			get
			{
				return this.ct_feautreidentifval;
			}

			set
			{
				if (this.ct_feautreidentifval != value || this.IsInitializing) {
					this.ct_feautreidentifval = value;
					this.OnPropertyChanged("CT_FEAutreIdentifVal");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEEntiteType value.
		/// </summary>
		public short? CT_FEEntiteType
		{
			get
			{
				return this.ct_feentitetype;
			}

			set
			{
				if (this.ct_feentitetype != value || this.IsInitializing) {
					this.ct_feentitetype = value;
					this.OnPropertyChanged("CT_FEEntiteType");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEEmission value.
		/// </summary>
		public short? CT_FEEmission
		{
			get
			{
				return this.ct_feemission;
			}

			set
			{
				if (this.ct_feemission != value || this.IsInitializing) {
					this.ct_feemission = value;
					this.OnPropertyChanged("CT_FEEmission");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEApplication value.
		/// </summary>
		public short? CT_FEApplication
		{
			get
			{
				return this.ct_feapplication;
			}

			set
			{
				if (this.ct_feapplication != value || this.IsInitializing) {
					this.ct_feapplication = value;
					this.OnPropertyChanged("CT_FEApplication");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_FEDateSynchro value.
		/// </summary>
		public DateTime? CT_FEDateSynchro
		{
			get
			{
				return this.ct_fedatesynchro;
			}

			set
			{
				if (this.ct_fedatesynchro != value || this.IsInitializing) {
					this.ct_fedatesynchro = value;
					this.OnPropertyChanged("CT_FEDateSynchro");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_ModeTest value.
		/// </summary>
		public short? CT_ModeTest
		{
			get
			{
				return this.ct_modetest;
			}

			set
			{
				if (this.ct_modetest != value || this.IsInitializing) {
					this.ct_modetest = value;
					this.OnPropertyChanged("CT_ModeTest");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Confiance value.
		/// </summary>
		public short? CT_Confiance
		{
			get
			{
				return this.ct_confiance;
			}

			set
			{
				if (this.ct_confiance != value || this.IsInitializing) {
					this.ct_confiance = value;
					this.OnPropertyChanged("CT_Confiance");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DN_Id value.
		/// </summary>
		public string DN_Id
		{
			get
			{
				return this.dn_id;
			}

			set
			{
				if (this.dn_id != value || this.IsInitializing) {
					this.dn_id = value;
					this.OnPropertyChanged("DN_Id");
				}
			}
		}

		/// <summary>
		/// Initialize properties default values.
		/// </summary>
		public override void Initialize()
		{
			// Every field goes through its property setter rather than its backing field, so each
			// reset raises change notices, forced when IsInitializing is true. Assigning fields
			// directly would skip those notices. CT_Num is the only string reset to string.Empty
			// rather than null, so the record keeps a non-null key after a reset.
			this.CT_Num = string.Empty;
			// Free-text and code strings default to null, not empty, so they read as unset rather
			// than as a blank value.
			this.CT_Intitule = null;
			// Numeric fields default to 0 rather than null, so a reset record carries explicit
			// zeros. Its change checks then compare against 0, not against null.
			this.CT_Type = 0;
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
			this.BT_Num = 0;
			this.N_Devise = 0;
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
			// Amounts and rates reset to 0 as a decimal literal converted to decimal?. The value
			// is not null.
			this.CT_Encours = 0;
			this.CT_Assurance = 0;
			this.CT_NumPayeur = null;
			this.N_Risque = 0;
			// Reference numbers such as CO_No, DE_No, MR_No, EB_No, PI_NoEchange and CAL_No reset
			// to 0, not null. Code reading them must treat 0 as the reset state.
			this.CO_No = 0;
			this.N_CatTarif = 0;
			this.CT_Taux01 = 0;
			this.CT_Taux02 = 0;
			this.CT_Taux03 = 0;
			this.CT_Taux04 = 0;
			this.N_CatCompta = 0;
			this.N_Period = 0;
			this.CT_Facture = 0;
			this.CT_BLFact = 0;
			this.CT_Langue = 0;
			this.N_Expedition = 0;
			this.N_Condition = 0;
			this.CT_Saut = 0;
			this.CT_Lettrage = 0;
			this.CT_ValidEch = 0;
			this.CT_Sommeil = 0;
			this.DE_No = 0;
			this.CT_ControlEnc = 0;
			this.CT_NotRappel = 0;
			this.N_Analytique = 0;
			this.CA_Num = null;
			this.CT_Telephone = null;
			this.CT_Telecopie = null;
			this.CT_EMail = null;
			this.CT_Site = null;
			this.CT_Coface = null;
			this.CT_Surveillance = 0;
			// Date fields reset to SqlDateTime.MinValue from Veldevo.SageFramework.Dal.Common
			// rather than null or DateTime.MinValue. A date read back after a reset must be
			// compared with that same value to detect the unset state.
			this.CT_SvDateCreate = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvFormeJuri = null;
			this.CT_SvEffectif = null;
			this.CT_SvCA = 0;
			this.CT_SvResultat = 0;
			this.CT_SvIncident = 0;
			this.CT_SvDateIncid = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvPrivil = 0;
			this.CT_SvRegul = null;
			this.CT_SvCotation = null;
			this.CT_SvDateMaj = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvObjetMaj = null;
			this.CT_SvDateBilan = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_SvNbMoisBilan = 0;
			this.N_AnalytiqueIFRS = 0;
			this.CA_NumIFRS = null;
			this.CT_PrioriteLivr = 0;
			this.CT_LivrPartielle = 0;
			this.MR_No = 0;
			this.CT_NotPenal = 0;
			this.EB_No = 0;
			this.CT_NumCentrale = null;
			this.CT_DateFermeDebut = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_DateFermeFin = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_FactureElec = 0;
			this.CT_TypeNIF = 0;
			this.CT_RepresentInt = null;
			this.CT_RepresentNIF = null;
			this.CT_EdiCodeType = 0;
			this.CT_EdiCode = null;
			this.CT_EdiCodeSage = null;
			this.CT_ProfilSoc = 0;
			this.CT_StatutContrat = 0;
			this.CT_DateMAJ = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_EchangeRappro = 0;
			this.CT_EchangeCR = 0;
			this.PI_NoEchange = 0;
			this.CT_BonAPayer = 0;
			this.CT_DelaiTransport = 0;
			this.CT_DelaiAppro = 0;
			this.CT_LangueISO2 = null;
			this.CT_AnnulationCR = 0;
			this.cbCreateur = null;
			// cbModification and cbCreation get the same minimum-date default as the other dates,
			// not null.
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_Facebook = null;
			this.CT_LinkedIn = null;
			this.CT_ExclureTrait = 0;
			this.CT_GDPR = 0;
			this.CT_Prospect = 0;
			this.cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// cbCreationUser is the only non-string field reset to null. Every other number and
			// date gets a concrete value.
			this.cbCreationUser = default(Guid?);
			// The seven order-day fields and the seven delivery-day fields reset one by one to 0.
			// Adding a day field means adding its field, its property and a line here.
			this.CT_OrderDay01 = 0;
			this.CT_OrderDay02 = 0;
			this.CT_OrderDay03 = 0;
			this.CT_OrderDay04 = 0;
			this.CT_OrderDay05 = 0;
			this.CT_OrderDay06 = 0;
			this.CT_OrderDay07 = 0;
			this.CT_DeliveryDay01 = 0;
			this.CT_DeliveryDay02 = 0;
			this.CT_DeliveryDay03 = 0;
			this.CT_DeliveryDay04 = 0;
			this.CT_DeliveryDay05 = 0;
			this.CT_DeliveryDay06 = 0;
			this.CT_DeliveryDay07 = 0;
			this.CAL_No = 0;
			this.CT_FEAssujetti = 0;
			this.CT_FEAutreIdentifType = 0;
			this.CT_FEAutreIdentifVal = null;
			this.CT_FEEntiteType = 0;
			this.CT_FEEmission = 0;
			this.CT_FEApplication = 0;
			this.CT_FEDateSynchro = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.CT_ModeTest = 0;
			this.CT_Confiance = 0;
			// This is the last field reset. Any new property must also be added to this method, or
			// it keeps its old value across a reset and raises no notice for it.
			this.DN_Id = null;
		}

		/// <summary>
		/// Initializes a new instance of the F_COMPTET class.
		/// </summary>
		public F_COMPTET()
		: base()
		{
		}
	}
}
