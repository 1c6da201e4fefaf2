/*
 * Holds a flat record of values for the class named P_DOSSIER: strings, nullable dates, shorts,
 * ints, decimals and GUIDs. Each value lives in a private field and is exposed through a public
 * property whose setter stores a new value and calls the inherited OnPropertyChanged with the
 * property's name. A value is stored only when it differs from the current one, or when the
 * inherited IsInitializing flag is set. Initialize overrides a base member and writes a default
 * into every property through those setters. It also sets the inherited cbMarq member. The class
 * performs no validation, range checks or cross-field rules.
 */
namespace SageFramework2.Dal._100C_V9
{
    #region Usings

    using SageFramework2.Dal.Commons;
    using Veldevo.SageFramework.Dal.Common;
    using System;

    #endregion Usings

    /// <summary>
    /// Derives from SageObject, which supplies IsInitializing, OnPropertyChanged, cbMarq and the
    /// virtual Initialize overridden below. The class is internal, so only code in the same
    /// assembly can create it or bind to it.
    /// </summary>
    internal class P_DOSSIER : SageObject
    {
		#region Private Variables

		/// <summary>
		/// Every field below is a reference type or a Nullable&lt;T&gt;, so all of them are null
		/// until something assigns them. The empty constructor assigns nothing. The non-null
		/// defaults (zero, decimal.Zero and SqlDateTime.MinValue) appear only after Initialize has
		/// run. Each field is read and written only through the matching property in the Parameters
		/// region.
		/// </summary>
		private string d_raisonsoc;
		private string d_profession;
		private string d_adresse;
		private string d_complement;
		private string d_codepostal;
		private string d_ville;
		private string d_coderegion;
		private string d_pays;
		private string d_commentaire;
		private string d_siret;
		private string d_ape;
		private string d_identifiant;
		private Nullable<DateTime> d_debutexo01;
		private Nullable<DateTime> d_debutexo02;
		private Nullable<DateTime> d_debutexo03;
		private Nullable<DateTime> d_debutexo04;
		private Nullable<DateTime> d_debutexo05;
		private Nullable<DateTime> d_finexo01;
		private Nullable<DateTime> d_finexo02;
		private Nullable<DateTime> d_finexo03;
		private Nullable<DateTime> d_finexo04;
		private Nullable<DateTime> d_finexo05;
		private Nullable<short> d_lgcg;
		private Nullable<short> d_lgan;
		private string d_formatqtes;
		private Nullable<short> d_codetrait;
		private Nullable<short> d_confsupp;
		private Nullable<short> d_analysegl01;
		private Nullable<short> d_analysegl02;
		private Nullable<short> d_analysegl03;
		private Nullable<short> d_delai;
		private Nullable<short> d_ouvcompte;
		private Nullable<short> d_budget;
		private Nullable<short> d_suppec;
		private Nullable<short> d_regtaxe;
		private Nullable<short> d_ventil;
		private Nullable<short> d_archivage01;
		private Nullable<short> d_archivage02;
		private Nullable<short> d_archivage03;
		private Nullable<short> d_archivage04;
		private Nullable<short> d_archivage05;
		private Nullable<short> d_rbsupp;
		private Nullable<short> d_majimport;
		private Nullable<short> d_saiscab;
		private Nullable<short> d_typevalid;
		private Nullable<short> d_impresszero;
		private Nullable<short> n_devisecompte;
		private Nullable<short> n_deviseequival;
		private Nullable<short> d_ansais;
		private string jo_numan;
		private string cg_numanouv;
		private string cg_numanbenef;
		private string cg_numanperte;
		private Nullable<short> d_tvaencreg;
		private Nullable<short> d_tvaencaffect;
		private Nullable<short> d_deviseeq;
		private Nullable<short> d_anaffect;
		private Nullable<short> d_reglpiece;
		private Nullable<short> d_extneg;
		private Nullable<short> d_rapprodevise;
		private Nullable<short> d_importeqjo;
		private Nullable<short> d_importeqan;
		private string cg_numimportdebit;
		private string cg_numimportcredit;
		private Nullable<short> n_analytique;
		private string d_numdoss;
		private string d_email;
		private string d_emailexpert;
		private string d_expert;
		private string d_telephone;
		private string d_telecopie;
		private string d_emailsoc;
		private string d_site;
		private Nullable<short> d_appeltiers;
		private Nullable<short> d_appelsection;
		private Nullable<short> d_protpiece;
		private Nullable<short> d_numcont;
		private Nullable<DateTime> d_dateclot;
		private Nullable<short> d_comptegtotal;
		private Nullable<short> d_rapprorecherche;
		private Nullable<decimal> d_rapproecart;
		private string cg_numrappro;
		private Nullable<short> d_rapprocontrepartie;
		private Nullable<short> d_comsens;
		private Nullable<short> d_comtype;
		private Nullable<short> d_commoyen;
		private Nullable<short> d_comsoft;
		private string d_comcodeexpert;
		private Nullable<DateTime> d_comdatesynchro;
		private Nullable<Guid> d_comguid;
		private Nullable<short> d_rapprotypeecart;
		private Nullable<short> d_rapproreport;
		private string jo_numrapproesccl;
		private Nullable<int> pi_norapproesccl;
		private string jo_numrapproescfr;
		private Nullable<int> pi_norapproescfr;
		private Nullable<short> d_gestionifrs;
		private Nullable<short> d_saisieifrs;
		private Nullable<short> n_analytiqueifrs;
		private string ja_numan;
		private string jo_numanifrs;
		private string ja_numanifrs;
		private Nullable<decimal> d_rappelsoldemin;
		private Nullable<short> d_importventil;
		private Nullable<decimal> d_penaltaux;
		private Nullable<short> d_penalimputation;
		private string jo_numpenal;
		private Nullable<int> pi_nopenal;
		private string jo_numimpayes;
		private Nullable<int> pi_noimpayes;
		private Nullable<short> d_impressfactref;
		private Nullable<decimal> d_seuiltva;
		private Nullable<short> d_notsaisiesommeil;
		private Nullable<DateTime> d_archiveperiod;
		private Nullable<int> d_ecnocloture01;
		private Nullable<int> d_ecnocloture02;
		private Nullable<int> d_ecnocloture03;
		private Nullable<int> d_ecnocloture04;
		private Nullable<int> d_ecnocloture05;
		private Nullable<DateTime> d_clotureperiod;
		private Nullable<short> d_materialpiece;
		private Nullable<short> d_budgetan;
		private Nullable<decimal> d_capital;
		private string d_formejuridique;
		private Nullable<decimal> d_forfaitimpayes;
		private string d_codeoctave;
		private string d_facebook;
		private string d_linkedin;
		private Nullable<short> d_updatedevise;
		private Nullable<short> d_updatedevisesaisie;
		private Nullable<short> d_laf;
		private Nullable<decimal> d_pasecriture;
		private Nullable<Guid> d_logo;
		private Nullable<short> d_inserelogo;
		private Nullable<short> d_createprospect;
		private Nullable<short> d_reportnoecriture;
		private Nullable<short> d_regimefec;
		private Nullable<DateTime> d_tvadateacompte;
		#endregion

