/*
 * Holds one bank row as private backing fields behind public get/set properties. Every setter
 * follows the same pattern: it compares the incoming value with the stored one, and only if they
 * differ, or if the inherited IsInitializing flag is true, it stores the value and calls
 * OnPropertyChanged with the property's name as a literal. Initialize resets every property
 * through its setter, so a reset takes the same compare-and-notify path as any other edit. After
 * Initialize, strings hold null, numeric nullables hold 0 rather than null, and the two DateTime?
 * properties hold MinValue constants from two different helper types. No setter reads another
 * property, so properties can be assigned in any order.
 */
using System;


namespace Veldevo.SageFramework.Dal._100C.Dto
{

	/// <summary>
	/// The class has no access modifier, so as a top-level type it is internal to its assembly.
	/// IsInitializing and OnPropertyChanged are not declared here; they come from the SageObjectV1
	/// base chain, which also declares the Initialize method overridden below. Every setter and
	/// Initialize depend on those inherited members behaving consistently.
	/// </summary>
	class F_BANQUE : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		#region 100C

		/// <summary>
		/// This is the only value-type field that is not nullable, so it cannot express an absent
		/// number. A fresh instance and an instance after Initialize both read 0 here, so BQ_No
		/// alone cannot tell those two states apart.
		/// </summary>
		int bq_no;
		/// <summary>
		/// String backing fields start as null. Setters compare them with string value equality, so
		/// assigning a different instance with the same characters neither stores nor notifies.
		/// Null and an empty string count as different, so moving between them does notify.
		/// </summary>
		string bq_intitule;
		string bq_adresse;
		string bq_complement;
		string bq_codepostal;
		string bq_ville;
		string bq_coderegion;
		string bq_pays;
		string bq_contact;
		string bq_abrege;
		/// <summary>
		/// Nullable short fields such as this one are null on a freshly constructed object.
		/// Initialize assigns 0 to each of them, so HasValue reads false before Initialize and true
		/// after it, even though no caller supplied a value.
		/// </summary>
		short? bq_moderemise;
		short? bq_bordremise;
		/// <summary>
		/// This is one of only two DateTime? fields. Initialize gives it the MinValue of the
		/// SqlDateTime helper type, while cbmodification gets the MinValue of SqlSmallDateTime. A
		/// check for an unset date therefore has to use the matching constant for each field, not
		/// one shared minimum.
		/// </summary>
		DateTime? bq_daillydateconv;
		string bq_daillynatjur;
		string bq_daillyadresse;
		string bq_daillycomplement;
		string bq_daillycodepostal;
		string bq_daillyville;
		string bq_daillyrcs;
		/// <summary>
		/// This is a plain string like the address fields above it. Nothing in this class checks
		/// its length or format, so any text, including null, is stored as given and passed on
		/// unchanged.
		/// </summary>
		string bq_bic;
		string bq_codeident;
		/// <summary>
		/// A long run of short? fields starts here: bq_achat and bq_remise, then the DO, VT, BB and
		/// BI prefixed groups ending at bq_bipays. Initialize resets all of them to 0, and no other
		/// member here reads any of them.
		/// </summary>
		short? bq_achat;
		short? bq_remise;
		short? bq_doadresse;
		short? bq_doville;
		short? bq_docodepostal;
		short? bq_dosiret;
		short? bq_docodeident;
		short? bq_doagenceville;
		short? bq_doagencecp;
		short? bq_dotypeident;
		short? bq_docle;
		short? bq_vtadresse;
		short? bq_vtville;
		short? bq_vtcodepostal;
		short? bq_vtsiret;
		short? bq_vtpays;
		short? bq_vtcontrat;
		short? bq_vtdateachat;
		short? bq_vttauxchange;
		short? bq_vtinstruction;
		short? bq_bbintitule;
		short? bq_bbbic;
		short? bq_bbadresse;
		short? bq_bbville;
		short? bq_bbcodepostal;
		short? bq_bbcompte;
		short? bq_biintitule;
		short? bq_bibic;
		short? bq_biadresse;
		short? bq_biville;
		short? bq_bicodepostal;
		short? bq_bipays;
		/// <summary>
		/// These are contact strings. Setters store them verbatim without trimming, so two values
		/// that differ only by surrounding spaces count as a change and trigger a notification.
		/// </summary>
		string bq_telephone;
		string bq_telecopie;
		string bq_email;
		string bq_site;
		/// <summary>
		/// The CondDecouvert group mixes three types: short? for the type and calculation base,
		/// int? for the TR number, and decimal? for the rate and the two Plafond value-and-margin
		/// pairs. Initialize sets every one of them to 0.
		/// </summary>
		short? bq_conddecouvertcd_typeplafond;
		short? bq_conddecouvertcd_basecalcul;
		/// <summary>
		/// This field is int? rather than short?, so it holds values above 32767 that its short?
		/// neighbours cannot. Copying it into a short? field needs an explicit cast, and an
		/// unchecked (short)40000 becomes -25536.
		/// </summary>
		int? bq_conddecouverttr_no;
		/// <summary>
		/// Equality on decimal? ignores scale: 1.5m and 1.50m compare equal. The setter therefore
		/// keeps whichever form was stored first and raises no notification when only trailing
		/// zeros differ, unless IsInitializing is true.
		/// </summary>
		decimal? bq_conddecouvertcd_valeurtaux;
		/// <summary>
		/// Plafond01 and Plafond02 each pair a ceiling value with a margin. The two pairs are
		/// separate fields; no member here compares one pair with the other or enforces any order
		/// between them.
		/// </summary>
		decimal? bq_conddecouvertcd_plafond01cd_valeurplafond;
		decimal? bq_conddecouvertcd_plafond01cd_marge;
		decimal? bq_conddecouvertcd_plafond02cd_valeurplafond;
		decimal? bq_conddecouvertcd_plafond02cd_marge;
		/// <summary>
		/// In the CondInteret group, the type, base, assiette and limit are short?, the TR number
		/// is int?, and the rate is decimal?. Each has its own property with the same guard.
		/// </summary>
		short? bq_condinteretci_type;
		int? bq_condinterettr_no;
		decimal? bq_condinteretci_taux;
		short? bq_condinteretci_assiette;
		short? bq_condinteretci_limite;
		short? bq_condinteretci_basecalcul;
		/// <summary>
		/// The CondCommission group holds a short? type, an int? limit and a decimal? rate. Among
		/// the numeric fields, only this limit, the two TR numbers and bq_no are int-sized.
		/// </summary>
		short? bq_condcommissioncc_type;
		int? bq_condcommissioncc_limite;
		decimal? bq_condcommissioncc_taux;
		/// <summary>
		/// Twelve CondFrais fields follow: seven decimal? and five short?. Initialize zeroes them
		/// all, and each is stored independently, so MinimumPercu and MaximumPercu are never
		/// compared with each other here.
		/// </summary>
		decimal? bq_condfraiscf_commission;
		decimal? bq_condfraiscf_compte;
		short? bq_condfraiscf_periodicite;
		decimal? bq_condfraiscf_seuilexoneration;
		short? bq_condfraiscf_typeexoneration;
		decimal? bq_condfraiscf_seuilcrediteur;
		short? bq_condfraiscf_modeperception;
		decimal? bq_condfraiscf_montantvariableht;
		decimal? bq_condfraiscf_minimumpercu;
		decimal? bq_condfraiscf_maximumpercu;
		short? bq_condfraiscf_assujettvacommission;
		short? bq_condfraiscf_assujettvafrais;
		/// <summary>
		/// These two strings are stored as given. No address or URL parsing happens in this class.
		/// </summary>
		string bq_transemailenvoi;
		string bq_transsite;
		/// <summary>
		/// BQ_FormatVir and BQ_FormatVirInter, like the later FormatPrel, FormatPrelVersion and
		/// FormatVirVersion, are bare short? values with no enumeration or range check in this
		/// class. Whatever number is assigned is kept.
		/// </summary>
		short? bq_formatvir;
		short? bq_formatvirinter;
		/// <summary>
		/// Twelve DelaiHeure groups numbered 01 to 12 follow, each with the same four fields: two
		/// short? Jour values and two string Heure values. The Heure fields are strings, not
		/// TimeSpan or DateTime, so no time parsing occurs here. Initialize sets each Jour to 0 and
		/// each Heure to null.
		/// </summary>
		short? bq_delaiheure01dh_jourteletrans;
		short? bq_delaiheure01dh_jourfichier;
		string bq_delaiheure01dh_heureteletrans;
		string bq_delaiheure01dh_heurefichier;
		short? bq_delaiheure02dh_jourteletrans;
		short? bq_delaiheure02dh_jourfichier;
		string bq_delaiheure02dh_heureteletrans;
		string bq_delaiheure02dh_heurefichier;
		short? bq_delaiheure03dh_jourteletrans;
		short? bq_delaiheure03dh_jourfichier;
		string bq_delaiheure03dh_heureteletrans;
		string bq_delaiheure03dh_heurefichier;
		short? bq_delaiheure04dh_jourteletrans;
		short? bq_delaiheure04dh_jourfichier;
		string bq_delaiheure04dh_heureteletrans;
		string bq_delaiheure04dh_heurefichier;
		short? bq_delaiheure05dh_jourteletrans;
		short? bq_delaiheure05dh_jourfichier;
		string bq_delaiheure05dh_heureteletrans;
		string bq_delaiheure05dh_heurefichier;
		short? bq_delaiheure06dh_jourteletrans;
		short? bq_delaiheure06dh_jourfichier;
		string bq_delaiheure06dh_heureteletrans;
		string bq_delaiheure06dh_heurefichier;
		short? bq_delaiheure07dh_jourteletrans;
		short? bq_delaiheure07dh_jourfichier;
		string bq_delaiheure07dh_heureteletrans;
		string bq_delaiheure07dh_heurefichier;
		short? bq_delaiheure08dh_jourteletrans;
		short? bq_delaiheure08dh_jourfichier;
		string bq_delaiheure08dh_heureteletrans;
		string bq_delaiheure08dh_heurefichier;
		short? bq_delaiheure09dh_jourteletrans;
		short? bq_delaiheure09dh_jourfichier;
		string bq_delaiheure09dh_heureteletrans;
		string bq_delaiheure09dh_heurefichier;
		short? bq_delaiheure10dh_jourteletrans;
		short? bq_delaiheure10dh_jourfichier;
		string bq_delaiheure10dh_heureteletrans;
		string bq_delaiheure10dh_heurefichier;
		short? bq_delaiheure11dh_jourteletrans;
		short? bq_delaiheure11dh_jourfichier;
		string bq_delaiheure11dh_heureteletrans;
		string bq_delaiheure11dh_heurefichier;
		short? bq_delaiheure12dh_jourteletrans;
		short? bq_delaiheure12dh_jourfichier;
		string bq_delaiheure12dh_heureteletrans;
		string bq_delaiheure12dh_heurefichier;
		/// <summary>
		/// The other VT-prefixed fields are short?, but this one is a string. Initialize therefore
		/// resets it to null rather than 0.
		/// </summary>
		string bq_vtcodeservice;
		/// <summary>
		/// The two version fields are separate short? values. Nothing ties a version to its format,
		/// so changing BQ_FormatPrel leaves BQ_FormatPrelVersion as it was.
		/// </summary>
		short? bq_formatprel;
		short? bq_formatprelversion;
		short? bq_formatvirversion;
		/// <summary>
		/// These four string fields carry a cg_ prefix instead of bq_. Their properties and
		/// notification literals use CG_, so listeners matching on a BQ_ prefix will not see them.
		/// </summary>
		string cg_numfraisopcvm;
		string cg_numtvaopcvm;
		string cg_nummoinsvalueopcvm;
		string cg_numplusvalueopcvm;
		/// <summary>
		/// This field is short? like the other VT fields but is declared after the CG ones.
		/// Initialize resets it to 0 in the same relative position.
		/// </summary>
		short? bq_vtimputation;
		string bq_modeleparam;
		/// <summary>
		/// cbcreateur and cbmodification are the last two fields. Their properties start in
		/// lowercase, cbCreateur and cbModification, and OnPropertyChanged receives exactly those
		/// spellings.
		/// </summary>
		string cbcreateur;
		DateTime? cbmodification;

		

