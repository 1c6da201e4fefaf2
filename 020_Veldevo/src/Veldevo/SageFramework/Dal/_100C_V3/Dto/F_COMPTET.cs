/*
 * Holds one record of the F_COMPTET table as a mutable object. Each property pairs a private
 * backing field with a setter that stores the new value and calls the inherited OnPropertyChanged
 * with the property's own name. The setter does this only when the value differs from the stored
 * one or when the inherited IsInitializing flag is set. The constructor assigns nothing, so a
 * fresh instance holds null in every property, CT_Num included, until Initialize gives each one a
 * default: an empty string for CT_Num, null for the other strings, zero for numbers, and a
 * MinValue for dates. A caller building a new record calls Initialize first and then sets the
 * properties it needs; every later assignment goes through the same compare-then-notify path.
 */
namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    using System;
    using System.Data.SqlClient;
    using Veldevo.SageFramework.Dal.Common;

	#region Code généré

    ////// Table F_COMPTET
    internal class F_COMPTET : SageObjectV1
    {

		#region Constructeurs

		/// <summary>
		/// Leaves every backing field at its language default, which is null for the strings and
		/// for every nullable number and date. Reading CT_Type on a new instance therefore gives
		/// null, not 0, until Initialize runs.
		/// </summary>
		public F_COMPTET()
        {
        }

		#endregion

        #region Initialize

        /// <summary>
        /// Initialisation standard de l'objet : à utiliser en création pour initialiser l'ensemble des propriétés visibles
        /// Ne doit pas être utilisé si l'objet est généré par insertion : les valeurs de clé auto seraient effacées
        /// </summary>
        public override void Initialize()
        {
			
			// CT_Num is the only string reset to string.Empty rather than null. The setter's
			// comparison treats the two as different, so assigning null to CT_Num afterwards
			// counts as a change and notifies.
			this.CT_Num = string.Empty;
			// These assignments go through the public setters, not the fields, so each one runs
			// the compare-then-notify logic. On an instance fresh from the constructor, assigning
			// null here matches the stored null and raises nothing unless IsInitializing is set.
			this.CT_Intitule = null;
			// The nullable numbers are reset to an explicit zero rather than left null, so after
			// Initialize CT_Type.HasValue is true. Code that tests for null to find an unset
			// number sees 0 instead.
			this.CT_Type = (short)0;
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
			this.BT_Num = (short)0;
			this.N_Devise = (short)0;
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
			// decimal.Zero gives the amount and rate properties a numeric starting value, so
			// arithmetic on them right after Initialize has a number to work with. On an instance
			// that skipped Initialize, lifted arithmetic such as CT_Encours + 10 yields null, not
			// 10.
			this.CT_Encours = decimal.Zero;
			this.CT_Assurance = decimal.Zero;
			this.CT_NumPayeur = null;
			this.N_Risque = (short)0;
			// CO_No and the other int properties (DE_No, MR_No, EB_No and PI_NoEchange) are reset
			// to 0, not null, in the same way as the short properties.
			this.CO_No = 0;
			this.N_CatTarif = (short)0;
			this.CT_Taux01 = decimal.Zero;
			this.CT_Taux02 = decimal.Zero;
			this.CT_Taux03 = decimal.Zero;
			this.CT_Taux04 = decimal.Zero;
			this.N_CatCompta = (short)0;
			this.N_Period = (short)0;
			this.CT_Facture = (short)0;
			this.CT_BLFact = (short)0;
			this.CT_Langue = (short)0;
			this.N_Expedition = (short)0;
			this.N_Condition = (short)0;
			// Date properties are reset to SqlDateTime.MinValue rather than null. After Initialize
			// each one has HasValue true, and a test against null treats the date as set.
			this.CT_DateCreate = SqlDateTime.MinValue;
			this.CT_Saut = (short)0;
			this.CT_Lettrage = (short)0;
			this.CT_ValidEch = (short)0;
			this.CT_Sommeil = (short)0;
			this.DE_No = 0;
			this.CT_ControlEnc = (short)0;
			this.CT_NotRappel = (short)0;
			this.N_Analytique = (short)0;
			this.CA_Num = null;
			this.CT_Telephone = null;
			this.CT_Telecopie = null;
			this.CT_EMail = null;
			this.CT_Site = null;
			this.CT_Coface = null;
			this.CT_Surveillance = (short)0;
			this.CT_SvDateCreate = SqlDateTime.MinValue;
			this.CT_SvFormeJuri = null;
			this.CT_SvEffectif = null;
			this.CT_SvCA = decimal.Zero;
			this.CT_SvResultat = decimal.Zero;
			this.CT_SvIncident = (short)0;
			this.CT_SvDateIncid = SqlDateTime.MinValue;
			this.CT_SvPrivil = (short)0;
			this.CT_SvRegul = null;
			this.CT_SvCotation = null;
			this.CT_SvDateMaj = SqlDateTime.MinValue;
			this.CT_SvObjetMaj = null;
			this.CT_SvDateBilan = SqlDateTime.MinValue;
			this.CT_SvNbMoisBilan = (short)0;
			this.N_AnalytiqueIFRS = (short)0;
			this.CA_NumIFRS = null;
			this.CT_PrioriteLivr = (short)0;
			this.CT_LivrPartielle = (short)0;
			this.MR_No = 0;
			this.CT_NotPenal = (short)0;
			this.EB_No = 0;
			this.CT_NumCentrale = null;
			this.CT_DateFermeDebut = SqlDateTime.MinValue;
			this.CT_DateFermeFin = SqlDateTime.MinValue;
			this.CT_FactureElec = (short)0;
			this.CT_TypeNIF = (short)0;
			this.CT_RepresentInt = null;
			this.CT_RepresentNIF = null;
			this.CT_EdiCodeType = (short)0;
			this.CT_EdiCode = null;
			this.CT_EdiCodeSage = null;
			this.CT_ProfilSoc = (short)0;
			this.CT_StatutContrat = (short)0;
			this.CT_DateMAJ = SqlDateTime.MinValue;
			this.CT_EchangeRappro = (short)0;
			this.CT_EchangeCR = (short)0;
			this.PI_NoEchange = 0;
			this.CT_BonAPayer = (short)0;
			this.CT_DelaiTransport = (short)0;
			this.CT_DelaiAppro = (short)0;
			this.CT_LangueISO2 = null;
			this.CT_AnnulationCR = (short)0;
			this.CT_CessionCreance = (short)0;
			// cbCreateur and cbModification are the only properties whose names begin in lower
			// case. Their notification strings below repeat that exact casing.
			this.cbCreateur = null;
			// cbModification alone takes its default from SqlSmallDateTime.MinValue, while every
			// other date property uses SqlDateTime.MinValue.
			this.cbModification = SqlSmallDateTime.MinValue;
			this.CT_Facebook = null;
			this.CT_LinkedIn = null;
			this.CT_ExclureTrait = (short)0;
			this.CT_GDPR = (short)0;
			// Every property declared below is assigned here exactly once, in declaration order. A
			// property added to the class without a matching line here keeps the constructor's
			// null after Initialize.
			this.CT_Prospect = (short)0;
        }

        #endregion

        #region Properties

		
        
		/// <summary>
		/// Read only through CT_Num. Writing this field directly would bypass both the change check
		/// and the notification, so listeners would never learn of the new value.
		/// </summary>
		private string ct_num;
		public string CT_Num
		{
			get
			{
				// Returns the stored field as is, with no conversion or fallback. Before
				// Initialize this is null; afterwards it is the empty string.
				return this.ct_num;
			}
			set
			{
				// The string != operator compares contents ordinally and case-sensitively.
				// Replacing "A1" with "a1" therefore notifies, while assigning an equal string
				// held in another instance does not. When IsInitializing is set, this test passes
				// regardless of the value, so an identical value is still stored and still
				// announced.
				if (this.ct_num != value || this.IsInitializing)
				{
					// The field is written before OnPropertyChanged runs, so a handler that reads
					// CT_Num back already sees the new value. Swapping these two lines would hand
					// that handler the old value.
					this.ct_num = value;
					// The name passed here is a literal that must match the property name
					// character for character. Renaming CT_Num without editing this string would
					// raise notifications under the old name.
					OnPropertyChanged("CT_Num");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as CT_Num. Null and the empty string are distinct values here, so switching
		/// CT_Intitule between them notifies each time.
		/// </summary>
		private string ct_intitule;
		public string CT_Intitule
		{
			get
			{
				return this.ct_intitule;
			}
			set
			{
				if (this.ct_intitule != value || this.IsInitializing)
				{
					this.ct_intitule = value;
					OnPropertyChanged("CT_Intitule");
				}
			}
		}
		
		/// <summary>
		/// Nullable short, so the property can hold null, which Initialize replaces with 0, as well
		/// as any value from -32768 to 32767.
		/// </summary>
		private short? ct_type;
		public short? CT_Type
		{
			get
			{
				return this.ct_type;
			}
			set
			{
				// The lifted != on short? treats null and 0 as different. Going from null to 0
				// notifies, and so does going from 0 back to null, while assigning 0 over 0 does
				// nothing unless IsInitializing is set.
				if (this.ct_type != value || this.IsInitializing)
				{
					this.ct_type = value;
					OnPropertyChanged("CT_Type");
				}
			}
		}
		
		private string cg_numprinc;
		public string CG_NumPrinc
		{
			get
			{
				return this.cg_numprinc;
			}
			set
			{
				if (this.cg_numprinc != value || this.IsInitializing)
				{
					this.cg_numprinc = value;
					OnPropertyChanged("CG_NumPrinc");
				}
			}
		}
		
		private string ct_qualite;
		public string CT_Qualite
		{
			get
			{
				return this.ct_qualite;
			}
			set
			{
				if (this.ct_qualite != value || this.IsInitializing)
				{
					this.ct_qualite = value;
					OnPropertyChanged("CT_Qualite");
				}
			}
		}
		
		private string ct_classement;
		public string CT_Classement
		{
			get
			{
				return this.ct_classement;
			}
			set
			{
				if (this.ct_classement != value || this.IsInitializing)
				{
					this.ct_classement = value;
					OnPropertyChanged("CT_Classement");
				}
			}
		}
		
		private string ct_contact;
		public string CT_Contact
		{
			get
			{
				return this.ct_contact;
			}
			set
			{
				if (this.ct_contact != value || this.IsInitializing)
				{
					this.ct_contact = value;
					OnPropertyChanged("CT_Contact");
				}
			}
		}
		
		private string ct_adresse;
		public string CT_Adresse
		{
			get
			{
				return this.ct_adresse;
			}
			set
			{
				if (this.ct_adresse != value || this.IsInitializing)
				{
					this.ct_adresse = value;
					OnPropertyChanged("CT_Adresse");
				}
			}
		}
		
		private string ct_complement;
		public string CT_Complement
		{
			get
			{
				return this.ct_complement;
			}
			set
			{
				if (this.ct_complement != value || this.IsInitializing)
				{
					this.ct_complement = value;
					OnPropertyChanged("CT_Complement");
				}
			}
		}
		
		/// <summary>
		/// No trimming is applied before the comparison, so " 12" and "12" count as different
		/// values. Assigning one over the other stores it and notifies.
		/// </summary>
		private string ct_codepostal;
		public string CT_CodePostal
		{
			get
			{
				return this.ct_codepostal;
			}
			set
			{
				if (this.ct_codepostal != value || this.IsInitializing)
				{
					this.ct_codepostal = value;
					OnPropertyChanged("CT_CodePostal");
				}
			}
		}
		
		private string ct_ville;
		public string CT_Ville
		{
			get
			{
				return this.ct_ville;
			}
			set
			{
				if (this.ct_ville != value || this.IsInitializing)
				{
					this.ct_ville = value;
					OnPropertyChanged("CT_Ville");
				}
			}
		}
		
		private string ct_coderegion;
		public string CT_CodeRegion
		{
			get
			{
				return this.ct_coderegion;
			}
			set
			{
				if (this.ct_coderegion != value || this.IsInitializing)
				{
					this.ct_coderegion = value;
					OnPropertyChanged("CT_CodeRegion");
				}
			}
		}
		
		private string ct_pays;
		public string CT_Pays
		{
			get
			{
				return this.ct_pays;
			}
			set
			{
				if (this.ct_pays != value || this.IsInitializing)
				{
					this.ct_pays = value;
					OnPropertyChanged("CT_Pays");
				}
			}
		}
		
		private string ct_raccourci;
		public string CT_Raccourci
		{
			get
			{
				return this.ct_raccourci;
			}
			set
			{
				if (this.ct_raccourci != value || this.IsInitializing)
				{
					this.ct_raccourci = value;
					OnPropertyChanged("CT_Raccourci");
				}
			}
		}
		
		/// <summary>
		/// After Initialize, BT_Num holds 0. Reassigning 0 while IsInitializing is clear is a
		/// no-op, so a listener waiting for a notification to learn the value gets none and has to
		/// read the property itself.
		/// </summary>
		private short? bt_num;
		public short? BT_Num
		{
			get
			{
				return this.bt_num;
			}
			set
			{
				if (this.bt_num != value || this.IsInitializing)
				{
					this.bt_num = value;
					OnPropertyChanged("BT_Num");
				}
			}
		}
		
		private short? n_devise;
		public short? N_Devise
		{
			get
			{
				return this.n_devise;
			}
			set
			{
				if (this.n_devise != value || this.IsInitializing)
				{
					this.n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		
		private string ct_ape;
		public string CT_Ape
		{
			get
			{
				return this.ct_ape;
			}
			set
			{
				if (this.ct_ape != value || this.IsInitializing)
				{
					this.ct_ape = value;
					OnPropertyChanged("CT_Ape");
				}
			}
		}
		
		private string ct_identifiant;
		public string CT_Identifiant
		{
			get
			{
				return this.ct_identifiant;
			}
			set
			{
				if (this.ct_identifiant != value || this.IsInitializing)
				{
					this.ct_identifiant = value;
					OnPropertyChanged("CT_Identifiant");
				}
			}
		}
		
		private string ct_siret;
		public string CT_Siret
		{
			get
			{
				return this.ct_siret;
			}
			set
			{
				if (this.ct_siret != value || this.IsInitializing)
				{
					this.ct_siret = value;
					OnPropertyChanged("CT_Siret");
				}
			}
		}
		
		/// <summary>
		/// The ten CT_Statistique properties are separate fields, each notifying under its own
		/// name. Nothing indexes them, so code that processes all of them has to name each one.
		/// </summary>
		private string ct_statistique01;
		public string CT_Statistique01
		{
			get
			{
				return this.ct_statistique01;
			}
			set
			{
				if (this.ct_statistique01 != value || this.IsInitializing)
				{
					this.ct_statistique01 = value;
					OnPropertyChanged("CT_Statistique01");
				}
			}
		}
		
		private string ct_statistique02;
		public string CT_Statistique02
		{
			get
			{
				return this.ct_statistique02;
			}
			set
			{
				if (this.ct_statistique02 != value || this.IsInitializing)
				{
					this.ct_statistique02 = value;
					OnPropertyChanged("CT_Statistique02");
				}
			}
		}
		
		private string ct_statistique03;
		public string CT_Statistique03
		{
			get
			{
				return this.ct_statistique03;
			}
			set
			{
				if (this.ct_statistique03 != value || this.IsInitializing)
				{
					this.ct_statistique03 = value;
					OnPropertyChanged("CT_Statistique03");
				}
			}
		}
		
		private string ct_statistique04;
		public string CT_Statistique04
		{
			get
			{
				return this.ct_statistique04;
			}
			set
			{
				if (this.ct_statistique04 != value || this.IsInitializing)
				{
					this.ct_statistique04 = value;
					OnPropertyChanged("CT_Statistique04");
				}
			}
		}
		
		private string ct_statistique05;
		public string CT_Statistique05
		{
			get
			{
				return this.ct_statistique05;
			}
			set
			{
				if (this.ct_statistique05 != value || this.IsInitializing)
				{
					this.ct_statistique05 = value;
					OnPropertyChanged("CT_Statistique05");
				}
			}
		}
		
		private string ct_statistique06;
		public string CT_Statistique06
		{
			get
			{
				return this.ct_statistique06;
			}
			set
			{
				if (this.ct_statistique06 != value || this.IsInitializing)
				{
					this.ct_statistique06 = value;
					OnPropertyChanged("CT_Statistique06");
				}
			}
		}
		
		private string ct_statistique07;
		public string CT_Statistique07
		{
			get
			{
				return this.ct_statistique07;
			}
			set
			{
				if (this.ct_statistique07 != value || this.IsInitializing)
				{
					this.ct_statistique07 = value;
					OnPropertyChanged("CT_Statistique07");
				}
			}
		}
		
		private string ct_statistique08;
		public string CT_Statistique08
		{
			get
			{
				return this.ct_statistique08;
			}
			set
			{
				if (this.ct_statistique08 != value || this.IsInitializing)
				{
					this.ct_statistique08 = value;
					OnPropertyChanged("CT_Statistique08");
				}
			}
		}
		
		private string ct_statistique09;
		public string CT_Statistique09
		{
			get
			{
				return this.ct_statistique09;
			}
			set
			{
				if (this.ct_statistique09 != value || this.IsInitializing)
				{
					this.ct_statistique09 = value;
					OnPropertyChanged("CT_Statistique09");
				}
			}
		}
		
		private string ct_statistique10;
		public string CT_Statistique10
		{
			get
			{
				return this.ct_statistique10;
			}
			set
			{
				if (this.ct_statistique10 != value || this.IsInitializing)
				{
					this.ct_statistique10 = value;
					OnPropertyChanged("CT_Statistique10");
				}
			}
		}
		
		private string ct_commentaire;
		public string CT_Commentaire
		{
			get
			{
				return this.ct_commentaire;
			}
			set
			{
				if (this.ct_commentaire != value || this.IsInitializing)
				{
					this.ct_commentaire = value;
					OnPropertyChanged("CT_Commentaire");
				}
			}
		}
		
		private decimal? ct_encours;
		public decimal? CT_Encours
		{
			get
			{
				return this.ct_encours;
			}
			set
			{
				// Decimal equality ignores trailing zeros. With 1500.0m stored, assigning 1500.00m
				// compares equal, the setter returns, and the field keeps 1500.0m with its
				// original scale. A numerically different amount such as 1500.01m is stored and
				// notifies.
				if (this.ct_encours != value || this.IsInitializing)
				{
					this.ct_encours = value;
					OnPropertyChanged("CT_Encours");
				}
			}
		}
		
		private decimal? ct_assurance;
		public decimal? CT_Assurance
		{
			get
			{
				return this.ct_assurance;
			}
			set
			{
				if (this.ct_assurance != value || this.IsInitializing)
				{
					this.ct_assurance = value;
					OnPropertyChanged("CT_Assurance");
				}
			}
		}
		
		private string ct_numpayeur;
		public string CT_NumPayeur
		{
			get
			{
				return this.ct_numpayeur;
			}
			set
			{
				if (this.ct_numpayeur != value || this.IsInitializing)
				{
					this.ct_numpayeur = value;
					OnPropertyChanged("CT_NumPayeur");
				}
			}
		}
		
		private short? n_risque;
		public short? N_Risque
		{
			get
			{
				return this.n_risque;
			}
			set
			{
				if (this.n_risque != value || this.IsInitializing)
				{
					this.n_risque = value;
					OnPropertyChanged("N_Risque");
				}
			}
		}
		
		private int? co_no;
		public int? CO_No
		{
			get
			{
				return this.co_no;
			}
			set
			{
				// int? uses the same lifted comparison as the short properties. With 0 stored,
				// assigning 0 raises nothing, while assigning null stores null and notifies.
				if (this.co_no != value || this.IsInitializing)
				{
					this.co_no = value;
					OnPropertyChanged("CO_No");
				}
			}
		}
		
		private short? n_cattarif;
		public short? N_CatTarif
		{
			get
			{
				return this.n_cattarif;
			}
			set
			{
				if (this.n_cattarif != value || this.IsInitializing)
				{
					this.n_cattarif = value;
					OnPropertyChanged("N_CatTarif");
				}
			}
		}
		
		/// <summary>
		/// The four CT_Taux properties are independent fields with identical setters. Nothing keeps
		/// them in step, so each one is changed only by its own assignment.
		/// </summary>
		private decimal? ct_taux01;
		public decimal? CT_Taux01
		{
			get
			{
				return this.ct_taux01;
			}
			set
			{
				if (this.ct_taux01 != value || this.IsInitializing)
				{
					this.ct_taux01 = value;
					OnPropertyChanged("CT_Taux01");
				}
			}
		}
		
		private decimal? ct_taux02;
		public decimal? CT_Taux02
		{
			get
			{
				return this.ct_taux02;
			}
			set
			{
				if (this.ct_taux02 != value || this.IsInitializing)
				{
					this.ct_taux02 = value;
					OnPropertyChanged("CT_Taux02");
				}
			}
		}
		
		private decimal? ct_taux03;
		public decimal? CT_Taux03
		{
			get
			{
				return this.ct_taux03;
			}
			set
			{
				if (this.ct_taux03 != value || this.IsInitializing)
				{
					this.ct_taux03 = value;
					OnPropertyChanged("CT_Taux03");
				}
			}
		}
		
		private decimal? ct_taux04;
		public decimal? CT_Taux04
		{
			get
			{
				return this.ct_taux04;
			}
			set
			{
				if (this.ct_taux04 != value || this.IsInitializing)
				{
					this.ct_taux04 = value;
					OnPropertyChanged("CT_Taux04");
				}
			}
		}
		
		private short? n_catcompta;
		public short? N_CatCompta
		{
			get
			{
				return this.n_catcompta;
			}
			set
			{
				if (this.n_catcompta != value || this.IsInitializing)
				{
					this.n_catcompta = value;
					OnPropertyChanged("N_CatCompta");
				}
			}
		}
		
		private short? n_period;
		public short? N_Period
		{
			get
			{
				return this.n_period;
			}
			set
			{
				if (this.n_period != value || this.IsInitializing)
				{
					this.n_period = value;
					OnPropertyChanged("N_Period");
				}
			}
		}
		
		private short? ct_facture;
		public short? CT_Facture
		{
			get
			{
				return this.ct_facture;
			}
			set
			{
				if (this.ct_facture != value || this.IsInitializing)
				{
					this.ct_facture = value;
					OnPropertyChanged("CT_Facture");
				}
			}
		}
		
		private short? ct_blfact;
		public short? CT_BLFact
		{
			get
			{
				return this.ct_blfact;
			}
			set
			{
				if (this.ct_blfact != value || this.IsInitializing)
				{
					this.ct_blfact = value;
					OnPropertyChanged("CT_BLFact");
				}
			}
		}
		
		private short? ct_langue;
		public short? CT_Langue
		{
			get
			{
				return this.ct_langue;
			}
			set
			{
				if (this.ct_langue != value || this.IsInitializing)
				{
					this.ct_langue = value;
					OnPropertyChanged("CT_Langue");
				}
			}
		}
		
		private short? n_expedition;
		public short? N_Expedition
		{
			get
			{
				return this.n_expedition;
			}
			set
			{
				if (this.n_expedition != value || this.IsInitializing)
				{
					this.n_expedition = value;
					OnPropertyChanged("N_Expedition");
				}
			}
		}
		
		private short? n_condition;
		public short? N_Condition
		{
			get
			{
				return this.n_condition;
			}
			set
			{
				if (this.n_condition != value || this.IsInitializing)
				{
					this.n_condition = value;
					OnPropertyChanged("N_Condition");
				}
			}
		}
		
		private DateTime? ct_datecreate;
		public DateTime? CT_DateCreate
		{
			get
			{
				return this.ct_datecreate;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value with the same
				// ticks but a different Kind compares equal, so it is not stored and the old Kind
				// stays.
				if (this.ct_datecreate != value || this.IsInitializing)
				{
					this.ct_datecreate = value;
					OnPropertyChanged("CT_DateCreate");
				}
			}
		}
		
		private short? ct_saut;
		public short? CT_Saut
		{
			get
			{
				return this.ct_saut;
			}
			set
			{
				if (this.ct_saut != value || this.IsInitializing)
				{
					this.ct_saut = value;
					OnPropertyChanged("CT_Saut");
				}
			}
		}
		
		private short? ct_lettrage;
		public short? CT_Lettrage
		{
			get
			{
				return this.ct_lettrage;
			}
			set
			{
				if (this.ct_lettrage != value || this.IsInitializing)
				{
					this.ct_lettrage = value;
					OnPropertyChanged("CT_Lettrage");
				}
			}
		}
		
		private short? ct_validech;
		public short? CT_ValidEch
		{
			get
			{
				return this.ct_validech;
			}
			set
			{
				if (this.ct_validech != value || this.IsInitializing)
				{
					this.ct_validech = value;
					OnPropertyChanged("CT_ValidEch");
				}
			}
		}
		
		private short? ct_sommeil;
		/// <summary>
		/// Setting CT_Sommeil raises only its own notification. No property in this class is
		/// derived from another, so any dependent value has to be recomputed by whoever listens.
		/// </summary>
		public short? CT_Sommeil
		{
			get
			{
				return this.ct_sommeil;
			}
			set
			{
				if (this.ct_sommeil != value || this.IsInitializing)
				{
					this.ct_sommeil = value;
					OnPropertyChanged("CT_Sommeil");
				}
			}
		}
		
		private int? de_no;
		public int? DE_No
		{
			get
			{
				return this.de_no;
			}
			set
			{
				if (this.de_no != value || this.IsInitializing)
				{
					this.de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}
		
		private short? ct_controlenc;
		public short? CT_ControlEnc
		{
			get
			{
				return this.ct_controlenc;
			}
			set
			{
				if (this.ct_controlenc != value || this.IsInitializing)
				{
					this.ct_controlenc = value;
					OnPropertyChanged("CT_ControlEnc");
				}
			}
		}
		
		private short? ct_notrappel;
		public short? CT_NotRappel
		{
			get
			{
				return this.ct_notrappel;
			}
			set
			{
				if (this.ct_notrappel != value || this.IsInitializing)
				{
					this.ct_notrappel = value;
					OnPropertyChanged("CT_NotRappel");
				}
			}
		}
		
		private short? n_analytique;
		public short? N_Analytique
		{
			get
			{
				return this.n_analytique;
			}
			set
			{
				if (this.n_analytique != value || this.IsInitializing)
				{
					this.n_analytique = value;
					OnPropertyChanged("N_Analytique");
				}
			}
		}
		
		/// <summary>
		/// CA_Num and CA_NumIFRS are unrelated fields. Setting one never changes the other or
		/// raises a notification for it.
		/// </summary>
		private string ca_num;
		public string CA_Num
		{
			get
			{
				return this.ca_num;
			}
			set
			{
				if (this.ca_num != value || this.IsInitializing)
				{
					this.ca_num = value;
					OnPropertyChanged("CA_Num");
				}
			}
		}
		
		private string ct_telephone;
		public string CT_Telephone
		{
			get
			{
				return this.ct_telephone;
			}
			set
			{
				if (this.ct_telephone != value || this.IsInitializing)
				{
					this.ct_telephone = value;
					OnPropertyChanged("CT_Telephone");
				}
			}
		}
		
		private string ct_telecopie;
		public string CT_Telecopie
		{
			get
			{
				return this.ct_telecopie;
			}
			set
			{
				if (this.ct_telecopie != value || this.IsInitializing)
				{
					this.ct_telecopie = value;
					OnPropertyChanged("CT_Telecopie");
				}
			}
		}
		
		/// <summary>
		/// The text is stored exactly as given, with no format check, trimming or case folding. Two
		/// spellings that differ only in case are therefore treated as a change and notify.
		/// </summary>
		private string ct_email;
		public string CT_EMail
		{
			get
			{
				return this.ct_email;
			}
			set
			{
				if (this.ct_email != value || this.IsInitializing)
				{
					this.ct_email = value;
					OnPropertyChanged("CT_EMail");
				}
			}
		}
		
		private string ct_site;
		public string CT_Site
		{
			get
			{
				return this.ct_site;
			}
			set
			{
				if (this.ct_site != value || this.IsInitializing)
				{
					this.ct_site = value;
					OnPropertyChanged("CT_Site");
				}
			}
		}
		
		private string ct_coface;
		public string CT_Coface
		{
			get
			{
				return this.ct_coface;
			}
			set
			{
				if (this.ct_coface != value || this.IsInitializing)
				{
					this.ct_coface = value;
					OnPropertyChanged("CT_Coface");
				}
			}
		}
		
		private short? ct_surveillance;
		public short? CT_Surveillance
		{
			get
			{
				return this.ct_surveillance;
			}
			set
			{
				if (this.ct_surveillance != value || this.IsInitializing)
				{
					this.ct_surveillance = value;
					OnPropertyChanged("CT_Surveillance");
				}
			}
		}
		
		private DateTime? ct_svdatecreate;
		public DateTime? CT_SvDateCreate
		{
			get
			{
				return this.ct_svdatecreate;
			}
			set
			{
				// After Initialize this holds SqlDateTime.MinValue. Assigning null clears it and
				// notifies, because under lifted comparison a set date and null are unequal.
				if (this.ct_svdatecreate != value || this.IsInitializing)
				{
					this.ct_svdatecreate = value;
					OnPropertyChanged("CT_SvDateCreate");
				}
			}
		}
		
		private string ct_svformejuri;
		public string CT_SvFormeJuri
		{
			get
			{
				return this.ct_svformejuri;
			}
			set
			{
				if (this.ct_svformejuri != value || this.IsInitializing)
				{
					this.ct_svformejuri = value;
					OnPropertyChanged("CT_SvFormeJuri");
				}
			}
		}
		
		private string ct_sveffectif;
		public string CT_SvEffectif
		{
			get
			{
				return this.ct_sveffectif;
			}
			set
			{
				if (this.ct_sveffectif != value || this.IsInitializing)
				{
					this.ct_sveffectif = value;
					OnPropertyChanged("CT_SvEffectif");
				}
			}
		}
		
		private decimal? ct_svca;
		public decimal? CT_SvCA
		{
			get
			{
				return this.ct_svca;
			}
			set
			{
				if (this.ct_svca != value || this.IsInitializing)
				{
					this.ct_svca = value;
					OnPropertyChanged("CT_SvCA");
				}
			}
		}
		
		/// <summary>
		/// The setters enforce no range or length. A negative amount, or a string of any length, is
		/// stored exactly as passed.
		/// </summary>
		private decimal? ct_svresultat;
		public decimal? CT_SvResultat
		{
			get
			{
				return this.ct_svresultat;
			}
			set
			{
				if (this.ct_svresultat != value || this.IsInitializing)
				{
					this.ct_svresultat = value;
					OnPropertyChanged("CT_SvResultat");
				}
			}
		}
		
		private short? ct_svincident;
		public short? CT_SvIncident
		{
			get
			{
				return this.ct_svincident;
			}
			set
			{
				if (this.ct_svincident != value || this.IsInitializing)
				{
					this.ct_svincident = value;
					OnPropertyChanged("CT_SvIncident");
				}
			}
		}
		
		private DateTime? ct_svdateincid;
		public DateTime? CT_SvDateIncid
		{
			get
			{
				return this.ct_svdateincid;
			}
			set
			{
				if (this.ct_svdateincid != value || this.IsInitializing)
				{
					this.ct_svdateincid = value;
					OnPropertyChanged("CT_SvDateIncid");
				}
			}
		}
		
		private short? ct_svprivil;
		public short? CT_SvPrivil
		{
			get
			{
				return this.ct_svprivil;
			}
			set
			{
				if (this.ct_svprivil != value || this.IsInitializing)
				{
					this.ct_svprivil = value;
					OnPropertyChanged("CT_SvPrivil");
				}
			}
		}
		
		private string ct_svregul;
		public string CT_SvRegul
		{
			get
			{
				return this.ct_svregul;
			}
			set
			{
				if (this.ct_svregul != value || this.IsInitializing)
				{
					this.ct_svregul = value;
					OnPropertyChanged("CT_SvRegul");
				}
			}
		}
		
		private string ct_svcotation;
		public string CT_SvCotation
		{
			get
			{
				return this.ct_svcotation;
			}
			set
			{
				if (this.ct_svcotation != value || this.IsInitializing)
				{
					this.ct_svcotation = value;
					OnPropertyChanged("CT_SvCotation");
				}
			}
		}
		
		private DateTime? ct_svdatemaj;
		public DateTime? CT_SvDateMaj
		{
			get
			{
				return this.ct_svdatemaj;
			}
			set
			{
				if (this.ct_svdatemaj != value || this.IsInitializing)
				{
					this.ct_svdatemaj = value;
					OnPropertyChanged("CT_SvDateMaj");
				}
			}
		}
		
		private string ct_svobjetmaj;
		public string CT_SvObjetMaj
		{
			get
			{
				return this.ct_svobjetmaj;
			}
			set
			{
				if (this.ct_svobjetmaj != value || this.IsInitializing)
				{
					this.ct_svobjetmaj = value;
					OnPropertyChanged("CT_SvObjetMaj");
				}
			}
		}
		
		private DateTime? ct_svdatebilan;
		public DateTime? CT_SvDateBilan
		{
			get
			{
				return this.ct_svdatebilan;
			}
			set
			{
				if (this.ct_svdatebilan != value || this.IsInitializing)
				{
					this.ct_svdatebilan = value;
					OnPropertyChanged("CT_SvDateBilan");
				}
			}
		}
		
		/// <summary>
		/// The short? type limits values to -32768..32767. Assigning a larger int needs an explicit
		/// cast, which in an unchecked context wraps: (short)40000 becomes -25536, and that wrapped
		/// value is what gets stored.
		/// </summary>
		private short? ct_svnbmoisbilan;
		public short? CT_SvNbMoisBilan
		{
			get
			{
				return this.ct_svnbmoisbilan;
			}
			set
			{
				if (this.ct_svnbmoisbilan != value || this.IsInitializing)
				{
					this.ct_svnbmoisbilan = value;
					OnPropertyChanged("CT_SvNbMoisBilan");
				}
			}
		}
		
		private short? n_analytiqueifrs;
		public short? N_AnalytiqueIFRS
		{
			get
			{
				return this.n_analytiqueifrs;
			}
			set
			{
				if (this.n_analytiqueifrs != value || this.IsInitializing)
				{
					this.n_analytiqueifrs = value;
					OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}
		
		private string ca_numifrs;
		public string CA_NumIFRS
		{
			get
			{
				return this.ca_numifrs;
			}
			set
			{
				if (this.ca_numifrs != value || this.IsInitializing)
				{
					this.ca_numifrs = value;
					OnPropertyChanged("CA_NumIFRS");
				}
			}
		}
		
		private short? ct_prioritelivr;
		public short? CT_PrioriteLivr
		{
			get
			{
				return this.ct_prioritelivr;
			}
			set
			{
				if (this.ct_prioritelivr != value || this.IsInitializing)
				{
					this.ct_prioritelivr = value;
					OnPropertyChanged("CT_PrioriteLivr");
				}
			}
		}
		
		private short? ct_livrpartielle;
		public short? CT_LivrPartielle
		{
			get
			{
				return this.ct_livrpartielle;
			}
			set
			{
				if (this.ct_livrpartielle != value || this.IsInitializing)
				{
					this.ct_livrpartielle = value;
					OnPropertyChanged("CT_LivrPartielle");
				}
			}
		}
		
		private int? mr_no;
		public int? MR_No
		{
			get
			{
				return this.mr_no;
			}
			set
			{
				if (this.mr_no != value || this.IsInitializing)
				{
					this.mr_no = value;
					OnPropertyChanged("MR_No");
				}
			}
		}
		
		private short? ct_notpenal;
		public short? CT_NotPenal
		{
			get
			{
				return this.ct_notpenal;
			}
			set
			{
				if (this.ct_notpenal != value || this.IsInitializing)
				{
					this.ct_notpenal = value;
					OnPropertyChanged("CT_NotPenal");
				}
			}
		}
		
		private int? eb_no;
		public int? EB_No
		{
			get
			{
				return this.eb_no;
			}
			set
			{
				if (this.eb_no != value || this.IsInitializing)
				{
					this.eb_no = value;
					OnPropertyChanged("EB_No");
				}
			}
		}
		
		private string ct_numcentrale;
		public string CT_NumCentrale
		{
			get
			{
				return this.ct_numcentrale;
			}
			set
			{
				if (this.ct_numcentrale != value || this.IsInitializing)
				{
					this.ct_numcentrale = value;
					OnPropertyChanged("CT_NumCentrale");
				}
			}
		}
		
		/// <summary>
		/// CT_DateFermeDebut and CT_DateFermeFin are set independently, with no ordering check. An
		/// end earlier than the start is stored as given.
		/// </summary>
		private DateTime? ct_datefermedebut;
		public DateTime? CT_DateFermeDebut
		{
			get
			{
				return this.ct_datefermedebut;
			}
			set
			{
				if (this.ct_datefermedebut != value || this.IsInitializing)
				{
					this.ct_datefermedebut = value;
					OnPropertyChanged("CT_DateFermeDebut");
				}
			}
		}
		
		private DateTime? ct_datefermefin;
		public DateTime? CT_DateFermeFin
		{
			get
			{
				return this.ct_datefermefin;
			}
			set
			{
				if (this.ct_datefermefin != value || this.IsInitializing)
				{
					this.ct_datefermefin = value;
					OnPropertyChanged("CT_DateFermeFin");
				}
			}
		}
		
		private short? ct_factureelec;
		public short? CT_FactureElec
		{
			get
			{
				return this.ct_factureelec;
			}
			set
			{
				if (this.ct_factureelec != value || this.IsInitializing)
				{
					this.ct_factureelec = value;
					OnPropertyChanged("CT_FactureElec");
				}
			}
		}
		
		private short? ct_typenif;
		public short? CT_TypeNIF
		{
			get
			{
				return this.ct_typenif;
			}
			set
			{
				if (this.ct_typenif != value || this.IsInitializing)
				{
					this.ct_typenif = value;
					OnPropertyChanged("CT_TypeNIF");
				}
			}
		}
		
		private string ct_representint;
		public string CT_RepresentInt
		{
			get
			{
				return this.ct_representint;
			}
			set
			{
				if (this.ct_representint != value || this.IsInitializing)
				{
					this.ct_representint = value;
					OnPropertyChanged("CT_RepresentInt");
				}
			}
		}
		
		private string ct_representnif;
		public string CT_RepresentNIF
		{
			get
			{
				return this.ct_representnif;
			}
			set
			{
				if (this.ct_representnif != value || this.IsInitializing)
				{
					this.ct_representnif = value;
					OnPropertyChanged("CT_RepresentNIF");
				}
			}
		}
		
		private short? ct_edicodetype;
		public short? CT_EdiCodeType
		{
			get
			{
				return this.ct_edicodetype;
			}
			set
			{
				if (this.ct_edicodetype != value || this.IsInitializing)
				{
					this.ct_edicodetype = value;
					OnPropertyChanged("CT_EdiCodeType");
				}
			}
		}
		
		private string ct_edicode;
		public string CT_EdiCode
		{
			get
			{
				return this.ct_edicode;
			}
			set
			{
				if (this.ct_edicode != value || this.IsInitializing)
				{
					this.ct_edicode = value;
					OnPropertyChanged("CT_EdiCode");
				}
			}
		}
		
		private string ct_edicodesage;
		public string CT_EdiCodeSage
		{
			get
			{
				return this.ct_edicodesage;
			}
			set
			{
				if (this.ct_edicodesage != value || this.IsInitializing)
				{
					this.ct_edicodesage = value;
					OnPropertyChanged("CT_EdiCodeSage");
				}
			}
		}
		
		private short? ct_profilsoc;
		public short? CT_ProfilSoc
		{
			get
			{
				return this.ct_profilsoc;
			}
			set
			{
				if (this.ct_profilsoc != value || this.IsInitializing)
				{
					this.ct_profilsoc = value;
					OnPropertyChanged("CT_ProfilSoc");
				}
			}
		}
		
		private short? ct_statutcontrat;
		public short? CT_StatutContrat
		{
			get
			{
				return this.ct_statutcontrat;
			}
			set
			{
				if (this.ct_statutcontrat != value || this.IsInitializing)
				{
					this.ct_statutcontrat = value;
					OnPropertyChanged("CT_StatutContrat");
				}
			}
		}
		
		/// <summary>
		/// This date does not change when other properties are set. Only an explicit assignment
		/// moves it off its Initialize default.
		/// </summary>
		private DateTime? ct_datemaj;
		public DateTime? CT_DateMAJ
		{
			get
			{
				return this.ct_datemaj;
			}
			set
			{
				if (this.ct_datemaj != value || this.IsInitializing)
				{
					this.ct_datemaj = value;
					OnPropertyChanged("CT_DateMAJ");
				}
			}
		}
		
		private short? ct_echangerappro;
		public short? CT_EchangeRappro
		{
			get
			{
				return this.ct_echangerappro;
			}
			set
			{
				if (this.ct_echangerappro != value || this.IsInitializing)
				{
					this.ct_echangerappro = value;
					OnPropertyChanged("CT_EchangeRappro");
				}
			}
		}
		
		private short? ct_echangecr;
		public short? CT_EchangeCR
		{
			get
			{
				return this.ct_echangecr;
			}
			set
			{
				if (this.ct_echangecr != value || this.IsInitializing)
				{
					this.ct_echangecr = value;
					OnPropertyChanged("CT_EchangeCR");
				}
			}
		}
		
		/// <summary>
		/// PI_NoEchange is int?, so unlike the short? properties it accepts values such as 40000
		/// without a cast, up to 2147483647.
		/// </summary>
		private int? pi_noechange;
		public int? PI_NoEchange
		{
			get
			{
				return this.pi_noechange;
			}
			set
			{
				if (this.pi_noechange != value || this.IsInitializing)
				{
					this.pi_noechange = value;
					OnPropertyChanged("PI_NoEchange");
				}
			}
		}
		
		private short? ct_bonapayer;
		public short? CT_BonAPayer
		{
			get
			{
				return this.ct_bonapayer;
			}
			set
			{
				if (this.ct_bonapayer != value || this.IsInitializing)
				{
					this.ct_bonapayer = value;
					OnPropertyChanged("CT_BonAPayer");
				}
			}
		}
		
		private short? ct_delaitransport;
		public short? CT_DelaiTransport
		{
			get
			{
				return this.ct_delaitransport;
			}
			set
			{
				if (this.ct_delaitransport != value || this.IsInitializing)
				{
					this.ct_delaitransport = value;
					OnPropertyChanged("CT_DelaiTransport");
				}
			}
		}
		
		private short? ct_delaiappro;
		public short? CT_DelaiAppro
		{
			get
			{
				return this.ct_delaiappro;
			}
			set
			{
				if (this.ct_delaiappro != value || this.IsInitializing)
				{
					this.ct_delaiappro = value;
					OnPropertyChanged("CT_DelaiAppro");
				}
			}
		}
		
		private string ct_langueiso2;
		public string CT_LangueISO2
		{
			get
			{
				return this.ct_langueiso2;
			}
			set
			{
				if (this.ct_langueiso2 != value || this.IsInitializing)
				{
					this.ct_langueiso2 = value;
					OnPropertyChanged("CT_LangueISO2");
				}
			}
		}
		
		private short? ct_annulationcr;
		public short? CT_AnnulationCR
		{
			get
			{
				return this.ct_annulationcr;
			}
			set
			{
				if (this.ct_annulationcr != value || this.IsInitializing)
				{
					this.ct_annulationcr = value;
					OnPropertyChanged("CT_AnnulationCR");
				}
			}
		}
		
		private short? ct_cessioncreance;
		public short? CT_CessionCreance
		{
			get
			{
				return this.ct_cessioncreance;
			}
			set
			{
				if (this.ct_cessioncreance != value || this.IsInitializing)
				{
					this.ct_cessioncreance = value;
					OnPropertyChanged("CT_CessionCreance");
				}
			}
		}
		
		/// <summary>
		/// The lower-case property name is also the exact notification string, so a listener
		/// matching on "CbCreateur" would never fire.
		/// </summary>
		private string cbcreateur;
		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if (this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		
		private DateTime? cbmodification;
		public DateTime? cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		
		private string ct_facebook;
		public string CT_Facebook
		{
			get
			{
				return this.ct_facebook;
			}
			set
			{
				if (this.ct_facebook != value || this.IsInitializing)
				{
					this.ct_facebook = value;
					OnPropertyChanged("CT_Facebook");
				}
			}
		}

		private string ct_linkedin;
		public string CT_LinkedIn
		{
			get
			{
				return this.ct_linkedin;
			}
			set
			{
				if (this.ct_linkedin != value || this.IsInitializing)
				{
					this.ct_linkedin = value;
					OnPropertyChanged("CT_LinkedIn");
				}
			}
		}
		
		private short? ct_excluretrait;
		public short? CT_ExclureTrait
		{
			get
			{
				return this.ct_excluretrait;
			}
			set
			{
				if (this.ct_excluretrait != value || this.IsInitializing)
				{
					this.ct_excluretrait = value;
					OnPropertyChanged("CT_ExclureTrait");
				}
			}
		}
		
		/// <summary>
		/// Any short value is accepted here, not only 0 and 1. The setter passes values through
		/// unchanged and checks nothing beyond equality.
		/// </summary>
		private short? ct_gdpr;
		public short? CT_GDPR
		{
			get
			{
				return this.ct_gdpr;
			}
			set
			{
				if (this.ct_gdpr != value || this.IsInitializing)
				{
					this.ct_gdpr = value;
					OnPropertyChanged("CT_GDPR");
				}
			}
		}
		
		private short? ct_prospect;
		public short? CT_Prospect
		{
			get
			{
				return this.ct_prospect;
			}
			set
			{
				if (this.ct_prospect != value || this.IsInitializing)
				{
					this.ct_prospect = value;
					// When Initialize runs while IsInitializing is set, every property's setter
					// passes its test. Each one then raises a notification, this one included,
					// even where the assigned default equals the stored value.
					OnPropertyChanged("CT_Prospect");
				}
			}
		}
		
		#endregion

        #region LiaisonsTables

        #endregion



        #region Méthodes propres à la table

        #endregion

		#endregion
	}
}