        #region Parameters
        /// <summary>
        /// Each property in this region follows the same pattern. The getter returns the backing
        /// field unchanged. The setter compares the incoming value with the field and, if it passes
        /// the check, stores it and raises a change notification. Readers therefore never see a
        /// computed or normalised value, only what was last stored.
        /// </summary>
        public string D_RaisonSoc
		{
			get { return this.d_raisonsoc;}
			set
			{
				
				// The setter skips both the assignment and the notification when the value is
				// equal and IsInitializing is false. For example, setting D_RaisonSoc to the text
				// it already holds does nothing. The same assignment made while IsInitializing is
				// true stores the value again and raises "D_RaisonSoc", so listeners hear about
				// every value written during initialisation, even repeated ones.
				if (this.d_raisonsoc != value || IsInitializing)
				{
					this.d_raisonsoc = value;
					// The literal passed to OnPropertyChanged must match the property name
					// exactly. Listeners that look properties up by name would stop seeing this
					// property if it were renamed and this string were left behind. The
					// notification is raised after the field is written, so a handler that reads
					// the property sees the new value.
					this.OnPropertyChanged("D_RaisonSoc");
				}
			}
		}
		/// <summary>
		/// String comparison with != is ordinal and case-sensitive. It compares content, not
		/// instances. Setting D_Profession from "abc" to "ABC" counts as a change and raises a
		/// notification. A different string instance with the same characters is treated as equal
		/// and is ignored.
		/// </summary>
		public string D_Profession
		{
			get { return this.d_profession;}
			set
			{
				
				if (this.d_profession != value || IsInitializing)
				{
					this.d_profession = value;
					this.OnPropertyChanged("D_Profession");
				}
			}
		}
		/// <summary>
		/// Null and the empty string are different values under !=. Going from null to "" stores ""
		/// and notifies. Going from "" to "" outside initialisation does nothing. No trimming or
		/// length limit is applied here, so whatever length the store below accepts is not enforced
		/// by this setter.
		/// </summary>
		public string D_Adresse
		{
			get { return this.d_adresse;}
			set
			{
				
				if (this.d_adresse != value || IsInitializing)
				{
					this.d_adresse = value;
					this.OnPropertyChanged("D_Adresse");
				}
			}
		}
		public string D_Complement
		{
			get { return this.d_complement;}
			set
			{
				
				if (this.d_complement != value || IsInitializing)
				{
					this.d_complement = value;
					this.OnPropertyChanged("D_Complement");
				}
			}
		}
		public string D_CodePostal
		{
			get { return this.d_codepostal;}
			set
			{
				
				if (this.d_codepostal != value || IsInitializing)
				{
					this.d_codepostal = value;
					this.OnPropertyChanged("D_CodePostal");
				}
			}
		}
		public string D_Ville
		{
			get { return this.d_ville;}
			set
			{
				
				if (this.d_ville != value || IsInitializing)
				{
					this.d_ville = value;
					this.OnPropertyChanged("D_Ville");
				}
			}
		}
		public string D_CodeRegion
		{
			get { return this.d_coderegion;}
			set
			{
				
				if (this.d_coderegion != value || IsInitializing)
				{
					this.d_coderegion = value;
					this.OnPropertyChanged("D_CodeRegion");
				}
			}
		}
		public string D_Pays
		{
			get { return this.d_pays;}
			set
			{
				
				if (this.d_pays != value || IsInitializing)
				{
					this.d_pays = value;
					this.OnPropertyChanged("D_Pays");
				}
			}
		}
		public string D_Commentaire
		{
			get { return this.d_commentaire;}
			set
			{
				
				if (this.d_commentaire != value || IsInitializing)
				{
					this.d_commentaire = value;
					this.OnPropertyChanged("D_Commentaire");
				}
			}
		}
		public string D_Siret
		{
			get { return this.d_siret;}
			set
			{
				
				if (this.d_siret != value || IsInitializing)
				{
					this.d_siret = value;
					this.OnPropertyChanged("D_Siret");
				}
			}
		}
		public string D_Ape
		{
			get { return this.d_ape;}
			set
			{
				
				if (this.d_ape != value || IsInitializing)
				{
					this.d_ape = value;
					this.OnPropertyChanged("D_Ape");
				}
			}
		}
		public string D_Identifiant
		{
			get { return this.d_identifiant;}
			set
			{
				
				if (this.d_identifiant != value || IsInitializing)
				{
					this.d_identifiant = value;
					this.OnPropertyChanged("D_Identifiant");
				}
			}
		}
		/// <summary>
		/// For Nullable&lt;DateTime&gt;, != is the lifted operator. Two nulls are equal, a null and
		/// any date are unequal, and two dates are compared by their Ticks alone. Two values with
		/// the same ticks but different DateTimeKind therefore count as equal, and the Kind of the
		/// value already stored is kept.
		/// </summary>
		public Nullable<DateTime> D_DebutExo01
		{
			get { return this.d_debutexo01;}
			set
			{
				
				if (this.d_debutexo01 != value || IsInitializing)
				{
					this.d_debutexo01 = value;
					this.OnPropertyChanged("D_DebutExo01");
				}
			}
		}
		public Nullable<DateTime> D_DebutExo02
		{
			get { return this.d_debutexo02;}
			set
			{
				
				if (this.d_debutexo02 != value || IsInitializing)
				{
					this.d_debutexo02 = value;
					this.OnPropertyChanged("D_DebutExo02");
				}
			}
		}
		public Nullable<DateTime> D_DebutExo03
		{
			get { return this.d_debutexo03;}
			set
			{
				
				if (this.d_debutexo03 != value || IsInitializing)
				{
					this.d_debutexo03 = value;
					this.OnPropertyChanged("D_DebutExo03");
				}
			}
		}
		public Nullable<DateTime> D_DebutExo04
		{
			get { return this.d_debutexo04;}
			set
			{
				
				if (this.d_debutexo04 != value || IsInitializing)
				{
					this.d_debutexo04 = value;
					this.OnPropertyChanged("D_DebutExo04");
				}
			}
		}
		public Nullable<DateTime> D_DebutExo05
		{
			get { return this.d_debutexo05;}
			set
			{
				
				if (this.d_debutexo05 != value || IsInitializing)
				{
					this.d_debutexo05 = value;
					this.OnPropertyChanged("D_DebutExo05");
				}
			}
		}
		/// <summary>
		/// D_FinExo01 to D_FinExo05 and D_DebutExo01 to D_DebutExo05 are ten independent
		/// properties. Nothing in this class checks that a D_FinExo value comes after any
		/// D_DebutExo value, or that the numbered slots are filled in order. Any combination of
		/// nulls and dates is accepted as given.
		/// </summary>
		public Nullable<DateTime> D_FinExo01
		{
			get { return this.d_finexo01;}
			set
			{
				
				if (this.d_finexo01 != value || IsInitializing)
				{
					this.d_finexo01 = value;
					this.OnPropertyChanged("D_FinExo01");
				}
			}
		}
		public Nullable<DateTime> D_FinExo02
		{
			get { return this.d_finexo02;}
			set
			{
				
				if (this.d_finexo02 != value || IsInitializing)
				{
					this.d_finexo02 = value;
					this.OnPropertyChanged("D_FinExo02");
				}
			}
		}
		public Nullable<DateTime> D_FinExo03
		{
			get { return this.d_finexo03;}
			set
			{
				
				if (this.d_finexo03 != value || IsInitializing)
				{
					this.d_finexo03 = value;
					this.OnPropertyChanged("D_FinExo03");
				}
			}
		}
		public Nullable<DateTime> D_FinExo04
		{
			get { return this.d_finexo04;}
			set
			{
				
				if (this.d_finexo04 != value || IsInitializing)
				{
					this.d_finexo04 = value;
					this.OnPropertyChanged("D_FinExo04");
				}
			}
		}
		public Nullable<DateTime> D_FinExo05
		{
			get { return this.d_finexo05;}
			set
			{
				
				if (this.d_finexo05 != value || IsInitializing)
				{
					this.d_finexo05 = value;
					this.OnPropertyChanged("D_FinExo05");
				}
			}
		}
		/// <summary>
		/// For the Nullable&lt;short&gt; properties the lifted != decides the case as follows. A
		/// field of null assigned 0 counts as a change, is stored and notifies. A field of 0
		/// assigned null also changes. A null assigned null does not. So after Initialize has set
		/// D_LgCg to 0, setting it to 0 again outside initialisation raises nothing, while clearing
		/// it to null does.
		/// </summary>
		public Nullable<short> D_LgCg
		{
			get { return this.d_lgcg;}
			set
			{
				
				if (this.d_lgcg != value || IsInitializing)
				{
					this.d_lgcg = value;
					this.OnPropertyChanged("D_LgCg");
				}
			}
		}
		public Nullable<short> D_LgAn
		{
			get { return this.d_lgan;}
			set
			{
				
				if (this.d_lgan != value || IsInitializing)
				{
					this.d_lgan = value;
					this.OnPropertyChanged("D_LgAn");
				}
			}
		}
		/// <summary>
		/// D_FormatQtes is a plain string with no format check in this class. Initialize resets it
		/// to null, not to an empty string, so code reading it after Initialize must handle null.
		/// </summary>
		public string D_FormatQtes
		{
			get { return this.d_formatqtes;}
			set
			{
				
				if (this.d_formatqtes != value || IsInitializing)
				{
					this.d_formatqtes = value;
					this.OnPropertyChanged("D_FormatQtes");
				}
			}
		}
		public Nullable<short> D_CodeTrait
		{
			get { return this.d_codetrait;}
			set
			{
				
				if (this.d_codetrait != value || IsInitializing)
				{
					this.d_codetrait = value;
					this.OnPropertyChanged("D_CodeTrait");
				}
			}
		}
		public Nullable<short> D_ConfSupp
		{
			get { return this.d_confsupp;}
			set
			{
				
				if (this.d_confsupp != value || IsInitializing)
				{
					this.d_confsupp = value;
					this.OnPropertyChanged("D_ConfSupp");
				}
			}
		}
		/// <summary>
		/// D_AnalyseGL01 to D_AnalyseGL03 are separate shorts with separate notifications. Setting
		/// one never touches the others, and each raises its own name, for example "D_AnalyseGL02".
		/// A listener that wants to react to the whole set has to watch all three names.
		/// </summary>
		public Nullable<short> D_AnalyseGL01
		{
			get { return this.d_analysegl01;}
			set
			{
				
				if (this.d_analysegl01 != value || IsInitializing)
				{
					this.d_analysegl01 = value;
					this.OnPropertyChanged("D_AnalyseGL01");
				}
			}
		}
		public Nullable<short> D_AnalyseGL02
		{
			get { return this.d_analysegl02;}
			set
			{
				
				if (this.d_analysegl02 != value || IsInitializing)
				{
					this.d_analysegl02 = value;
					this.OnPropertyChanged("D_AnalyseGL02");
				}
			}
		}
		public Nullable<short> D_AnalyseGL03
		{
			get { return this.d_analysegl03;}
			set
			{
				
				if (this.d_analysegl03 != value || IsInitializing)
				{
					this.d_analysegl03 = value;
					this.OnPropertyChanged("D_AnalyseGL03");
				}
			}
		}
		public Nullable<short> D_Delai
		{
			get { return this.d_delai;}
			set
			{
				
				if (this.d_delai != value || IsInitializing)
				{
					this.d_delai = value;
					this.OnPropertyChanged("D_Delai");
				}
			}
		}
		public Nullable<short> D_OuvCompte
		{
			get { return this.d_ouvcompte;}
			set
			{
				
				if (this.d_ouvcompte != value || IsInitializing)
				{
					this.d_ouvcompte = value;
					this.OnPropertyChanged("D_OuvCompte");
				}
			}
		}
		public Nullable<short> D_Budget
		{
			get { return this.d_budget;}
			set
			{
				
				if (this.d_budget != value || IsInitializing)
				{
					this.d_budget = value;
					this.OnPropertyChanged("D_Budget");
				}
			}
		}
		public Nullable<short> D_SuppEc
		{
			get { return this.d_suppec;}
			set
			{
				
				if (this.d_suppec != value || IsInitializing)
				{
					this.d_suppec = value;
					this.OnPropertyChanged("D_SuppEc");
				}
			}
		}
		public Nullable<short> D_RegTaxe
		{
			get { return this.d_regtaxe;}
			set
			{
				
				if (this.d_regtaxe != value || IsInitializing)
				{
					this.d_regtaxe = value;
					this.OnPropertyChanged("D_RegTaxe");
				}
			}
		}
		public Nullable<short> D_Ventil
		{
			get { return this.d_ventil;}
			set
			{
				
				if (this.d_ventil != value || IsInitializing)
				{
					this.d_ventil = value;
					this.OnPropertyChanged("D_Ventil");
				}
			}
		}
		/// <summary>
		/// D_Archivage01 to D_Archivage05 form a numbered run of five independent shorts.
		/// Initialize sets every one of them to 0. No limit on their values is applied here, so any
		/// value from short.MinValue to short.MaxValue, or null, is stored as given.
		/// </summary>
		public Nullable<short> D_Archivage01
		{
			get { return this.d_archivage01;}
			set
			{
				
				if (this.d_archivage01 != value || IsInitializing)
				{
					this.d_archivage01 = value;
					this.OnPropertyChanged("D_Archivage01");
				}
			}
		}
		public Nullable<short> D_Archivage02
		{
			get { return this.d_archivage02;}
			set
			{
				
				if (this.d_archivage02 != value || IsInitializing)
				{
					this.d_archivage02 = value;
					this.OnPropertyChanged("D_Archivage02");
				}
			}
		}
		public Nullable<short> D_Archivage03
		{
			get { return this.d_archivage03;}
			set
			{
				
				if (this.d_archivage03 != value || IsInitializing)
				{
					this.d_archivage03 = value;
					this.OnPropertyChanged("D_Archivage03");
				}
			}
		}
		public Nullable<short> D_Archivage04
		{
			get { return this.d_archivage04;}
			set
			{
				
				if (this.d_archivage04 != value || IsInitializing)
				{
					this.d_archivage04 = value;
					this.OnPropertyChanged("D_Archivage04");
				}
			}
		}
		public Nullable<short> D_Archivage05
		{
			get { return this.d_archivage05;}
			set
			{
				
				if (this.d_archivage05 != value || IsInitializing)
				{
					this.d_archivage05 = value;
					this.OnPropertyChanged("D_Archivage05");
				}
			}
		}
		public Nullable<short> D_RBSupp
		{
			get { return this.d_rbsupp;}
			set
			{
				
				if (this.d_rbsupp != value || IsInitializing)
				{
					this.d_rbsupp = value;
					this.OnPropertyChanged("D_RBSupp");
				}
			}
		}
		public Nullable<short> D_MajImport
		{
			get { return this.d_majimport;}
			set
			{
				
				if (this.d_majimport != value || IsInitializing)
				{
					this.d_majimport = value;
					this.OnPropertyChanged("D_MajImport");
				}
			}
		}
		public Nullable<short> D_SaisCab
		{
			get { return this.d_saiscab;}
			set
			{
				
				if (this.d_saiscab != value || IsInitializing)
				{
					this.d_saiscab = value;
					this.OnPropertyChanged("D_SaisCab");
				}
			}
		}
		public Nullable<short> D_TypeValid
		{
			get { return this.d_typevalid;}
			set
			{
				
				if (this.d_typevalid != value || IsInitializing)
				{
					this.d_typevalid = value;
					this.OnPropertyChanged("D_TypeValid");
				}
			}
		}
		public Nullable<short> D_ImpressZero
		{
			get { return this.d_impresszero;}
			set
			{
				
				if (this.d_impresszero != value || IsInitializing)
				{
					this.d_impresszero = value;
					this.OnPropertyChanged("D_ImpressZero");
				}
			}
		}
		/// <summary>
		/// N_DeviseCompte and N_DeviseEquival use the n_ field prefix but follow exactly the same
		/// setter rule as the D_ properties. The prefix changes nothing in how they are stored or
		/// notified.
		/// </summary>
		public Nullable<short> N_DeviseCompte
		{
			get { return this.n_devisecompte;}
			set
			{
				
				if (this.n_devisecompte != value || IsInitializing)
				{
					this.n_devisecompte = value;
					this.OnPropertyChanged("N_DeviseCompte");
				}
			}
		}
		public Nullable<short> N_DeviseEquival
		{
			get { return this.n_deviseequival;}
			set
			{
				
				if (this.n_deviseequival != value || IsInitializing)
				{
					this.n_deviseequival = value;
					this.OnPropertyChanged("N_DeviseEquival");
				}
			}
		}
		public Nullable<short> D_ANSais
		{
			get { return this.d_ansais;}
			set
			{
				
				if (this.d_ansais != value || IsInitializing)
				{
					this.d_ansais = value;
					this.OnPropertyChanged("D_ANSais");
				}
			}
		}
		/// <summary>
		/// JO_NumAN, and the other JO_, JA_ and CG_ string properties, hold free text with no
		/// lookup or validation in this class. A value that refers to nothing is stored just like a
		/// valid one. Initialize resets all of them to null.
		/// </summary>
		public string JO_NumAN
		{
			get { return this.jo_numan;}
			set
			{
				
				if (this.jo_numan != value || IsInitializing)
				{
					this.jo_numan = value;
					this.OnPropertyChanged("JO_NumAN");
				}
			}
		}
		public string CG_NumANOuv
		{
			get { return this.cg_numanouv;}
			set
			{
				
				if (this.cg_numanouv != value || IsInitializing)
				{
					this.cg_numanouv = value;
					this.OnPropertyChanged("CG_NumANOuv");
				}
			}
		}
		public string CG_NumANBenef
		{
			get { return this.cg_numanbenef;}
			set
			{
				
				if (this.cg_numanbenef != value || IsInitializing)
				{
					this.cg_numanbenef = value;
					this.OnPropertyChanged("CG_NumANBenef");
				}
			}
		}
		public string CG_NumANPerte
		{
			get { return this.cg_numanperte;}
			set
			{
				
				if (this.cg_numanperte != value || IsInitializing)
				{
					this.cg_numanperte = value;
					this.OnPropertyChanged("CG_NumANPerte");
				}
			}
		}
		public Nullable<short> D_TVAEncReg
		{
			get { return this.d_tvaencreg;}
			set
			{
				
				if (this.d_tvaencreg != value || IsInitializing)
				{
					this.d_tvaencreg = value;
					this.OnPropertyChanged("D_TVAEncReg");
				}
			}
		}
		public Nullable<short> D_TVAEncAffect
		{
			get { return this.d_tvaencaffect;}
			set
			{
				
				if (this.d_tvaencaffect != value || IsInitializing)
				{
					this.d_tvaencaffect = value;
					this.OnPropertyChanged("D_TVAEncAffect");
				}
			}
		}
		/// <summary>
		/// D_DeviseEq is a separate field from N_DeviseEquival and N_DeviseCompte. Writing one of
		/// these properties never updates the others, and each raises only its own name.
		/// </summary>
		public Nullable<short> D_DeviseEq
		{
			get { return this.d_deviseeq;}
			set
			{
				
				if (this.d_deviseeq != value || IsInitializing)
				{
					this.d_deviseeq = value;
					this.OnPropertyChanged("D_DeviseEq");
				}
			}
		}
		public Nullable<short> D_AnAffect
		{
			get { return this.d_anaffect;}
			set
			{
				
				if (this.d_anaffect != value || IsInitializing)
				{
					this.d_anaffect = value;
					this.OnPropertyChanged("D_AnAffect");
				}
			}
		}
		public Nullable<short> D_ReglPiece
		{
			get { return this.d_reglpiece;}
			set
			{
				
				if (this.d_reglpiece != value || IsInitializing)
				{
					this.d_reglpiece = value;
					this.OnPropertyChanged("D_ReglPiece");
				}
			}
		}
		public Nullable<short> D_ExtNeg
		{
			get { return this.d_extneg;}
			set
			{
				
				if (this.d_extneg != value || IsInitializing)
				{
					this.d_extneg = value;
					this.OnPropertyChanged("D_ExtNeg");
				}
			}
		}
		public Nullable<short> D_RapproDevise
		{
			get { return this.d_rapprodevise;}
			set
			{
				
				if (this.d_rapprodevise != value || IsInitializing)
				{
					this.d_rapprodevise = value;
					this.OnPropertyChanged("D_RapproDevise");
				}
			}
		}
		public Nullable<short> D_ImportEqJo
		{
			get { return this.d_importeqjo;}
			set
			{
				
				if (this.d_importeqjo != value || IsInitializing)
				{
					this.d_importeqjo = value;
					this.OnPropertyChanged("D_ImportEqJo");
				}
			}
		}
		public Nullable<short> D_ImportEqAn
		{
			get { return this.d_importeqan;}
			set
			{
				
				if (this.d_importeqan != value || IsInitializing)
				{
					this.d_importeqan = value;
					this.OnPropertyChanged("D_ImportEqAn");
				}
			}
		}
		public string CG_NumImportDebit
		{
			get { return this.cg_numimportdebit;}
			set
			{
				
				if (this.cg_numimportdebit != value || IsInitializing)
				{
					this.cg_numimportdebit = value;
					this.OnPropertyChanged("CG_NumImportDebit");
				}
			}
		}
		public string CG_NumImportCredit
		{
			get { return this.cg_numimportcredit;}
			set
			{
				
				if (this.cg_numimportcredit != value || IsInitializing)
				{
					this.cg_numimportcredit = value;
					this.OnPropertyChanged("CG_NumImportCredit");
				}
			}
		}
		public Nullable<short> N_Analytique
		{
			get { return this.n_analytique;}
			set
			{
				
				if (this.n_analytique != value || IsInitializing)
				{
					this.n_analytique = value;
					this.OnPropertyChanged("N_Analytique");
				}
			}
		}
		/// <summary>
		/// D_NumDoss follows the string rule above: case-sensitive ordinal comparison, and null
		/// kept distinct from empty. Initialize leaves it null.
		/// </summary>
		public string D_NumDoss
		{
			get { return this.d_numdoss;}
			set
			{
				
				if (this.d_numdoss != value || IsInitializing)
				{
					this.d_numdoss = value;
					this.OnPropertyChanged("D_NumDoss");
				}
			}
		}
		/// <summary>
		/// D_EMail, D_EMailExpert, D_EMailSoc, D_Site, D_Facebook and D_LinkedIn are stored exactly
		/// as given. No address or URL format is checked here, and a malformed value raises the
		/// same notification as a well-formed one.
		/// </summary>
		public string D_EMail
		{
			get { return this.d_email;}
			set
			{
				
				if (this.d_email != value || IsInitializing)
				{
					this.d_email = value;
					this.OnPropertyChanged("D_EMail");
				}
			}
		}
		public string D_EMailExpert
		{
			get { return this.d_emailexpert;}
			set
			{
				
				if (this.d_emailexpert != value || IsInitializing)
				{
					this.d_emailexpert = value;
					this.OnPropertyChanged("D_EMailExpert");
				}
			}
		}
		public string D_Expert
		{
			get { return this.d_expert;}
			set
			{
				
				if (this.d_expert != value || IsInitializing)
				{
					this.d_expert = value;
					this.OnPropertyChanged("D_Expert");
				}
			}
		}
		public string D_Telephone
		{
			get { return this.d_telephone;}
			set
			{
				
				if (this.d_telephone != value || IsInitializing)
				{
					this.d_telephone = value;
					this.OnPropertyChanged("D_Telephone");
				}
			}
		}
		public string D_Telecopie
		{
			get { return this.d_telecopie;}
			set
			{
				
				if (this.d_telecopie != value || IsInitializing)
				{
					this.d_telecopie = value;
					this.OnPropertyChanged("D_Telecopie");
				}
			}
		}
		public string D_EMailSoc
		{
			get { return this.d_emailsoc;}
			set
			{
				
				if (this.d_emailsoc != value || IsInitializing)
				{
					this.d_emailsoc = value;
					this.OnPropertyChanged("D_EMailSoc");
				}
			}
		}
		public string D_Site
		{
			get { return this.d_site;}
			set
			{
				
				if (this.d_site != value || IsInitializing)
				{
					this.d_site = value;
					this.OnPropertyChanged("D_Site");
				}
			}
		}
		public Nullable<short> D_AppelTiers
		{
			get { return this.d_appeltiers;}
			set
			{
				
				if (this.d_appeltiers != value || IsInitializing)
				{
					this.d_appeltiers = value;
					this.OnPropertyChanged("D_AppelTiers");
				}
			}
		}
		public Nullable<short> D_AppelSection
		{
			get { return this.d_appelsection;}
			set
			{
				
				if (this.d_appelsection != value || IsInitializing)
				{
					this.d_appelsection = value;
					this.OnPropertyChanged("D_AppelSection");
				}
			}
		}
		public Nullable<short> D_ProtPiece
		{
			get { return this.d_protpiece;}
			set
			{
				
				if (this.d_protpiece != value || IsInitializing)
				{
					this.d_protpiece = value;
					this.OnPropertyChanged("D_ProtPiece");
				}
			}
		}
		public Nullable<short> D_NumCont
		{
			get { return this.d_numcont;}
			set
			{
				
				if (this.d_numcont != value || IsInitializing)
				{
					this.d_numcont = value;
					this.OnPropertyChanged("D_NumCont");
				}
			}
		}
		/// <summary>
		/// D_DateClot follows the lifted DateTime comparison described for D_DebutExo01. Initialize
		/// sets it to SqlDateTime.MinValue rather than null, so after initialisation HasValue is
		/// true, and "not set" has to be detected by comparing against that minimum rather than
		/// against null.
		/// </summary>
		public Nullable<DateTime> D_DateClot
		{
			get { return this.d_dateclot;}
			set
			{
				
				if (this.d_dateclot != value || IsInitializing)
				{
					this.d_dateclot = value;
					this.OnPropertyChanged("D_DateClot");
				}
			}
		}
		public Nullable<short> D_CompteGTotal
		{
			get { return this.d_comptegtotal;}
			set
			{
				
				if (this.d_comptegtotal != value || IsInitializing)
				{
					this.d_comptegtotal = value;
					this.OnPropertyChanged("D_CompteGTotal");
				}
			}
		}
		public Nullable<short> D_RapproRecherche
		{
			get { return this.d_rapprorecherche;}
			set
			{
				
				if (this.d_rapprorecherche != value || IsInitializing)
				{
					this.d_rapprorecherche = value;
					this.OnPropertyChanged("D_RapproRecherche");
				}
			}
		}
		/// <summary>
		/// For the Nullable&lt;decimal&gt; properties, != compares numeric value and ignores scale.
		/// If the field holds 1.0 and 1.00 is assigned, the two count as equal. Outside
		/// initialisation the stored 1.0 is kept, with its single decimal place, and no
		/// notification is raised.
		/// </summary>
		public Nullable<decimal> D_RapproEcart
		{
			get { return this.d_rapproecart;}
			set
			{
				
				if (this.d_rapproecart != value || IsInitializing)
				{
					this.d_rapproecart = value;
					this.OnPropertyChanged("D_RapproEcart");
				}
			}
		}
		public string CG_NumRappro
		{
			get { return this.cg_numrappro;}
			set
			{
				
				if (this.cg_numrappro != value || IsInitializing)
				{
					this.cg_numrappro = value;
					this.OnPropertyChanged("CG_NumRappro");
				}
			}
		}
		public Nullable<short> D_RapproContrepartie
		{
			get { return this.d_rapprocontrepartie;}
			set
			{
				
				if (this.d_rapprocontrepartie != value || IsInitializing)
				{
					this.d_rapprocontrepartie = value;
					this.OnPropertyChanged("D_RapproContrepartie");
				}
			}
		}
		public Nullable<short> D_ComSens
		{
			get { return this.d_comsens;}
			set
			{
				
				if (this.d_comsens != value || IsInitializing)
				{
					this.d_comsens = value;
					this.OnPropertyChanged("D_ComSens");
				}
			}
		}
		public Nullable<short> D_ComType
		{
			get { return this.d_comtype;}
			set
			{
				
				if (this.d_comtype != value || IsInitializing)
				{
					this.d_comtype = value;
					this.OnPropertyChanged("D_ComType");
				}
			}
		}
		public Nullable<short> D_ComMoyen
		{
			get { return this.d_commoyen;}
			set
			{
				
				if (this.d_commoyen != value || IsInitializing)
				{
					this.d_commoyen = value;
					this.OnPropertyChanged("D_ComMoyen");
				}
			}
		}
		public Nullable<short> D_ComSoft
		{
			get { return this.d_comsoft;}
			set
			{
				
				if (this.d_comsoft != value || IsInitializing)
				{
					this.d_comsoft = value;
					this.OnPropertyChanged("D_ComSoft");
				}
			}
		}
		public string D_ComCodeExpert
		{
			get { return this.d_comcodeexpert;}
			set
			{
				
				if (this.d_comcodeexpert != value || IsInitializing)
				{
					this.d_comcodeexpert = value;
					this.OnPropertyChanged("D_ComCodeExpert");
				}
			}
		}
		/// <summary>
		/// D_ComDateSynchro is reset by Initialize to SqlDateTime.MinValue like the other date
		/// properties, so its default is a non-null value.
		/// </summary>
		public Nullable<DateTime> D_ComDateSynchro
		{
			get { return this.d_comdatesynchro;}
			set
			{
				
				if (this.d_comdatesynchro != value || IsInitializing)
				{
					this.d_comdatesynchro = value;
					this.OnPropertyChanged("D_ComDateSynchro");
				}
			}
		}
		/// <summary>
		/// Nullable&lt;Guid&gt; compares by value. Two Guid instances with the same bytes count as
		/// equal, and null differs from every Guid, including Guid.Empty. Initialize sets D_ComGUID
		/// to null, not Guid.Empty, so the two cases stay distinguishable after a reset.
		/// </summary>
		public Nullable<Guid> D_ComGUID
		{
			get { return this.d_comguid;}
			set
			{
				
				if (this.d_comguid != value || IsInitializing)
				{
					this.d_comguid = value;
					this.OnPropertyChanged("D_ComGUID");
				}
			}
		}
		public Nullable<short> D_RapproTypeEcart
		{
			get { return this.d_rapprotypeecart;}
			set
			{
				
				if (this.d_rapprotypeecart != value || IsInitializing)
				{
					this.d_rapprotypeecart = value;
					this.OnPropertyChanged("D_RapproTypeEcart");
				}
			}
		}
		public Nullable<short> D_RapproReport
		{
			get { return this.d_rapproreport;}
			set
			{
				
				if (this.d_rapproreport != value || IsInitializing)
				{
					this.d_rapproreport = value;
					this.OnPropertyChanged("D_RapproReport");
				}
			}
		}
		public string JO_NumRapproEscCl
		{
			get { return this.jo_numrapproesccl;}
			set
			{
				
				if (this.jo_numrapproesccl != value || IsInitializing)
				{
					this.jo_numrapproesccl = value;
					this.OnPropertyChanged("JO_NumRapproEscCl");
				}
			}
		}
		/// <summary>
		/// PI_NoRapproEscCl, PI_NoRapproEscFr, PI_NoPenal and PI_NoImpayes are Nullable&lt;int&gt;,
		/// so they take the full int range, unlike the short-typed properties. Initialize sets each
		/// of them to 0.
		/// </summary>
		public Nullable<int> PI_NoRapproEscCl
		{
			get { return this.pi_norapproesccl;}
			set
			{
				
				if (this.pi_norapproesccl != value || IsInitializing)
				{
					this.pi_norapproesccl = value;
					this.OnPropertyChanged("PI_NoRapproEscCl");
				}
			}
		}
		public string JO_NumRapproEscFr
		{
			get { return this.jo_numrapproescfr;}
			set
			{
				
				if (this.jo_numrapproescfr != value || IsInitializing)
				{
					this.jo_numrapproescfr = value;
					this.OnPropertyChanged("JO_NumRapproEscFr");
				}
			}
		}
		public Nullable<int> PI_NoRapproEscFr
		{
			get { return this.pi_norapproescfr;}
			set
			{
				
				if (this.pi_norapproescfr != value || IsInitializing)
				{
					this.pi_norapproescfr = value;
					this.OnPropertyChanged("PI_NoRapproEscFr");
				}
			}
		}
		public Nullable<short> D_GestionIFRS
		{
			get { return this.d_gestionifrs;}
			set
			{
				
				if (this.d_gestionifrs != value || IsInitializing)
				{
					this.d_gestionifrs = value;
					this.OnPropertyChanged("D_GestionIFRS");
				}
			}
		}
		public Nullable<short> D_SaisieIFRS
		{
			get { return this.d_saisieifrs;}
			set
			{
				
				if (this.d_saisieifrs != value || IsInitializing)
				{
					this.d_saisieifrs = value;
					this.OnPropertyChanged("D_SaisieIFRS");
				}
			}
		}
		public Nullable<short> N_AnalytiqueIFRS
		{
			get { return this.n_analytiqueifrs;}
			set
			{
				
				if (this.n_analytiqueifrs != value || IsInitializing)
				{
					this.n_analytiqueifrs = value;
					this.OnPropertyChanged("N_AnalytiqueIFRS");
				}
			}
		}
		public string JA_NumAN
		{
			get { return this.ja_numan;}
			set
			{
				
				if (this.ja_numan != value || IsInitializing)
				{
					this.ja_numan = value;
					this.OnPropertyChanged("JA_NumAN");
				}
			}
		}
		public string JO_NumANIFRS
		{
			get { return this.jo_numanifrs;}
			set
			{
				
				if (this.jo_numanifrs != value || IsInitializing)
				{
					this.jo_numanifrs = value;
					this.OnPropertyChanged("JO_NumANIFRS");
				}
			}
		}
		public string JA_NumANIFRS
		{
			get { return this.ja_numanifrs;}
			set
			{
				
				if (this.ja_numanifrs != value || IsInitializing)
				{
					this.ja_numanifrs = value;
					this.OnPropertyChanged("JA_NumANIFRS");
				}
			}
		}
		/// <summary>
		/// D_RappelSoldeMin, D_PenalTaux, D_SeuilTVA, D_Capital, D_ForfaitImpayes and D_PasEcriture
		/// accept any decimal, including negatives. No sign or range check is applied here, and
		/// Initialize sets each to decimal.Zero.
		/// </summary>
		public Nullable<decimal> D_RappelSoldeMin
		{
			get { return this.d_rappelsoldemin;}
			set
			{
				
				if (this.d_rappelsoldemin != value || IsInitializing)
				{
					this.d_rappelsoldemin = value;
					this.OnPropertyChanged("D_RappelSoldeMin");
				}
			}
		}
		public Nullable<short> D_ImportVentil
		{
			get { return this.d_importventil;}
			set
			{
				
				if (this.d_importventil != value || IsInitializing)
				{
					this.d_importventil = value;
					this.OnPropertyChanged("D_ImportVentil");
				}
			}
		}
		public Nullable<decimal> D_PenalTaux
		{
			get { return this.d_penaltaux;}
			set
			{
				
				if (this.d_penaltaux != value || IsInitializing)
				{
					this.d_penaltaux = value;
					this.OnPropertyChanged("D_PenalTaux");
				}
			}
		}
		public Nullable<short> D_PenalImputation
		{
			get { return this.d_penalimputation;}
			set
			{
				
				if (this.d_penalimputation != value || IsInitializing)
				{
					this.d_penalimputation = value;
					this.OnPropertyChanged("D_PenalImputation");
				}
			}
		}
		public string JO_NumPenal
		{
			get { return this.jo_numpenal;}
			set
			{
				
				if (this.jo_numpenal != value || IsInitializing)
				{
					this.jo_numpenal = value;
					this.OnPropertyChanged("JO_NumPenal");
				}
			}
		}
		public Nullable<int> PI_NoPenal
		{
			get { return this.pi_nopenal;}
			set
			{
				
				if (this.pi_nopenal != value || IsInitializing)
				{
					this.pi_nopenal = value;
					this.OnPropertyChanged("PI_NoPenal");
				}
			}
		}
		public string JO_NumImpayes
		{
			get { return this.jo_numimpayes;}
			set
			{
				
				if (this.jo_numimpayes != value || IsInitializing)
				{
					this.jo_numimpayes = value;
					this.OnPropertyChanged("JO_NumImpayes");
				}
			}
		}
		public Nullable<int> PI_NoImpayes
		{
			get { return this.pi_noimpayes;}
			set
			{
				
				if (this.pi_noimpayes != value || IsInitializing)
				{
					this.pi_noimpayes = value;
					this.OnPropertyChanged("PI_NoImpayes");
				}
			}
		}
		public Nullable<short> D_ImpressFactRef
		{
			get { return this.d_impressfactref;}
			set
			{
				
				if (this.d_impressfactref != value || IsInitializing)
				{
					this.d_impressfactref = value;
					this.OnPropertyChanged("D_ImpressFactRef");
				}
			}
		}
		public Nullable<decimal> D_SeuilTVA
		{
			get { return this.d_seuiltva;}
			set
			{
				
				if (this.d_seuiltva != value || IsInitializing)
				{
					this.d_seuiltva = value;
					this.OnPropertyChanged("D_SeuilTVA");
				}
			}
		}
		public Nullable<short> D_NotSaisieSommeil
		{
			get { return this.d_notsaisiesommeil;}
			set
			{
				
				if (this.d_notsaisiesommeil != value || IsInitializing)
				{
					this.d_notsaisiesommeil = value;
					this.OnPropertyChanged("D_NotSaisieSommeil");
				}
			}
		}
		public Nullable<DateTime> D_ArchivePeriod
		{
			get { return this.d_archiveperiod;}
			set
			{
				
				if (this.d_archiveperiod != value || IsInitializing)
				{
					this.d_archiveperiod = value;
					this.OnPropertyChanged("D_ArchivePeriod");
				}
			}
		}
		/// <summary>
		/// D_ECNoCloture01 to D_ECNoCloture05 are Nullable&lt;int&gt; rather than short. A value
		/// such as 100000 fits here but would not fit a short property such as D_Archivage01.
		/// Initialize sets all five to 0.
		/// </summary>
		public Nullable<int> D_ECNoCloture01
		{
			get { return this.d_ecnocloture01;}
			set
			{
				
				if (this.d_ecnocloture01 != value || IsInitializing)
				{
					this.d_ecnocloture01 = value;
					this.OnPropertyChanged("D_ECNoCloture01");
				}
			}
		}
		public Nullable<int> D_ECNoCloture02
		{
			get { return this.d_ecnocloture02;}
			set
			{
				
				if (this.d_ecnocloture02 != value || IsInitializing)
				{
					this.d_ecnocloture02 = value;
					this.OnPropertyChanged("D_ECNoCloture02");
				}
			}
		}
		public Nullable<int> D_ECNoCloture03
		{
			get { return this.d_ecnocloture03;}
			set
			{
				
				if (this.d_ecnocloture03 != value || IsInitializing)
				{
					this.d_ecnocloture03 = value;
					this.OnPropertyChanged("D_ECNoCloture03");
				}
			}
		}
		public Nullable<int> D_ECNoCloture04
		{
			get { return this.d_ecnocloture04;}
			set
			{
				
				if (this.d_ecnocloture04 != value || IsInitializing)
				{
					this.d_ecnocloture04 = value;
					this.OnPropertyChanged("D_ECNoCloture04");
				}
			}
		}
		public Nullable<int> D_ECNoCloture05
		{
			get { return this.d_ecnocloture05;}
			set
			{
				
				if (this.d_ecnocloture05 != value || IsInitializing)
				{
					this.d_ecnocloture05 = value;
					this.OnPropertyChanged("D_ECNoCloture05");
				}
			}
		}
		/// <summary>
		/// D_CloturePeriod and D_ArchivePeriod are dates that Initialize sets to
		/// SqlDateTime.MinValue. The class does not compare them with each other or with the
		/// D_FinExo dates.
		/// </summary>
		public Nullable<DateTime> D_CloturePeriod
		{
			get { return this.d_clotureperiod;}
			set
			{
				
				if (this.d_clotureperiod != value || IsInitializing)
				{
					this.d_clotureperiod = value;
					this.OnPropertyChanged("D_CloturePeriod");
				}
			}
		}
		public Nullable<short> D_MaterialPiece
		{
			get { return this.d_materialpiece;}
			set
			{
				
				if (this.d_materialpiece != value || IsInitializing)
				{
					this.d_materialpiece = value;
					this.OnPropertyChanged("D_MaterialPiece");
				}
			}
		}
		public Nullable<short> D_BudgetAn
		{
			get { return this.d_budgetan;}
			set
			{
				
				if (this.d_budgetan != value || IsInitializing)
				{
					this.d_budgetan = value;
					this.OnPropertyChanged("D_BudgetAn");
				}
			}
		}
		public Nullable<decimal> D_Capital
		{
			get { return this.d_capital;}
			set
			{
				
				if (this.d_capital != value || IsInitializing)
				{
					this.d_capital = value;
					this.OnPropertyChanged("D_Capital");
				}
			}
		}
		public string D_FormeJuridique
		{
			get { return this.d_formejuridique;}
			set
			{
				
				if (this.d_formejuridique != value || IsInitializing)
				{
					this.d_formejuridique = value;
					this.OnPropertyChanged("D_FormeJuridique");
				}
			}
		}
		public Nullable<decimal> D_ForfaitImpayes
		{
			get { return this.d_forfaitimpayes;}
			set
			{
				
				if (this.d_forfaitimpayes != value || IsInitializing)
				{
					this.d_forfaitimpayes = value;
					this.OnPropertyChanged("D_ForfaitImpayes");
				}
			}
		}
		public string D_CodeOctave
		{
			get { return this.d_codeoctave;}
			set
			{
				
				if (this.d_codeoctave != value || IsInitializing)
				{
					this.d_codeoctave = value;
					this.OnPropertyChanged("D_CodeOctave");
				}
			}
		}
		public string D_Facebook
		{
			get { return this.d_facebook;}
			set
			{
				
				if (this.d_facebook != value || IsInitializing)
				{
					this.d_facebook = value;
					this.OnPropertyChanged("D_Facebook");
				}
			}
		}
		public string D_LinkedIn
		{
			get { return this.d_linkedin;}
			set
			{
				
				if (this.d_linkedin != value || IsInitializing)
				{
					this.d_linkedin = value;
					this.OnPropertyChanged("D_LinkedIn");
				}
			}
		}
		public Nullable<short> D_UpdateDevise
		{
			get { return this.d_updatedevise;}
			set
			{
				
				if (this.d_updatedevise != value || IsInitializing)
				{
					this.d_updatedevise = value;
					this.OnPropertyChanged("D_UpdateDevise");
				}
			}
		}
		public Nullable<short> D_UpdateDeviseSaisie
		{
			get { return this.d_updatedevisesaisie;}
			set
			{
				
				if (this.d_updatedevisesaisie != value || IsInitializing)
				{
					this.d_updatedevisesaisie = value;
					this.OnPropertyChanged("D_UpdateDeviseSaisie");
				}
			}
		}
		public Nullable<short> D_Laf
		{
			get { return this.d_laf;}
			set
			{
				
				if (this.d_laf != value || IsInitializing)
				{
					this.d_laf = value;
					this.OnPropertyChanged("D_Laf");
				}
			}
		}
		public Nullable<decimal> D_PasEcriture
		{
			get { return this.d_pasecriture;}
			set
			{
				
				if (this.d_pasecriture != value || IsInitializing)
				{
					this.d_pasecriture = value;
					this.OnPropertyChanged("D_PasEcriture");
				}
			}
		}
		/// <summary>
		/// D_Logo holds only a Guid value, not any image data. Like D_ComGUID, Initialize resets it
		/// to null rather than to Guid.Empty.
		/// </summary>
		public Nullable<Guid> D_Logo
		{
			get { return this.d_logo;}
			set
			{
				
				if (this.d_logo != value || IsInitializing)
				{
					this.d_logo = value;
					this.OnPropertyChanged("D_Logo");
				}
			}
		}
		public Nullable<short> D_InsereLogo
		{
			get { return this.d_inserelogo;}
			set
			{
				
				if (this.d_inserelogo != value || IsInitializing)
				{
					this.d_inserelogo = value;
					this.OnPropertyChanged("D_InsereLogo");
				}
			}
		}
		public Nullable<short> D_CreateProspect
		{
			get { return this.d_createprospect;}
			set
			{
				
				if (this.d_createprospect != value || IsInitializing)
				{
					this.d_createprospect = value;
					this.OnPropertyChanged("D_CreateProspect");
				}
			}
		}
		public Nullable<short> D_ReportNoEcriture
		{
			get { return this.d_reportnoecriture;}
			set
			{
				
				if (this.d_reportnoecriture != value || IsInitializing)
				{
					this.d_reportnoecriture = value;
					this.OnPropertyChanged("D_ReportNoEcriture");
				}
			}
		}
		public Nullable<short> D_RegimeFEC
		{
			get { return this.d_regimefec;}
			set
			{
				
				if (this.d_regimefec != value || IsInitializing)
				{
					this.d_regimefec = value;
					this.OnPropertyChanged("D_RegimeFEC");
				}
			}
		}
		/// <summary>
		/// D_TVADateAcompte is the last property in the region. Its setter follows the same
		/// store-and-notify rule as the rest, and Initialize gives it SqlDateTime.MinValue as its
		/// default.
		/// </summary>
		public Nullable<DateTime> D_TVADateAcompte
		{
			get { return this.d_tvadateacompte;}
			set
			{
				
				if (this.d_tvadateacompte != value || IsInitializing)
				{
					this.d_tvadateacompte = value;
					this.OnPropertyChanged("D_TVADateAcompte");
				}
			}
		}
		#endregion