		#region accesseurs

		/// <summary>
		/// Every property below follows this shape. The setter's guard chooses between doing
		/// nothing and writing then notifying. The getter returns the field with no fallback or
		/// computation, so a read before any write returns the type's default value.
		/// </summary>
		public int BQ_No 
		{
			set
			{
				// There are two ways into the block: the value differs from the stored one, or
				// IsInitializing is true. Example: with bq_no at 5 and IsInitializing false,
				// assigning 5 does nothing and assigning 7 stores 7 and notifies. With
				// IsInitializing true, assigning 5 again still stores it and notifies.
				if ( bq_no != value || IsInitializing)
				{
					// The field is written before OnPropertyChanged is called. Any code reached
					// from that call that reads BQ_No therefore sees the new value, not the old
					// one.
					bq_no = value;
					// The name is a string literal, not derived from the property. Renaming the
					// property without editing this literal makes the notification carry the old
					// name, and listeners keyed on the new name will miss it.
					OnPropertyChanged("BQ_No");
				}
			}
			// The getter has no side effects and never calls OnPropertyChanged, so reading a
			// property any number of times changes nothing.
			get
			{
				return bq_no;
			}
		}




		/// <summary>
		/// String properties use the same guard. The != operator on string compares characters
		/// ordinally and case-sensitively, so changing abc to ABC counts as a change and notifies,
		/// while assigning an identical copy does not.
		/// </summary>
		public string BQ_Intitule 
		{
			set
			{
				if ( bq_intitule != value || IsInitializing)
				{
					bq_intitule = value;
					OnPropertyChanged("BQ_Intitule");
				}
			}
			get
			{
				return bq_intitule;
			}
		}




		public string BQ_Adresse 
		{
			set
			{
				if ( bq_adresse != value || IsInitializing)
				{
					bq_adresse = value;
					OnPropertyChanged("BQ_Adresse");
				}
			}
			get
			{
				return bq_adresse;
			}
		}




		public string BQ_Complement 
		{
			set
			{
				if ( bq_complement != value || IsInitializing)
				{
					bq_complement = value;
					OnPropertyChanged("BQ_Complement");
				}
			}
			get
			{
				return bq_complement;
			}
		}




		public string BQ_CodePostal 
		{
			set
			{
				if ( bq_codepostal != value || IsInitializing)
				{
					bq_codepostal = value;
					OnPropertyChanged("BQ_CodePostal");
				}
			}
			get
			{
				return bq_codepostal;
			}
		}




		public string BQ_Ville 
		{
			set
			{
				if ( bq_ville != value || IsInitializing)
				{
					bq_ville = value;
					OnPropertyChanged("BQ_Ville");
				}
			}
			get
			{
				return bq_ville;
			}
		}




		public string BQ_CodeRegion 
		{
			set
			{
				if ( bq_coderegion != value || IsInitializing)
				{
					bq_coderegion = value;
					OnPropertyChanged("BQ_CodeRegion");
				}
			}
			get
			{
				return bq_coderegion;
			}
		}




		public string BQ_Pays 
		{
			set
			{
				if ( bq_pays != value || IsInitializing)
				{
					bq_pays = value;
					OnPropertyChanged("BQ_Pays");
				}
			}
			get
			{
				return bq_pays;
			}
		}




		public string BQ_Contact 
		{
			set
			{
				if ( bq_contact != value || IsInitializing)
				{
					bq_contact = value;
					OnPropertyChanged("BQ_Contact");
				}
			}
			get
			{
				return bq_contact;
			}
		}




		public string BQ_Abrege 
		{
			set
			{
				if ( bq_abrege != value || IsInitializing)
				{
					bq_abrege = value;
					OnPropertyChanged("BQ_Abrege");
				}
			}
			get
			{
				return bq_abrege;
			}
		}




		/// <summary>
		/// For short? the != operator is lifted: null against 0 counts as different, and null
		/// against null counts as equal. A fresh instance holds null here, so when Initialize
		/// assigns 0 it stores the value and notifies even while IsInitializing is false.
		/// </summary>
		public short? BQ_ModeRemise 
		{
			set
			{
				if ( bq_moderemise != value || IsInitializing)
				{
					bq_moderemise = value;
					OnPropertyChanged("BQ_ModeRemise");
				}
			}
			get
			{
				return bq_moderemise;
			}
		}




		public short? BQ_BordRemise 
		{
			set
			{
				if ( bq_bordremise != value || IsInitializing)
				{
					bq_bordremise = value;
					OnPropertyChanged("BQ_BordRemise");
				}
			}
			get
			{
				return bq_bordremise;
			}
		}




		/// <summary>
		/// DateTime equality compares ticks only, not DateTimeKind. Assigning a value with the same
		/// ticks but a different Kind is treated as unchanged, so the old value and its Kind are
		/// kept unless IsInitializing is true.
		/// </summary>
		public DateTime? BQ_DaillyDateConv 
		{
			set
			{
				if ( bq_daillydateconv != value || IsInitializing)
				{
					bq_daillydateconv = value;
					OnPropertyChanged("BQ_DaillyDateConv");
				}
			}
			get
			{
				return bq_daillydateconv;
			}
		}




		public string BQ_DaillyNatJur 
		{
			set
			{
				if ( bq_daillynatjur != value || IsInitializing)
				{
					bq_daillynatjur = value;
					OnPropertyChanged("BQ_DaillyNatJur");
				}
			}
			get
			{
				return bq_daillynatjur;
			}
		}




		public string BQ_DaillyAdresse 
		{
			set
			{
				if ( bq_daillyadresse != value || IsInitializing)
				{
					bq_daillyadresse = value;
					OnPropertyChanged("BQ_DaillyAdresse");
				}
			}
			get
			{
				return bq_daillyadresse;
			}
		}




		public string BQ_DaillyComplement 
		{
			set
			{
				if ( bq_daillycomplement != value || IsInitializing)
				{
					bq_daillycomplement = value;
					OnPropertyChanged("BQ_DaillyComplement");
				}
			}
			get
			{
				return bq_daillycomplement;
			}
		}




		public string BQ_DaillyCodePostal 
		{
			set
			{
				if ( bq_daillycodepostal != value || IsInitializing)
				{
					bq_daillycodepostal = value;
					OnPropertyChanged("BQ_DaillyCodePostal");
				}
			}
			get
			{
				return bq_daillycodepostal;
			}
		}




		public string BQ_DaillyVille 
		{
			set
			{
				if ( bq_daillyville != value || IsInitializing)
				{
					bq_daillyville = value;
					OnPropertyChanged("BQ_DaillyVille");
				}
			}
			get
			{
				return bq_daillyville;
			}
		}




		/// <summary>
		/// Like the other Dailly strings, this value is stored exactly as given. No member here
		/// combines the Dailly address parts into one value.
		/// </summary>
		public string BQ_DaillyRCS 
		{
			set
			{
				if ( bq_daillyrcs != value || IsInitializing)
				{
					bq_daillyrcs = value;
					OnPropertyChanged("BQ_DaillyRCS");
				}
			}
			get
			{
				return bq_daillyrcs;
			}
		}




		public string BQ_BIC 
		{
			set
			{
				if ( bq_bic != value || IsInitializing)
				{
					bq_bic = value;
					OnPropertyChanged("BQ_BIC");
				}
			}
			get
			{
				return bq_bic;
			}
		}




		public string BQ_CodeIdent 
		{
			set
			{
				if ( bq_codeident != value || IsInitializing)
				{
					bq_codeident = value;
					OnPropertyChanged("BQ_CodeIdent");
				}
			}
			get
			{
				return bq_codeident;
			}
		}




		/// <summary>
		/// A short? property accepts integer literals in range, such as the 0 in Initialize,
		/// without a cast. A caller holding an int variable must cast it explicitly, and
		/// out-of-range values wrap unless the cast is checked.
		/// </summary>
		public short? BQ_Achat 
		{
			set
			{
				if ( bq_achat != value || IsInitializing)
				{
					bq_achat = value;
					OnPropertyChanged("BQ_Achat");
				}
			}
			get
			{
				return bq_achat;
			}
		}




		public short? BQ_Remise 
		{
			set
			{
				if ( bq_remise != value || IsInitializing)
				{
					bq_remise = value;
					OnPropertyChanged("BQ_Remise");
				}
			}
			get
			{
				return bq_remise;
			}
		}




		/// <summary>
		/// This is the first DO property. Each DO property is independent, so setting one neither
		/// resets nor checks any sibling, and each notifies only under its own name.
		/// </summary>
		public short? BQ_DOAdresse 
		{
			set
			{
				if ( bq_doadresse != value || IsInitializing)
				{
					bq_doadresse = value;
					OnPropertyChanged("BQ_DOAdresse");
				}
			}
			get
			{
				return bq_doadresse;
			}
		}




		public short? BQ_DOVille 
		{
			set
			{
				if ( bq_doville != value || IsInitializing)
				{
					bq_doville = value;
					OnPropertyChanged("BQ_DOVille");
				}
			}
			get
			{
				return bq_doville;
			}
		}




		public short? BQ_DOCodePostal 
		{
			set
			{
				if ( bq_docodepostal != value || IsInitializing)
				{
					bq_docodepostal = value;
					OnPropertyChanged("BQ_DOCodePostal");
				}
			}
			get
			{
				return bq_docodepostal;
			}
		}




		public short? BQ_DOSiret 
		{
			set
			{
				if ( bq_dosiret != value || IsInitializing)
				{
					bq_dosiret = value;
					OnPropertyChanged("BQ_DOSiret");
				}
			}
			get
			{
				return bq_dosiret;
			}
		}




		public short? BQ_DOCodeIdent 
		{
			set
			{
				if ( bq_docodeident != value || IsInitializing)
				{
					bq_docodeident = value;
					OnPropertyChanged("BQ_DOCodeIdent");
				}
			}
			get
			{
				return bq_docodeident;
			}
		}




		public short? BQ_DOAgenceVille 
		{
			set
			{
				if ( bq_doagenceville != value || IsInitializing)
				{
					bq_doagenceville = value;
					OnPropertyChanged("BQ_DOAgenceVille");
				}
			}
			get
			{
				return bq_doagenceville;
			}
		}




		public short? BQ_DOAgenceCP 
		{
			set
			{
				if ( bq_doagencecp != value || IsInitializing)
				{
					bq_doagencecp = value;
					OnPropertyChanged("BQ_DOAgenceCP");
				}
			}
			get
			{
				return bq_doagencecp;
			}
		}




		public short? BQ_DOTypeIdent 
		{
			set
			{
				if ( bq_dotypeident != value || IsInitializing)
				{
					bq_dotypeident = value;
					OnPropertyChanged("BQ_DOTypeIdent");
				}
			}
			get
			{
				return bq_dotypeident;
			}
		}




		public short? BQ_DOCle 
		{
			set
			{
				if ( bq_docle != value || IsInitializing)
				{
					bq_docle = value;
					OnPropertyChanged("BQ_DOCle");
				}
			}
			get
			{
				return bq_docle;
			}
		}




		/// <summary>
		/// The VT properties from here to BQ_VTInstruction share the short? pattern.
		/// BQ_VTCodeService and BQ_VTImputation, declared further down, follow the same guard.
		/// </summary>
		public short? BQ_VTAdresse 
		{
			set
			{
				if ( bq_vtadresse != value || IsInitializing)
				{
					bq_vtadresse = value;
					OnPropertyChanged("BQ_VTAdresse");
				}
			}
			get
			{
				return bq_vtadresse;
			}
		}




		public short? BQ_VTVille 
		{
			set
			{
				if ( bq_vtville != value || IsInitializing)
				{
					bq_vtville = value;
					OnPropertyChanged("BQ_VTVille");
				}
			}
			get
			{
				return bq_vtville;
			}
		}