        #region Constructor
        /// <summary>
        /// Assigns nothing, so a new instance keeps every field null and cbMarq at whatever the
        /// base class sets. Callers that need the defaults must call Initialize.
        /// </summary>
        public P_DOSSIER()
        {
        }
        #endregion

        #region Initializer
        /// <summary>
        /// Resets every property by assigning through its setter, not by writing the fields
        /// directly. Each assignment therefore runs the comparison rule. While IsInitializing is
        /// true, all of them raise their notification. Otherwise only those whose value actually
        /// changes do. For example, on a fresh instance every date goes from null to
        /// SqlDateTime.MinValue and notifies, but a second call with IsInitializing false raises
        /// nothing for values already at their defaults. The assignments follow the field
        /// declaration order.
        /// </summary>
        public override void Initialize()
        {
			// Every string property is reset to null, not to an empty string.
			D_RaisonSoc = null;
			D_Profession = null;
			D_Adresse = null;
			D_Complement = null;
			D_CodePostal = null;
			D_Ville = null;
			D_CodeRegion = null;
			D_Pays = null;
			D_Commentaire = null;
			D_Siret = null;
			D_Ape = null;
			D_Identifiant = null;
			// The date properties D_DebutExo01 to D_DebutExo05, D_FinExo01 to D_FinExo05,
			// D_DateClot, D_ComDateSynchro, D_ArchivePeriod, D_CloturePeriod and D_TVADateAcompte
			// are all reset to SqlDateTime.MinValue, so they read as non-null after this method.
			// The value converts implicitly to Nullable<DateTime> at each assignment.
			D_DebutExo01 = SqlDateTime.MinValue;
			D_DebutExo02 = SqlDateTime.MinValue;
			D_DebutExo03 = SqlDateTime.MinValue;
			D_DebutExo04 = SqlDateTime.MinValue;
			D_DebutExo05 = SqlDateTime.MinValue;
			D_FinExo01 = SqlDateTime.MinValue;
			D_FinExo02 = SqlDateTime.MinValue;
			D_FinExo03 = SqlDateTime.MinValue;
			D_FinExo04 = SqlDateTime.MinValue;
			D_FinExo05 = SqlDateTime.MinValue;
			// Short and int properties are reset to the literal 0, which converts implicitly to
			// each nullable type. After this method, HasValue is true for every one of them.
			D_LgCg = 0;
			D_LgAn = 0;
			D_FormatQtes = null;
			D_CodeTrait = 0;
			D_ConfSupp = 0;
			D_AnalyseGL01 = 0;
			D_AnalyseGL02 = 0;
			D_AnalyseGL03 = 0;
			D_Delai = 0;
			D_OuvCompte = 0;
			D_Budget = 0;
			D_SuppEc = 0;
			D_RegTaxe = 0;
			D_Ventil = 0;
			D_Archivage01 = 0;
			D_Archivage02 = 0;
			D_Archivage03 = 0;
			D_Archivage04 = 0;
			D_Archivage05 = 0;
			D_RBSupp = 0;
			D_MajImport = 0;
			D_SaisCab = 0;
			D_TypeValid = 0;
			D_ImpressZero = 0;
			N_DeviseCompte = 0;
			N_DeviseEquival = 0;
			D_ANSais = 0;
			JO_NumAN = null;
			CG_NumANOuv = null;
			CG_NumANBenef = null;
			CG_NumANPerte = null;
			D_TVAEncReg = 0;
			D_TVAEncAffect = 0;
			D_DeviseEq = 0;
			D_AnAffect = 0;
			D_ReglPiece = 0;
			D_ExtNeg = 0;
			D_RapproDevise = 0;
			D_ImportEqJo = 0;
			D_ImportEqAn = 0;
			CG_NumImportDebit = null;
			CG_NumImportCredit = null;
			N_Analytique = 0;
			D_NumDoss = null;
			D_EMail = null;
			D_EMailExpert = null;
			D_Expert = null;
			D_Telephone = null;
			D_Telecopie = null;
			D_EMailSoc = null;
			D_Site = null;
			D_AppelTiers = 0;
			D_AppelSection = 0;
			D_ProtPiece = 0;
			D_NumCont = 0;
			D_DateClot = SqlDateTime.MinValue;
			D_CompteGTotal = 0;
			D_RapproRecherche = 0;
			// Decimal properties are reset to decimal.Zero. Under the scale-insensitive comparison
			// described at D_RapproEcart, a field already holding 0.00 compares equal and keeps
			// its stored scale when IsInitializing is false.
			D_RapproEcart = decimal.Zero;
			CG_NumRappro = null;
			D_RapproContrepartie = 0;
			D_ComSens = 0;
			D_ComType = 0;
			D_ComMoyen = 0;
			D_ComSoft = 0;
			D_ComCodeExpert = null;
			D_ComDateSynchro = SqlDateTime.MinValue;
			// D_ComGUID and D_Logo are the only non-string properties that this method leaves
			// null.
			D_ComGUID = null;
			D_RapproTypeEcart = 0;
			D_RapproReport = 0;
			JO_NumRapproEscCl = null;
			PI_NoRapproEscCl = 0;
			JO_NumRapproEscFr = null;
			PI_NoRapproEscFr = 0;
			D_GestionIFRS = 0;
			D_SaisieIFRS = 0;
			N_AnalytiqueIFRS = 0;
			JA_NumAN = null;
			JO_NumANIFRS = null;
			JA_NumANIFRS = null;
			D_RappelSoldeMin = decimal.Zero;
			D_ImportVentil = 0;
			D_PenalTaux = decimal.Zero;
			D_PenalImputation = 0;
			JO_NumPenal = null;
			PI_NoPenal = 0;
			JO_NumImpayes = null;
			PI_NoImpayes = 0;
			D_ImpressFactRef = 0;
			D_SeuilTVA = decimal.Zero;
			D_NotSaisieSommeil = 0;
			D_ArchivePeriod = SqlDateTime.MinValue;
			D_ECNoCloture01 = 0;
			D_ECNoCloture02 = 0;
			D_ECNoCloture03 = 0;
			D_ECNoCloture04 = 0;
			D_ECNoCloture05 = 0;
			D_CloturePeriod = SqlDateTime.MinValue;
			D_MaterialPiece = 0;
			D_BudgetAn = 0;
			D_Capital = decimal.Zero;
			D_FormeJuridique = null;
			D_ForfaitImpayes = decimal.Zero;
			D_CodeOctave = null;
			D_Facebook = null;
			D_LinkedIn = null;
			D_UpdateDevise = 0;
			D_UpdateDeviseSaisie = 0;
			// cbMarq is assigned here directly on the inherited member rather than through one of
			// this class's properties, between D_UpdateDeviseSaisie and D_Laf. It is reset to 0
			// along with everything else.
			this.cbMarq = 0;
			D_Laf = 0;
			D_PasEcriture = decimal.Zero;
			D_Logo = null;
			D_InsereLogo = 0;
			D_CreateProspect = 0;
			D_ReportNoEcriture = 0;
			D_RegimeFEC = 0;
			// The final assignment in the reset. After this line, every property declared in this
			// class holds its default: null, 0, decimal.Zero or SqlDateTime.MinValue.
			D_TVADateAcompte = SqlDateTime.MinValue;
        }
        #endregion
    }
}