		public short? BQ_VTCodePostal 
		{
			set
			{
				if ( bq_vtcodepostal != value || IsInitializing)
				{
					bq_vtcodepostal = value;
					OnPropertyChanged("BQ_VTCodePostal");
				}
			}
			get
			{
				return bq_vtcodepostal;
			}
		}




		public short? BQ_VTSiret 
		{
			set
			{
				if ( bq_vtsiret != value || IsInitializing)
				{
					bq_vtsiret = value;
					OnPropertyChanged("BQ_VTSiret");
				}
			}
			get
			{
				return bq_vtsiret;
			}
		}




		public short? BQ_VTPays 
		{
			set
			{
				if ( bq_vtpays != value || IsInitializing)
				{
					bq_vtpays = value;
					OnPropertyChanged("BQ_VTPays");
				}
			}
			get
			{
				return bq_vtpays;
			}
		}




		public short? BQ_VTContrat 
		{
			set
			{
				if ( bq_vtcontrat != value || IsInitializing)
				{
					bq_vtcontrat = value;
					OnPropertyChanged("BQ_VTContrat");
				}
			}
			get
			{
				return bq_vtcontrat;
			}
		}




		public short? BQ_VTDateAchat 
		{
			set
			{
				if ( bq_vtdateachat != value || IsInitializing)
				{
					bq_vtdateachat = value;
					OnPropertyChanged("BQ_VTDateAchat");
				}
			}
			get
			{
				return bq_vtdateachat;
			}
		}




		public short? BQ_VTTauxChange 
		{
			set
			{
				if ( bq_vttauxchange != value || IsInitializing)
				{
					bq_vttauxchange = value;
					OnPropertyChanged("BQ_VTTauxChange");
				}
			}
			get
			{
				return bq_vttauxchange;
			}
		}




		public short? BQ_VTInstruction 
		{
			set
			{
				if ( bq_vtinstruction != value || IsInitializing)
				{
					bq_vtinstruction = value;
					OnPropertyChanged("BQ_VTInstruction");
				}
			}
			get
			{
				return bq_vtinstruction;
			}
		}




		/// <summary>
		/// The BB and BI groups share several suffixes, such as Intitule, BIC, Adresse, Ville and
		/// CodePostal, but use separate fields. Setting BQ_BBVille leaves BQ_BIVille untouched.
		/// </summary>
		public short? BQ_BBIntitule 
		{
			set
			{
				if ( bq_bbintitule != value || IsInitializing)
				{
					bq_bbintitule = value;
					OnPropertyChanged("BQ_BBIntitule");
				}
			}
			get
			{
				return bq_bbintitule;
			}
		}




		public short? BQ_BBBIC 
		{
			set
			{
				if ( bq_bbbic != value || IsInitializing)
				{
					bq_bbbic = value;
					OnPropertyChanged("BQ_BBBIC");
				}
			}
			get
			{
				return bq_bbbic;
			}
		}




		public short? BQ_BBAdresse 
		{
			set
			{
				if ( bq_bbadresse != value || IsInitializing)
				{
					bq_bbadresse = value;
					OnPropertyChanged("BQ_BBAdresse");
				}
			}
			get
			{
				return bq_bbadresse;
			}
		}




		public short? BQ_BBVille 
		{
			set
			{
				if ( bq_bbville != value || IsInitializing)
				{
					bq_bbville = value;
					OnPropertyChanged("BQ_BBVille");
				}
			}
			get
			{
				return bq_bbville;
			}
		}




		public short? BQ_BBCodePostal 
		{
			set
			{
				if ( bq_bbcodepostal != value || IsInitializing)
				{
					bq_bbcodepostal = value;
					OnPropertyChanged("BQ_BBCodePostal");
				}
			}
			get
			{
				return bq_bbcodepostal;
			}
		}




		public short? BQ_BBCompte 
		{
			set
			{
				if ( bq_bbcompte != value || IsInitializing)
				{
					bq_bbcompte = value;
					OnPropertyChanged("BQ_BBCompte");
				}
			}
			get
			{
				return bq_bbcompte;
			}
		}




		public short? BQ_BIIntitule 
		{
			set
			{
				if ( bq_biintitule != value || IsInitializing)
				{
					bq_biintitule = value;
					OnPropertyChanged("BQ_BIIntitule");
				}
			}
			get
			{
				return bq_biintitule;
			}
		}




		public short? BQ_BIBIC 
		{
			set
			{
				if ( bq_bibic != value || IsInitializing)
				{
					bq_bibic = value;
					OnPropertyChanged("BQ_BIBIC");
				}
			}
			get
			{
				return bq_bibic;
			}
		}




		public short? BQ_BIAdresse 
		{
			set
			{
				if ( bq_biadresse != value || IsInitializing)
				{
					bq_biadresse = value;
					OnPropertyChanged("BQ_BIAdresse");
				}
			}
			get
			{
				return bq_biadresse;
			}
		}




		public short? BQ_BIVille 
		{
			set
			{
				if ( bq_biville != value || IsInitializing)
				{
					bq_biville = value;
					OnPropertyChanged("BQ_BIVille");
				}
			}
			get
			{
				return bq_biville;
			}
		}




		public short? BQ_BICodePostal 
		{
			set
			{
				if ( bq_bicodepostal != value || IsInitializing)
				{
					bq_bicodepostal = value;
					OnPropertyChanged("BQ_BICodePostal");
				}
			}
			get
			{
				return bq_bicodepostal;
			}
		}




		public short? BQ_BIPays 
		{
			set
			{
				if ( bq_bipays != value || IsInitializing)
				{
					bq_bipays = value;
					OnPropertyChanged("BQ_BIPays");
				}
			}
			get
			{
				return bq_bipays;
			}
		}




		/// <summary>
		/// BQ_Telephone, BQ_Telecopie, BQ_EMail and BQ_Site are strings with no format check. An
		/// empty string differs from null, so clearing a field to "" rather than null still
		/// notifies.
		/// </summary>
		public string BQ_Telephone 
		{
			set
			{
				if ( bq_telephone != value || IsInitializing)
				{
					bq_telephone = value;
					OnPropertyChanged("BQ_Telephone");
				}
			}
			get
			{
				return bq_telephone;
			}
		}




		public string BQ_Telecopie 
		{
			set
			{
				if ( bq_telecopie != value || IsInitializing)
				{
					bq_telecopie = value;
					OnPropertyChanged("BQ_Telecopie");
				}
			}
			get
			{
				return bq_telecopie;
			}
		}




		public string BQ_EMail 
		{
			set
			{
				if ( bq_email != value || IsInitializing)
				{
					bq_email = value;
					OnPropertyChanged("BQ_EMail");
				}
			}
			get
			{
				return bq_email;
			}
		}




		public string BQ_Site 
		{
			set
			{
				if ( bq_site != value || IsInitializing)
				{
					bq_site = value;
					OnPropertyChanged("BQ_Site");
				}
			}
			get
			{
				return bq_site;
			}
		}




		/// <summary>
		/// The CondDecouvert properties can be set in any order, because no setter here derives one
		/// value from another. A type change does not clear the plafond values.
		/// </summary>
		public short? BQ_CondDecouvertCD_TypePlafond 
		{
			set
			{
				if ( bq_conddecouvertcd_typeplafond != value || IsInitializing)
				{
					bq_conddecouvertcd_typeplafond = value;
					OnPropertyChanged("BQ_CondDecouvertCD_TypePlafond");
				}
			}
			get
			{
				return bq_conddecouvertcd_typeplafond;
			}
		}




		public short? BQ_CondDecouvertCD_BaseCalcul 
		{
			set
			{
				if ( bq_conddecouvertcd_basecalcul != value || IsInitializing)
				{
					bq_conddecouvertcd_basecalcul = value;
					OnPropertyChanged("BQ_CondDecouvertCD_BaseCalcul");
				}
			}
			get
			{
				return bq_conddecouvertcd_basecalcul;
			}
		}




		/// <summary>
		/// This int? property compares with lifted equality like the short? ones. After Initialize
		/// it holds 0, not null, so a null check does not detect an unassigned TR number once
		/// Initialize has run.
		/// </summary>
		public int? BQ_CondDecouvertTR_No 
		{
			set
			{
				if ( bq_conddecouverttr_no != value || IsInitializing)
				{
					bq_conddecouverttr_no = value;
					OnPropertyChanged("BQ_CondDecouvertTR_No");
				}
			}
			get
			{
				return bq_conddecouverttr_no;
			}
		}




		public decimal? BQ_CondDecouvertCD_ValeurTaux 
		{
			set
			{
				// Example of scale being kept: Initialize stores 0, which has scale zero. A later
				// assignment of 0.00m compares equal, so nothing is written, and the getter still
				// returns 0, which formats as 0 rather than 0.00.
				if ( bq_conddecouvertcd_valeurtaux != value || IsInitializing)
				{
					bq_conddecouvertcd_valeurtaux = value;
					OnPropertyChanged("BQ_CondDecouvertCD_ValeurTaux");
				}
			}
			get
			{
				return bq_conddecouvertcd_valeurtaux;
			}
		}




		/// <summary>
		/// The Plafond01 value and margin are set independently. Assigning a value without a margin
		/// leaves the margin at whatever it held before, which is 0 after Initialize.
		/// </summary>
		public decimal? BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond 
		{
			set
			{
				if ( bq_conddecouvertcd_plafond01cd_valeurplafond != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond01cd_valeurplafond = value;
					OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond");
				}
			}
			get
			{
				return bq_conddecouvertcd_plafond01cd_valeurplafond;
			}
		}




		public decimal? BQ_CondDecouvertCD_Plafond01CD_Marge 
		{
			set
			{
				if ( bq_conddecouvertcd_plafond01cd_marge != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond01cd_marge = value;
					OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_Marge");
				}
			}
			get
			{
				return bq_conddecouvertcd_plafond01cd_marge;
			}
		}




		public decimal? BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond 
		{
			set
			{
				if ( bq_conddecouvertcd_plafond02cd_valeurplafond != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond02cd_valeurplafond = value;
					OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond");
				}
			}
			get
			{
				return bq_conddecouvertcd_plafond02cd_valeurplafond;
			}
		}




		public decimal? BQ_CondDecouvertCD_Plafond02CD_Marge 
		{
			set
			{
				if ( bq_conddecouvertcd_plafond02cd_marge != value || IsInitializing)
				{
					bq_conddecouvertcd_plafond02cd_marge = value;
					OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_Marge");
				}
			}
			get
			{
				return bq_conddecouvertcd_plafond02cd_marge;
			}
		}




		public short? BQ_CondInteretCI_Type 
		{
			set
			{
				if ( bq_condinteretci_type != value || IsInitializing)
				{
					bq_condinteretci_type = value;
					OnPropertyChanged("BQ_CondInteretCI_Type");
				}
			}
			get
			{
				return bq_condinteretci_type;
			}
		}




		/// <summary>
		/// This property has the same int? width as BQ_CondDecouvertTR_No. Both are reset to 0 by
		/// Initialize and are never compared with each other.
		/// </summary>
		public int? BQ_CondInteretTR_No 
		{
			set
			{
				if ( bq_condinterettr_no != value || IsInitializing)
				{
					bq_condinterettr_no = value;
					OnPropertyChanged("BQ_CondInteretTR_No");
				}
			}
			get
			{
				return bq_condinterettr_no;
			}
		}




		public decimal? BQ_CondInteretCI_Taux 
		{
			set
			{
				if ( bq_condinteretci_taux != value || IsInitializing)
				{
					bq_condinteretci_taux = value;
					OnPropertyChanged("BQ_CondInteretCI_Taux");
				}
			}
			get
			{
				return bq_condinteretci_taux;
			}
		}




		public short? BQ_CondInteretCI_Assiette 
		{
			set
			{
				if ( bq_condinteretci_assiette != value || IsInitializing)
				{
					bq_condinteretci_assiette = value;
					OnPropertyChanged("BQ_CondInteretCI_Assiette");
				}
			}
			get
			{
				return bq_condinteretci_assiette;
			}
		}




		/// <summary>
		/// This limit is short? and caps at 32767, while BQ_CondCommissionCC_Limite below is int?.
		/// The same number may fit one limit and not the other.
		/// </summary>
		public short? BQ_CondInteretCI_Limite 
		{
			set
			{
				if ( bq_condinteretci_limite != value || IsInitializing)
				{
					bq_condinteretci_limite = value;
					OnPropertyChanged("BQ_CondInteretCI_Limite");
				}
			}
			get
			{
				return bq_condinteretci_limite;
			}
		}




		public short? BQ_CondInteretCI_BaseCalcul 
		{
			set
			{
				if ( bq_condinteretci_basecalcul != value || IsInitializing)
				{
					bq_condinteretci_basecalcul = value;
					OnPropertyChanged("BQ_CondInteretCI_BaseCalcul");
				}
			}
			get
			{
				return bq_condinteretci_basecalcul;
			}
		}




		public short? BQ_CondCommissionCC_Type 
		{
			set
			{
				if ( bq_condcommissioncc_type != value || IsInitializing)
				{
					bq_condcommissioncc_type = value;
					OnPropertyChanged("BQ_CondCommissionCC_Type");
				}
			}
			get
			{
				return bq_condcommissioncc_type;
			}
		}




		/// <summary>
		/// This is the only int? limit. It reaches 2147483647, and assigning a long needs an
		/// explicit cast that can truncate when unchecked.
		/// </summary>
		public int? BQ_CondCommissionCC_Limite 
		{
			set
			{
				if ( bq_condcommissioncc_limite != value || IsInitializing)
				{
					bq_condcommissioncc_limite = value;
					OnPropertyChanged("BQ_CondCommissionCC_Limite");
				}
			}
			get
			{
				return bq_condcommissioncc_limite;
			}
		}




		public decimal? BQ_CondCommissionCC_Taux 
		{
			set
			{
				if ( bq_condcommissioncc_taux != value || IsInitializing)
				{
					bq_condcommissioncc_taux = value;
					OnPropertyChanged("BQ_CondCommissionCC_Taux");
				}
			}
			get
			{
				return bq_condcommissioncc_taux;
			}
		}




		/// <summary>
		/// The CondFrais properties start here. Their decimal? ones share the scale-insensitive
		/// comparison, so 10m and 10.00m never notify against each other.
		/// </summary>
		public decimal? BQ_CondFraisCF_Commission 
		{
			set
			{
				if ( bq_condfraiscf_commission != value || IsInitializing)
				{
					bq_condfraiscf_commission = value;
					OnPropertyChanged("BQ_CondFraisCF_Commission");
				}
			}
			get
			{
				return bq_condfraiscf_commission;
			}
		}




		public decimal? BQ_CondFraisCF_Compte 
		{
			set
			{
				if ( bq_condfraiscf_compte != value || IsInitializing)
				{
					bq_condfraiscf_compte = value;
					OnPropertyChanged("BQ_CondFraisCF_Compte");
				}
			}
			get
			{
				return bq_condfraiscf_compte;
			}
		}




		public short? BQ_CondFraisCF_Periodicite 
		{
			set
			{
				if ( bq_condfraiscf_periodicite != value || IsInitializing)
				{
					bq_condfraiscf_periodicite = value;
					OnPropertyChanged("BQ_CondFraisCF_Periodicite");
				}
			}
			get
			{
				return bq_condfraiscf_periodicite;
			}
		}




		public decimal? BQ_CondFraisCF_SeuilExoneration 
		{
			set
			{
				if ( bq_condfraiscf_seuilexoneration != value || IsInitializing)
				{
					bq_condfraiscf_seuilexoneration = value;
					OnPropertyChanged("BQ_CondFraisCF_SeuilExoneration");
				}
			}
			get
			{
				return bq_condfraiscf_seuilexoneration;
			}
		}




		public short? BQ_CondFraisCF_TypeExoneration 
		{
			set
			{
				if ( bq_condfraiscf_typeexoneration != value || IsInitializing)
				{
					bq_condfraiscf_typeexoneration = value;
					OnPropertyChanged("BQ_CondFraisCF_TypeExoneration");
				}
			}
			get
			{
				return bq_condfraiscf_typeexoneration;
			}
		}




		public decimal? BQ_CondFraisCF_SeuilCrediteur 
		{
			set
			{
				if ( bq_condfraiscf_seuilcrediteur != value || IsInitializing)
				{
					bq_condfraiscf_seuilcrediteur = value;
					OnPropertyChanged("BQ_CondFraisCF_SeuilCrediteur");
				}
			}
			get
			{
				return bq_condfraiscf_seuilcrediteur;
			}
		}




		public short? BQ_CondFraisCF_ModePerception 
		{
			set
			{
				if ( bq_condfraiscf_modeperception != value || IsInitializing)
				{
					bq_condfraiscf_modeperception = value;
					OnPropertyChanged("BQ_CondFraisCF_ModePerception");
				}
			}
			get
			{
				return bq_condfraiscf_modeperception;
			}
		}




		public decimal? BQ_CondFraisCF_MontantVariableHT 
		{
			set
			{
				if ( bq_condfraiscf_montantvariableht != value || IsInitializing)
				{
					bq_condfraiscf_montantvariableht = value;
					OnPropertyChanged("BQ_CondFraisCF_MontantVariableHT");
				}
			}
			get
			{
				return bq_condfraiscf_montantvariableht;
			}
		}




		/// <summary>
		/// MinimumPercu and MaximumPercu are stored independently, so any order of assignment is
		/// accepted and no relation between them is enforced in this class.
		/// </summary>
		public decimal? BQ_CondFraisCF_MinimumPercu 
		{
			set
			{
				if ( bq_condfraiscf_minimumpercu != value || IsInitializing)
				{
					bq_condfraiscf_minimumpercu = value;
					OnPropertyChanged("BQ_CondFraisCF_MinimumPercu");
				}
			}
			get
			{
				return bq_condfraiscf_minimumpercu;
			}
		}




		public decimal? BQ_CondFraisCF_MaximumPercu 
		{
			set
			{
				if ( bq_condfraiscf_maximumpercu != value || IsInitializing)
				{
					bq_condfraiscf_maximumpercu = value;
					OnPropertyChanged("BQ_CondFraisCF_MaximumPercu");
				}
			}
			get
			{
				return bq_condfraiscf_maximumpercu;
			}
		}




		/// <summary>
		/// The two AssujetTVA properties are short?. Their field names lowercase the property
		/// names, so assujettva in the field matches AssujetTVA in the property.
		/// </summary>
		public short? BQ_CondFraisCF_AssujetTVACommission 
		{
			set
			{
				if ( bq_condfraiscf_assujettvacommission != value || IsInitializing)
				{
					bq_condfraiscf_assujettvacommission = value;
					OnPropertyChanged("BQ_CondFraisCF_AssujetTVACommission");
				}
			}
			get
			{
				return bq_condfraiscf_assujettvacommission;
			}
		}




		public short? BQ_CondFraisCF_AssujetTVAFrais 
		{
			set
			{
				if ( bq_condfraiscf_assujettvafrais != value || IsInitializing)
				{
					bq_condfraiscf_assujettvafrais = value;
					OnPropertyChanged("BQ_CondFraisCF_AssujetTVAFrais");
				}
			}
			get
			{
				return bq_condfraiscf_assujettvafrais;
			}
		}




		/// <summary>
		/// BQ_TransEMailEnvoi and BQ_TransSite are strings stored as given, with no address or site
		/// validation.
		/// </summary>
		public string BQ_TransEMailEnvoi 
		{
			set
			{
				if ( bq_transemailenvoi != value || IsInitializing)
				{
					bq_transemailenvoi = value;
					OnPropertyChanged("BQ_TransEMailEnvoi");
				}
			}
			get
			{
				return bq_transemailenvoi;
			}
		}




		public string BQ_TransSite 
		{
			set
			{
				if ( bq_transsite != value || IsInitializing)
				{
					bq_transsite = value;
					OnPropertyChanged("BQ_TransSite");
				}
			}
			get
			{
				return bq_transsite;
			}
		}




		/// <summary>
		/// Format values are kept as raw short? numbers. No property translates them, so callers
		/// must interpret them consistently themselves.
		/// </summary>
		public short? BQ_FormatVir 
		{
			set
			{
				if ( bq_formatvir != value || IsInitializing)
				{
					bq_formatvir = value;
					OnPropertyChanged("BQ_FormatVir");
				}
			}
			get
			{
				return bq_formatvir;
			}
		}




		public short? BQ_FormatVirInter 
		{
			set
			{
				if ( bq_formatvirinter != value || IsInitializing)
				{
					bq_formatvirinter = value;
					OnPropertyChanged("BQ_FormatVirInter");
				}
			}
			get
			{
				return bq_formatvirinter;
			}
		}




		/// <summary>
		/// The first of twelve DelaiHeure groups. Each group is addressed only through its own four
		/// properties; there is no indexer or array, so code handling all twelve must name each
		/// property or use reflection on the 01 to 12 names.
		/// </summary>
		public short? BQ_DelaiHeure01DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure01dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure01dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure01DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure01dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure01DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure01dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure01dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure01DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure01dh_jourfichier;
			}
		}




		/// <summary>
		/// The Heure values are strings, so "9:00" and "09:00" count as different and notify. No
		/// normalization happens before the comparison.
		/// </summary>
		public string BQ_DelaiHeure01DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure01dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure01dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure01DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure01dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure01DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure01dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure01dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure01DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure01dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure02DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure02dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure02dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure02DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure02dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure02DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure02dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure02dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure02DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure02dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure02DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure02dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure02dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure02DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure02dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure02DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure02dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure02dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure02DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure02dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure03DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure03dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure03dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure03DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure03dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure03DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure03dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure03dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure03DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure03dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure03DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure03dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure03dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure03DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure03dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure03DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure03dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure03dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure03DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure03dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure04DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure04dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure04dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure04DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure04dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure04DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure04dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure04dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure04DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure04dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure04DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure04dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure04dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure04DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure04dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure04DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure04dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure04dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure04DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure04dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure05DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure05dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure05dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure05DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure05dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure05DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure05dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure05dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure05DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure05dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure05DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure05dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure05dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure05DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure05dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure05DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure05dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure05dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure05DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure05dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure06DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure06dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure06dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure06DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure06dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure06DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure06dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure06dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure06DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure06dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure06DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure06dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure06dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure06DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure06dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure06DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure06dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure06dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure06DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure06dh_heurefichier;
			}
		}




		/// <summary>
		/// Group 07, like every other group, resets Jour to 0 and Heure to null in Initialize. An
		/// all-zero, all-null group is therefore the state Initialize leaves behind.
		/// </summary>
		public short? BQ_DelaiHeure07DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure07dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure07dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure07DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure07dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure07DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure07dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure07dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure07DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure07dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure07DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure07dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure07dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure07DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure07dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure07DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure07dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure07dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure07DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure07dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure08DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure08dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure08dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure08DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure08dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure08DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure08dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure08dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure08DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure08dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure08DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure08dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure08dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure08DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure08dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure08DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure08dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure08dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure08DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure08dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure09DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure09dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure09dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure09DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure09dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure09DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure09dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure09dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure09DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure09dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure09DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure09dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure09dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure09DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure09dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure09DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure09dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure09dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure09DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure09dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure10DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure10dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure10dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure10DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure10dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure10DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure10dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure10dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure10DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure10dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure10DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure10dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure10dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure10DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure10dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure10DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure10dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure10dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure10DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure10dh_heurefichier;
			}
		}




		public short? BQ_DelaiHeure11DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure11dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure11dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure11DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure11dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure11DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure11dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure11dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure11DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure11dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure11DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure11dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure11dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure11DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure11dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure11DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure11dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure11dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure11DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure11dh_heurefichier;
			}
		}




		/// <summary>
		/// Group 12 is the last DelaiHeure group. Its four properties follow the same pattern as
		/// groups 01 to 11, with their own literals.
		/// </summary>
		public short? BQ_DelaiHeure12DH_JourTeletrans 
		{
			set
			{
				if ( bq_delaiheure12dh_jourteletrans != value || IsInitializing)
				{
					bq_delaiheure12dh_jourteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure12DH_JourTeletrans");
				}
			}
			get
			{
				return bq_delaiheure12dh_jourteletrans;
			}
		}




		public short? BQ_DelaiHeure12DH_JourFichier 
		{
			set
			{
				if ( bq_delaiheure12dh_jourfichier != value || IsInitializing)
				{
					bq_delaiheure12dh_jourfichier = value;
					OnPropertyChanged("BQ_DelaiHeure12DH_JourFichier");
				}
			}
			get
			{
				return bq_delaiheure12dh_jourfichier;
			}
		}




		public string BQ_DelaiHeure12DH_HeureTeletrans 
		{
			set
			{
				if ( bq_delaiheure12dh_heureteletrans != value || IsInitializing)
				{
					bq_delaiheure12dh_heureteletrans = value;
					OnPropertyChanged("BQ_DelaiHeure12DH_HeureTeletrans");
				}
			}
			get
			{
				return bq_delaiheure12dh_heureteletrans;
			}
		}




		public string BQ_DelaiHeure12DH_HeureFichier 
		{
			set
			{
				if ( bq_delaiheure12dh_heurefichier != value || IsInitializing)
				{
					bq_delaiheure12dh_heurefichier = value;
					OnPropertyChanged("BQ_DelaiHeure12DH_HeureFichier");
				}
			}
			get
			{
				return bq_delaiheure12dh_heurefichier;
			}
		}




		/// <summary>
		/// This string property sits among short? neighbours. Initialize resets it to null, not 0.
		/// </summary>
		public string BQ_VTCodeService 
		{
			set
			{
				if ( bq_vtcodeservice != value || IsInitializing)
				{
					bq_vtcodeservice = value;
					OnPropertyChanged("BQ_VTCodeService");
				}
			}
			get
			{
				return bq_vtcodeservice;
			}
		}




		/// <summary>
		/// BQ_FormatPrel, BQ_FormatPrelVersion and BQ_FormatVirVersion are independent short?
		/// values. Changing a format does not reset its version.
		/// </summary>
		public short? BQ_FormatPrel 
		{
			set
			{
				if ( bq_formatprel != value || IsInitializing)
				{
					bq_formatprel = value;
					OnPropertyChanged("BQ_FormatPrel");
				}
			}
			get
			{
				return bq_formatprel;
			}
		}




		public short? BQ_FormatPrelVersion 
		{
			set
			{
				if ( bq_formatprelversion != value || IsInitializing)
				{
					bq_formatprelversion = value;
					OnPropertyChanged("BQ_FormatPrelVersion");
				}
			}
			get
			{
				return bq_formatprelversion;
			}
		}




		public short? BQ_FormatVirVersion 
		{
			set
			{
				if ( bq_formatvirversion != value || IsInitializing)
				{
					bq_formatvirversion = value;
					OnPropertyChanged("BQ_FormatVirVersion");
				}
			}
			get
			{
				return bq_formatvirversion;
			}
		}




		/// <summary>
		/// The CG_ properties notify with CG_ names. A handler that filters on a BQ_ prefix would
		/// skip these four and the two cb properties.
		/// </summary>
		public string CG_NumFraisOPCVM 
		{
			set
			{
				if ( cg_numfraisopcvm != value || IsInitializing)
				{
					cg_numfraisopcvm = value;
					OnPropertyChanged("CG_NumFraisOPCVM");
				}
			}
			get
			{
				return cg_numfraisopcvm;
			}
		}




		public string CG_NumTVAOPCVM 
		{
			set
			{
				if ( cg_numtvaopcvm != value || IsInitializing)
				{
					cg_numtvaopcvm = value;
					OnPropertyChanged("CG_NumTVAOPCVM");
				}
			}
			get
			{
				return cg_numtvaopcvm;
			}
		}




		public string CG_NumMoinsValueOPCVM 
		{
			set
			{
				if ( cg_nummoinsvalueopcvm != value || IsInitializing)
				{
					cg_nummoinsvalueopcvm = value;
					OnPropertyChanged("CG_NumMoinsValueOPCVM");
				}
			}
			get
			{
				return cg_nummoinsvalueopcvm;
			}
		}




		public string CG_NumPlusValueOPCVM 
		{
			set
			{
				if ( cg_numplusvalueopcvm != value || IsInitializing)
				{
					cg_numplusvalueopcvm = value;
					OnPropertyChanged("CG_NumPlusValueOPCVM");
				}
			}
			get
			{
				return cg_numplusvalueopcvm;
			}
		}




		/// <summary>
		/// BQ_VTImputation is a short? like the other VT properties, with the same lifted
		/// comparison against null.
		/// </summary>
		public short? BQ_VTImputation 
		{
			set
			{
				if ( bq_vtimputation != value || IsInitializing)
				{
					bq_vtimputation = value;
					OnPropertyChanged("BQ_VTImputation");
				}
			}
			get
			{
				return bq_vtimputation;
			}
		}




		/// <summary>
		/// BQ_ModeleParam is a free string with no parsing in this class. Initialize resets it to
		/// null.
		/// </summary>
		public string BQ_ModeleParam 
		{
			set
			{
				if ( bq_modeleparam != value || IsInitializing)
				{
					bq_modeleparam = value;
					OnPropertyChanged("BQ_ModeleParam");
				}
			}
			get
			{
				return bq_modeleparam;
			}
		}




		/// <summary>
		/// The lowercase-starting name is passed as-is to OnPropertyChanged, so a listener must
		/// match cbCreateur with that exact casing.
		/// </summary>
		public string cbCreateur 
		{
			set
			{
				if ( cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
			get
			{
				return cbcreateur;
			}
		}




		/// <summary>
		/// This DateTime? property uses tick-only equality like BQ_DaillyDateConv. Initialize
		/// resets it to the SqlSmallDateTime minimum rather than the SqlDateTime one.
		/// </summary>
		public DateTime? cbModification 
		{
			set
			{
				if ( cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
			get
			{
				return cbmodification;
			}
		}




		#endregion

		#endregion 


		#region constructeurs

		/// <summary>
		/// The constructor body is empty, so fields keep their defaults: 0 for bq_no, null for
		/// every string and nullable. Those nulls last until Initialize or a setter runs.
		/// </summary>
		public F_BANQUE()
		{
		}

		#endregion


		#region Initialisation

		/// <summary>
		/// Assignments go through the properties in declaration order. Because no setter depends on
		/// another, the order only affects the order of notifications. A field already equal to its
		/// reset value is skipped unless IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{
			// On a fresh instance bq_no already holds 0, so this line notifies only when
			// IsInitializing is true. On a reused instance holding 12, it writes 0 and notifies.
			BQ_No = 0;
			// Resetting a string that is already null is a no-op while IsInitializing is false. A
			// previously set name is cleared and notifies.
			BQ_Intitule = null;
			BQ_Adresse = null;
			BQ_Complement = null;
			BQ_CodePostal = null;
			BQ_Ville = null;
			BQ_CodeRegion = null;
			BQ_Pays = null;
			BQ_Contact = null;
			BQ_Abrege = null;
			// From this point the short? properties receive 0 rather than null, so after
			// Initialize they report HasValue true.
			BQ_ModeRemise = 0;
			BQ_BordRemise = 0;
			// This reset uses the SqlDateTime helper's MinValue, unlike cbModification at the end,
			// which uses SqlSmallDateTime's.
			BQ_DaillyDateConv = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			BQ_DaillyNatJur = null;
			BQ_DaillyAdresse = null;
			BQ_DaillyComplement = null;
			BQ_DaillyCodePostal = null;
			BQ_DaillyVille = null;
			BQ_DaillyRCS = null;
			BQ_BIC = null;
			BQ_CodeIdent = null;
			BQ_Achat = 0;
			BQ_Remise = 0;
			BQ_DOAdresse = 0;
			BQ_DOVille = 0;
			BQ_DOCodePostal = 0;
			BQ_DOSiret = 0;
			BQ_DOCodeIdent = 0;
			BQ_DOAgenceVille = 0;
			BQ_DOAgenceCP = 0;
			BQ_DOTypeIdent = 0;
			BQ_DOCle = 0;
			BQ_VTAdresse = 0;
			BQ_VTVille = 0;
			BQ_VTCodePostal = 0;
			BQ_VTSiret = 0;
			BQ_VTPays = 0;
			BQ_VTContrat = 0;
			BQ_VTDateAchat = 0;
			BQ_VTTauxChange = 0;
			BQ_VTInstruction = 0;
			BQ_BBIntitule = 0;
			BQ_BBBIC = 0;
			BQ_BBAdresse = 0;
			BQ_BBVille = 0;
			BQ_BBCodePostal = 0;
			BQ_BBCompte = 0;
			BQ_BIIntitule = 0;
			BQ_BIBIC = 0;
			BQ_BIAdresse = 0;
			BQ_BIVille = 0;
			BQ_BICodePostal = 0;
			BQ_BIPays = 0;
			BQ_Telephone = null;
			BQ_Telecopie = null;
			BQ_EMail = null;
			BQ_Site = null;
			BQ_CondDecouvertCD_TypePlafond = 0;
			BQ_CondDecouvertCD_BaseCalcul = 0;
			// The literal 0 converts implicitly to int?, short? and decimal? alike, so the same
			// token fills fields of three different types in this block.
			BQ_CondDecouvertTR_No = 0;
			// The decimal properties receive 0 with scale zero. A later 0.00m assignment is then
			// seen as unchanged, as traced at the setter.
			BQ_CondDecouvertCD_ValeurTaux = 0;
			BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0;
			BQ_CondDecouvertCD_Plafond01CD_Marge = 0;
			BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0;
			BQ_CondDecouvertCD_Plafond02CD_Marge = 0;
			BQ_CondInteretCI_Type = 0;
			BQ_CondInteretTR_No = 0;
			BQ_CondInteretCI_Taux = 0;
			BQ_CondInteretCI_Assiette = 0;
			BQ_CondInteretCI_Limite = 0;
			BQ_CondInteretCI_BaseCalcul = 0;
			BQ_CondCommissionCC_Type = 0;
			BQ_CondCommissionCC_Limite = 0;
			BQ_CondCommissionCC_Taux = 0;
			BQ_CondFraisCF_Commission = 0;
			BQ_CondFraisCF_Compte = 0;
			BQ_CondFraisCF_Periodicite = 0;
			BQ_CondFraisCF_SeuilExoneration = 0;
			BQ_CondFraisCF_TypeExoneration = 0;
			BQ_CondFraisCF_SeuilCrediteur = 0;
			BQ_CondFraisCF_ModePerception = 0;
			BQ_CondFraisCF_MontantVariableHT = 0;
			BQ_CondFraisCF_MinimumPercu = 0;
			BQ_CondFraisCF_MaximumPercu = 0;
			BQ_CondFraisCF_AssujetTVACommission = 0;
			BQ_CondFraisCF_AssujetTVAFrais = 0;
			BQ_TransEMailEnvoi = null;
			BQ_TransSite = null;
			BQ_FormatVir = 0;
			BQ_FormatVirInter = 0;
			// The twelve DelaiHeure groups are reset in numeric order, each setting Jour to 0 and
			// Heure to null. With IsInitializing false, each Heure field that is already null
			// raises no notification.
			BQ_DelaiHeure01DH_JourTeletrans = 0;
			BQ_DelaiHeure01DH_JourFichier = 0;
			BQ_DelaiHeure01DH_HeureTeletrans = null;
			BQ_DelaiHeure01DH_HeureFichier = null;
			BQ_DelaiHeure02DH_JourTeletrans = 0;
			BQ_DelaiHeure02DH_JourFichier = 0;
			BQ_DelaiHeure02DH_HeureTeletrans = null;
			BQ_DelaiHeure02DH_HeureFichier = null;
			BQ_DelaiHeure03DH_JourTeletrans = 0;
			BQ_DelaiHeure03DH_JourFichier = 0;
			BQ_DelaiHeure03DH_HeureTeletrans = null;
			BQ_DelaiHeure03DH_HeureFichier = null;
			BQ_DelaiHeure04DH_JourTeletrans = 0;
			BQ_DelaiHeure04DH_JourFichier = 0;
			BQ_DelaiHeure04DH_HeureTeletrans = null;
			BQ_DelaiHeure04DH_HeureFichier = null;
			BQ_DelaiHeure05DH_JourTeletrans = 0;
			BQ_DelaiHeure05DH_JourFichier = 0;
			BQ_DelaiHeure05DH_HeureTeletrans = null;
			BQ_DelaiHeure05DH_HeureFichier = null;
			BQ_DelaiHeure06DH_JourTeletrans = 0;
			BQ_DelaiHeure06DH_JourFichier = 0;
			BQ_DelaiHeure06DH_HeureTeletrans = null;
			BQ_DelaiHeure06DH_HeureFichier = null;
			BQ_DelaiHeure07DH_JourTeletrans = 0;
			BQ_DelaiHeure07DH_JourFichier = 0;
			BQ_DelaiHeure07DH_HeureTeletrans = null;
			BQ_DelaiHeure07DH_HeureFichier = null;
			BQ_DelaiHeure08DH_JourTeletrans = 0;
			BQ_DelaiHeure08DH_JourFichier = 0;
			BQ_DelaiHeure08DH_HeureTeletrans = null;
			BQ_DelaiHeure08DH_HeureFichier = null;
			BQ_DelaiHeure09DH_JourTeletrans = 0;
			BQ_DelaiHeure09DH_JourFichier = 0;
			BQ_DelaiHeure09DH_HeureTeletrans = null;
			BQ_DelaiHeure09DH_HeureFichier = null;
			BQ_DelaiHeure10DH_JourTeletrans = 0;
			BQ_DelaiHeure10DH_JourFichier = 0;
			BQ_DelaiHeure10DH_HeureTeletrans = null;
			BQ_DelaiHeure10DH_HeureFichier = null;
			BQ_DelaiHeure11DH_JourTeletrans = 0;
			BQ_DelaiHeure11DH_JourFichier = 0;
			BQ_DelaiHeure11DH_HeureTeletrans = null;
			BQ_DelaiHeure11DH_HeureFichier = null;
			BQ_DelaiHeure12DH_JourTeletrans = 0;
			BQ_DelaiHeure12DH_JourFichier = 0;
			BQ_DelaiHeure12DH_HeureTeletrans = null;
			BQ_DelaiHeure12DH_HeureFichier = null;
			BQ_VTCodeService = null;
			BQ_FormatPrel = 0;
			BQ_FormatPrelVersion = 0;
			BQ_FormatVirVersion = 0;
			CG_NumFraisOPCVM = null;
			CG_NumTVAOPCVM = null;
			CG_NumMoinsValueOPCVM = null;
			CG_NumPlusValueOPCVM = null;
			BQ_VTImputation = 0;
			BQ_ModeleParam = null;
			cbCreateur = null;
			// The last reset gives cbModification the SqlSmallDateTime minimum. cbCreateur just
			// above is cleared to null, so after Initialize both cb properties hold their reset
			// values.
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
		}

		#endregion
	}
}
