/*
 * Stores a flat set of string, nullable date, short, int, decimal and Guid values in private
 * fields, each exposed through a public property. Each setter writes its field and then reports
 * the change by name through the inherited OnPropertyChanged. A setter only writes and notifies
 * when the new value differs from the stored one, unless the inherited IsInitializing flag is set;
 * in that case it writes and notifies regardless. Initialize, an override of the base class
 * method, pushes a default into each property through those same setters, so a reset raises the
 * same notifications as ordinary assignments. No logic links one value to another.
 */
using System;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V8.Dto
{
    /// <summary>
    /// Inherits from SageObjectV1 the IsInitializing flag, the OnPropertyChanged method and the
    /// overridable Initialize that the setters and the reset depend on. The class declares no
    /// constructor, so a new instance starts with every field at its C# default of null until the
    /// setters or Initialize assign something.
    /// </summary>
    internal class P_DOSSIER : SageObjectV1
    {
        #region Private properties
        /// <summary>
        /// Backing fields, one per public property, named as the lower-case form of the property
        /// name. An assignment made directly to one of these fields would skip both the change
        /// check and the notification that the property setters perform.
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
		/// <summary>
		/// Five start dates kept in independent numbered slots; nothing in this class relates one
		/// slot to another or to the matching end date.
		/// </summary>
		private DateTime? d_debutexo01;
		private DateTime? d_debutexo02;
		private DateTime? d_debutexo03;
		private DateTime? d_debutexo04;
		private DateTime? d_debutexo05;
		/// <summary>
		/// End dates pair by suffix with the start dates above, 01 with 01 and so on. The setters
		/// store them without comparing them to their start dates, so any ordering within a pair
		/// must be kept by the caller.
		/// </summary>
		private DateTime? d_finexo01;
		private DateTime? d_finexo02;
		private DateTime? d_finexo03;
		private DateTime? d_finexo04;
		private DateTime? d_finexo05;
		/// <summary>
		/// From here most settings are short?, so null is a separate state from 0. A field never
		/// assigned holds null, while Initialize sets 0.
		/// </summary>
		private short? d_lgcg;
		private short? d_lgan;
		/// <summary>
		/// A string among the short? settings, so Initialize gives it null rather than 0.
		/// </summary>
		private string d_formatqtes;
		private short? d_codetrait;
		private short? d_confsupp;
		private short? d_analysegl01;
		private short? d_analysegl02;
		private short? d_analysegl03;
		private short? d_delai;
		private short? d_ouvcompte;
		private short? d_budget;
		private short? d_suppec;
		private short? d_regtaxe;
		private short? d_ventil;
		private short? d_archivage01;
		private short? d_archivage02;
		private short? d_archivage03;
		private short? d_archivage04;
		private short? d_archivage05;
		private short? d_rbsupp;
		private short? d_majimport;
		private short? d_saiscab;
		private short? d_typevalid;
		private short? d_impresszero;
		/// <summary>
		/// The two N_ fields are short? like the D_ flags around them and are reset to 0 by
		/// Initialize in the same way.
		/// </summary>
		private short? n_devisecompte;
		private short? n_deviseequival;
		private short? d_ansais;
		/// <summary>
		/// String codes such as this one and the CG_ fields that follow are stored as given, with
		/// no trimming, length limit or format check, so the property returns exactly what the
		/// caller assigned.
		/// </summary>
		private string jo_numan;
		private string cg_numanouv;
		private string cg_numanbenef;
		private string cg_numanperte;
		private short? d_tvaencreg;
		private short? d_tvaencaffect;
		private short? d_deviseeq;
		private short? d_anaffect;
		private short? d_reglpiece;
		private short? d_extneg;
		private short? d_rapprodevise;
		private short? d_importeqjo;
		private short? d_importeqan;
		private string cg_numimportdebit;
		private string cg_numimportcredit;
		private short? n_analytique;
		private string d_numdoss;
		private string d_email;
		private string d_emailexpert;
		private string d_expert;
		private string d_telephone;
		private string d_telecopie;
		private string d_emailsoc;
		private string d_site;
		private short? d_appeltiers;
		private short? d_appelsection;
		private short? d_protpiece;
		private short? d_numcont;
		/// <summary>
		/// Single date outside the numbered slots; it is reset to SqlDateTime.MinValue along with
		/// the other dates.
		/// </summary>
		private DateTime? d_dateclot;
		private short? d_comptegtotal;
		private short? d_rapprorecherche;
		/// <summary>
		/// First decimal? field. Decimals compare by numeric value, which decides when its setter
		/// treats an assignment as a change.
		/// </summary>
		private decimal? d_rapproecart;
		private string cg_numrappro;
		private short? d_rapprocontrepartie;
		private short? d_comsens;
		private short? d_comtype;
		private short? d_commoyen;
		private short? d_comsoft;
		private string d_comcodeexpert;
		private DateTime? d_comdatesynchro;
		/// <summary>
		/// One of two Guid? fields, the other being d_logo. Initialize resets both to null rather
		/// than to Guid.Empty.
		/// </summary>
		private Guid? d_comguid;
		private short? d_rapprotypeecart;
		private short? d_rapproreport;
		private string jo_numrapproesccl;
		/// <summary>
		/// int? rather than short?, like the other PI_ fields, each of which follows a string JO_
		/// field. The two halves of such a pair are set and notified separately.
		/// </summary>
		private int? pi_norapproesccl;
		private string jo_numrapproescfr;
		private int? pi_norapproescfr;
		private short? d_gestionifrs;
		private short? d_saisieifrs;
		private short? n_analytiqueifrs;
		private string ja_numan;
		private string jo_numanifrs;
		private string ja_numanifrs;
		/// <summary>
		/// decimal? fields keep whatever scale was last stored, because the setter's equality check
		/// ignores scale and skips the write when values compare equal.
		/// </summary>
		private decimal? d_rappelsoldemin;
		private short? d_importventil;
		private decimal? d_penaltaux;
		private short? d_penalimputation;
		private string jo_numpenal;
		private int? pi_nopenal;
		private string jo_numimpayes;
		private int? pi_noimpayes;
		private short? d_impressfactref;
		private decimal? d_seuiltva;
		private short? d_notsaisiesommeil;
		private DateTime? d_archiveperiod;
		/// <summary>
		/// Five int? slots numbered like the start and end dates, each stored independently.
		/// </summary>
		private int? d_ecnocloture01;
		private int? d_ecnocloture02;
		private int? d_ecnocloture03;
		private int? d_ecnocloture04;
		private int? d_ecnocloture05;
		/// <summary>
		/// Date field after the numbered int? slots, reset to SqlDateTime.MinValue like the other
		/// dates.
		/// </summary>
		private DateTime? d_clotureperiod;
		private short? d_materialpiece;
		private short? d_budgetan;
		/// <summary>
		/// decimal? field that Initialize resets to 0.
		/// </summary>
		private decimal? d_capital;
		private string d_formejuridique;
		private decimal? d_forfaitimpayes;
		private string d_codeoctave;
		private string d_facebook;
		private string d_linkedin;
		private short? d_updatedevise;
		private short? d_updatedevisesaisie;
		private short? d_laf;
		private decimal? d_pasecriture;
		/// <summary>
		/// Guid? that Initialize resets to null. The short? d_inserelogo next to it is set on its
		/// own, so the two can hold any combination.
		/// </summary>
		private Guid? d_logo;
		private short? d_inserelogo;
		private short? d_createprospect;
		private short? d_reportnoecriture;
		private short? d_regimefec;
        #endregion

        #region Public properties
        /// <summary>
        /// Every property below repeats this pattern with its own field and name. The setter writes
        /// the field and raises OnPropertyChanged only when the new value differs from the stored
        /// one or the base class reports IsInitializing. For example, with D_RaisonSoc holding a
        /// given string, assigning an equal string does nothing. Assigning one that differs only in
        /// letter case stores it and raises the event, because string != compares contents
        /// ordinally.
        /// </summary>
        public string D_RaisonSoc
		{
			// Returns the field as stored, including null for a property that has been neither
			// assigned nor reset.
			get { return d_raisonsoc; }
			set 
			{
                // String != compares contents, not references, so a separately built string with
                // the same characters counts as unchanged, while null against any non-null string
                // counts as a change. The || evaluates left to right, so IsInitializing is only
                // read when the two values are equal.
                if (d_raisonsoc != value || IsInitializing)
                {
                    // The field is written before the notification, so anything reacting to the
                    // event and reading D_RaisonSoc back sees the new value.
                    d_raisonsoc = value;
                    // The name passed here is a literal and must match the property name exactly.
                    // Renaming the property without updating this string would report the change
                    // under the old name.
                    OnPropertyChanged("D_RaisonSoc");
                }
			}
		}
		public string D_Profession
		{
			get { return d_profession; }
			set 
			{
                if (d_profession != value || IsInitializing)
                {
                    d_profession = value;
                    OnPropertyChanged("D_Profession");
                }
			}
		}
		public string D_Adresse
		{
			get { return d_adresse; }
			set 
			{
                if (d_adresse != value || IsInitializing)
                {
                    d_adresse = value;
                    OnPropertyChanged("D_Adresse");
                }
			}
		}
		public string D_Complement
		{
			get { return d_complement; }
			set 
			{
                if (d_complement != value || IsInitializing)
                {
                    d_complement = value;
                    OnPropertyChanged("D_Complement");
                }
			}
		}
		public string D_CodePostal
		{
			get { return d_codepostal; }
			set 
			{
                if (d_codepostal != value || IsInitializing)
                {
                    d_codepostal = value;
                    OnPropertyChanged("D_CodePostal");
                }
			}
		}
		public string D_Ville
		{
			get { return d_ville; }
			set 
			{
                if (d_ville != value || IsInitializing)
                {
                    d_ville = value;
                    OnPropertyChanged("D_Ville");
                }
			}
		}
		public string D_CodeRegion
		{
			get { return d_coderegion; }
			set 
			{
                if (d_coderegion != value || IsInitializing)
                {
                    d_coderegion = value;
                    OnPropertyChanged("D_CodeRegion");
                }
			}
		}
		public string D_Pays
		{
			get { return d_pays; }
			set 
			{
                if (d_pays != value || IsInitializing)
                {
                    d_pays = value;
                    OnPropertyChanged("D_Pays");
                }
			}
		}
		public string D_Commentaire
		{
			get { return d_commentaire; }
			set 
			{
                if (d_commentaire != value || IsInitializing)
                {
                    d_commentaire = value;
                    OnPropertyChanged("D_Commentaire");
                }
			}
		}
		/// <summary>
		/// Stored as given; the setter does not strip spaces or count characters, so differently
		/// formatted copies of one value compare unequal and each raises the event.
		/// </summary>
		public string D_Siret
		{
			get { return d_siret; }
			set 
			{
                if (d_siret != value || IsInitializing)
                {
                    d_siret = value;
                    OnPropertyChanged("D_Siret");
                }
			}
		}
		public string D_Ape
		{
			get { return d_ape; }
			set 
			{
                if (d_ape != value || IsInitializing)
                {
                    d_ape = value;
                    OnPropertyChanged("D_Ape");
                }
			}
		}
		public string D_Identifiant
		{
			get { return d_identifiant; }
			set 
			{
                if (d_identifiant != value || IsInitializing)
                {
                    d_identifiant = value;
                    OnPropertyChanged("D_Identifiant");
                }
			}
		}
		/// <summary>
		/// DateTime? comparison is lifted: null against null is equal, and null against any date is
		/// a change. Two dates compare by ticks only, so the same instant with a different
		/// DateTimeKind counts as unchanged and raises nothing.
		/// </summary>
		public DateTime? D_DebutExo01
		{
			get { return d_debutexo01; }
			set 
			{
                if (d_debutexo01 != value || IsInitializing)
                {
                    d_debutexo01 = value;
                    OnPropertyChanged("D_DebutExo01");
                }
			}
		}
		public DateTime? D_DebutExo02
		{
			get { return d_debutexo02; }
			set 
			{
                if (d_debutexo02 != value || IsInitializing)
                {
                    d_debutexo02 = value;
                    OnPropertyChanged("D_DebutExo02");
                }
			}
		}
		public DateTime? D_DebutExo03
		{
			get { return d_debutexo03; }
			set 
			{
                if (d_debutexo03 != value || IsInitializing)
                {
                    d_debutexo03 = value;
                    OnPropertyChanged("D_DebutExo03");
                }
			}
		}
		public DateTime? D_DebutExo04
		{
			get { return d_debutexo04; }
			set 
			{
                if (d_debutexo04 != value || IsInitializing)
                {
                    d_debutexo04 = value;
                    OnPropertyChanged("D_DebutExo04");
                }
			}
		}
		public DateTime? D_DebutExo05
		{
			get { return d_debutexo05; }
			set 
			{
                if (d_debutexo05 != value || IsInitializing)
                {
                    d_debutexo05 = value;
                    OnPropertyChanged("D_DebutExo05");
                }
			}
		}
		/// <summary>
		/// Same pattern as the start dates. Setting an end date earlier than its start date is
		/// accepted and notified like any other value.
		/// </summary>
		public DateTime? D_FinExo01
		{
			get { return d_finexo01; }
			set 
			{
                if (d_finexo01 != value || IsInitializing)
                {
                    d_finexo01 = value;
                    OnPropertyChanged("D_FinExo01");
                }
			}
		}
		public DateTime? D_FinExo02
		{
			get { return d_finexo02; }
			set 
			{
                if (d_finexo02 != value || IsInitializing)
                {
                    d_finexo02 = value;
                    OnPropertyChanged("D_FinExo02");
                }
			}
		}
		public DateTime? D_FinExo03
		{
			get { return d_finexo03; }
			set 
			{
                if (d_finexo03 != value || IsInitializing)
                {
                    d_finexo03 = value;
                    OnPropertyChanged("D_FinExo03");
                }
			}
		}
		public DateTime? D_FinExo04
		{
			get { return d_finexo04; }
			set 
			{
                if (d_finexo04 != value || IsInitializing)
                {
                    d_finexo04 = value;
                    OnPropertyChanged("D_FinExo04");
                }
			}
		}
		public DateTime? D_FinExo05
		{
			get { return d_finexo05; }
			set 
			{
                if (d_finexo05 != value || IsInitializing)
                {
                    d_finexo05 = value;
                    OnPropertyChanged("D_FinExo05");
                }
			}
		}
		/// <summary>
		/// short? setters treat null and 0 as different values. On a fresh instance d_lgcg is null,
		/// so Initialize assigning 0 stores it and raises D_LgCg. A second Initialize call finds 0
		/// equal to 0 and raises only if IsInitializing is set.
		/// </summary>
		public short? D_LgCg
		{
			get { return d_lgcg; }
			set 
			{
                if (d_lgcg != value || IsInitializing)
                {
                    d_lgcg = value;
                    OnPropertyChanged("D_LgCg");
                }
			}
		}
		public short? D_LgAn
		{
			get { return d_lgan; }
			set 
			{
                if (d_lgan != value || IsInitializing)
                {
                    d_lgan = value;
                    OnPropertyChanged("D_LgAn");
                }
			}
		}
		/// <summary>
		/// String property among short? ones; Initialize gives it null while its neighbours get 0.
		/// </summary>
		public string D_FormatQtes
		{
			get { return d_formatqtes; }
			set 
			{
                if (d_formatqtes != value || IsInitializing)
                {
                    d_formatqtes = value;
                    OnPropertyChanged("D_FormatQtes");
                }
			}
		}
		public short? D_CodeTrait
		{
			get { return d_codetrait; }
			set 
			{
                if (d_codetrait != value || IsInitializing)
                {
                    d_codetrait = value;
                    OnPropertyChanged("D_CodeTrait");
                }
			}
		}
		public short? D_ConfSupp
		{
			get { return d_confsupp; }
			set 
			{
                if (d_confsupp != value || IsInitializing)
                {
                    d_confsupp = value;
                    OnPropertyChanged("D_ConfSupp");
                }
			}
		}
		/// <summary>
		/// Three numbered settings, each set and notified independently of the others.
		/// </summary>
		public short? D_AnalyseGL01
		{
			get { return d_analysegl01; }
			set 
			{
                if (d_analysegl01 != value || IsInitializing)
                {
                    d_analysegl01 = value;
                    OnPropertyChanged("D_AnalyseGL01");
                }
			}
		}
		public short? D_AnalyseGL02
		{
			get { return d_analysegl02; }
			set 
			{
                if (d_analysegl02 != value || IsInitializing)
                {
                    d_analysegl02 = value;
                    OnPropertyChanged("D_AnalyseGL02");
                }
			}
		}
		public short? D_AnalyseGL03
		{
			get { return d_analysegl03; }
			set 
			{
                if (d_analysegl03 != value || IsInitializing)
                {
                    d_analysegl03 = value;
                    OnPropertyChanged("D_AnalyseGL03");
                }
			}
		}
		public short? D_Delai
		{
			get { return d_delai; }
			set 
			{
                if (d_delai != value || IsInitializing)
                {
                    d_delai = value;
                    OnPropertyChanged("D_Delai");
                }
			}
		}
		public short? D_OuvCompte
		{
			get { return d_ouvcompte; }
			set 
			{
                if (d_ouvcompte != value || IsInitializing)
                {
                    d_ouvcompte = value;
                    OnPropertyChanged("D_OuvCompte");
                }
			}
		}
		public short? D_Budget
		{
			get { return d_budget; }
			set 
			{
                if (d_budget != value || IsInitializing)
                {
                    d_budget = value;
                    OnPropertyChanged("D_Budget");
                }
			}
		}
		public short? D_SuppEc
		{
			get { return d_suppec; }
			set 
			{
                if (d_suppec != value || IsInitializing)
                {
                    d_suppec = value;
                    OnPropertyChanged("D_SuppEc");
                }
			}
		}
		public short? D_RegTaxe
		{
			get { return d_regtaxe; }
			set 
			{
                if (d_regtaxe != value || IsInitializing)
                {
                    d_regtaxe = value;
                    OnPropertyChanged("D_RegTaxe");
                }
			}
		}
		public short? D_Ventil
		{
			get { return d_ventil; }
			set 
			{
                if (d_ventil != value || IsInitializing)
                {
                    d_ventil = value;
                    OnPropertyChanged("D_Ventil");
                }
			}
		}
		/// <summary>
		/// First of five numbered slots, each with its own field and notification name; Initialize
		/// resets all five to 0.
		/// </summary>
		public short? D_Archivage01
		{
			get { return d_archivage01; }
			set 
			{
                if (d_archivage01 != value || IsInitializing)
                {
                    d_archivage01 = value;
                    OnPropertyChanged("D_Archivage01");
                }
			}
		}
		public short? D_Archivage02
		{
			get { return d_archivage02; }
			set 
			{
                if (d_archivage02 != value || IsInitializing)
                {
                    d_archivage02 = value;
                    OnPropertyChanged("D_Archivage02");
                }
			}
		}
		public short? D_Archivage03
		{
			get { return d_archivage03; }
			set 
			{
                if (d_archivage03 != value || IsInitializing)
                {
                    d_archivage03 = value;
                    OnPropertyChanged("D_Archivage03");
                }
			}
		}
		public short? D_Archivage04
		{
			get { return d_archivage04; }
			set 
			{
                if (d_archivage04 != value || IsInitializing)
                {
                    d_archivage04 = value;
                    OnPropertyChanged("D_Archivage04");
                }
			}
		}
		public short? D_Archivage05
		{
			get { return d_archivage05; }
			set 
			{
                if (d_archivage05 != value || IsInitializing)
                {
                    d_archivage05 = value;
                    OnPropertyChanged("D_Archivage05");
                }
			}
		}
		public short? D_RBSupp
		{
			get { return d_rbsupp; }
			set 
			{
                if (d_rbsupp != value || IsInitializing)
                {
                    d_rbsupp = value;
                    OnPropertyChanged("D_RBSupp");
                }
			}
		}
		public short? D_MajImport
		{
			get { return d_majimport; }
			set 
			{
                if (d_majimport != value || IsInitializing)
                {
                    d_majimport = value;
                    OnPropertyChanged("D_MajImport");
                }
			}
		}
		public short? D_SaisCab
		{
			get { return d_saiscab; }
			set 
			{
                if (d_saiscab != value || IsInitializing)
                {
                    d_saiscab = value;
                    OnPropertyChanged("D_SaisCab");
                }
			}
		}
		public short? D_TypeValid
		{
			get { return d_typevalid; }
			set 
			{
                if (d_typevalid != value || IsInitializing)
                {
                    d_typevalid = value;
                    OnPropertyChanged("D_TypeValid");
                }
			}
		}
		public short? D_ImpressZero
		{
			get { return d_impresszero; }
			set 
			{
                if (d_impresszero != value || IsInitializing)
                {
                    d_impresszero = value;
                    OnPropertyChanged("D_ImpressZero");
                }
			}
		}
		/// <summary>
		/// N_ short? properties behave like the D_ ones: null and 0 differ, and Initialize sets 0.
		/// </summary>
		public short? N_DeviseCompte
		{
			get { return n_devisecompte; }
			set 
			{
                if (n_devisecompte != value || IsInitializing)
                {
                    n_devisecompte = value;
                    OnPropertyChanged("N_DeviseCompte");
                }
			}
		}
		public short? N_DeviseEquival
		{
			get { return n_deviseequival; }
			set 
			{
                if (n_deviseequival != value || IsInitializing)
                {
                    n_deviseequival = value;
                    OnPropertyChanged("N_DeviseEquival");
                }
			}
		}
		public short? D_ANSais
		{
			get { return d_ansais; }
			set 
			{
                if (d_ansais != value || IsInitializing)
                {
                    d_ansais = value;
                    OnPropertyChanged("D_ANSais");
                }
			}
		}
		/// <summary>
		/// The JO_ and CG_ string properties follow the same pattern. An empty string and null are
		/// different values here, so switching between them stores the new value and raises the
		/// event.
		/// </summary>
		public string JO_NumAN
		{
			get { return jo_numan; }
			set 
			{
                if (jo_numan != value || IsInitializing)
                {
                    jo_numan = value;
                    OnPropertyChanged("JO_NumAN");
                }
			}
		}
		public string CG_NumANOuv
		{
			get { return cg_numanouv; }
			set 
			{
                if (cg_numanouv != value || IsInitializing)
                {
                    cg_numanouv = value;
                    OnPropertyChanged("CG_NumANOuv");
                }
			}
		}
		public string CG_NumANBenef
		{
			get { return cg_numanbenef; }
			set 
			{
                if (cg_numanbenef != value || IsInitializing)
                {
                    cg_numanbenef = value;
                    OnPropertyChanged("CG_NumANBenef");
                }
			}
		}
		public string CG_NumANPerte
		{
			get { return cg_numanperte; }
			set 
			{
                if (cg_numanperte != value || IsInitializing)
                {
                    cg_numanperte = value;
                    OnPropertyChanged("CG_NumANPerte");
                }
			}
		}
		public short? D_TVAEncReg
		{
			get { return d_tvaencreg; }
			set 
			{
                if (d_tvaencreg != value || IsInitializing)
                {
                    d_tvaencreg = value;
                    OnPropertyChanged("D_TVAEncReg");
                }
			}
		}
		public short? D_TVAEncAffect
		{
			get { return d_tvaencaffect; }
			set 
			{
                if (d_tvaencaffect != value || IsInitializing)
                {
                    d_tvaencaffect = value;
                    OnPropertyChanged("D_TVAEncAffect");
                }
			}
		}
		public short? D_DeviseEq
		{
			get { return d_deviseeq; }
			set 
			{
                if (d_deviseeq != value || IsInitializing)
                {
                    d_deviseeq = value;
                    OnPropertyChanged("D_DeviseEq");
                }
			}
		}
		public short? D_AnAffect
		{
			get { return d_anaffect; }
			set 
			{
                if (d_anaffect != value || IsInitializing)
                {
                    d_anaffect = value;
                    OnPropertyChanged("D_AnAffect");
                }
			}
		}
		public short? D_ReglPiece
		{
			get { return d_reglpiece; }
			set 
			{
                if (d_reglpiece != value || IsInitializing)
                {
                    d_reglpiece = value;
                    OnPropertyChanged("D_ReglPiece");
                }
			}
		}
		public short? D_ExtNeg
		{
			get { return d_extneg; }
			set 
			{
                if (d_extneg != value || IsInitializing)
                {
                    d_extneg = value;
                    OnPropertyChanged("D_ExtNeg");
                }
			}
		}
		public short? D_RapproDevise
		{
			get { return d_rapprodevise; }
			set 
			{
                if (d_rapprodevise != value || IsInitializing)
                {
                    d_rapprodevise = value;
                    OnPropertyChanged("D_RapproDevise");
                }
			}
		}
		public short? D_ImportEqJo
		{
			get { return d_importeqjo; }
			set 
			{
                if (d_importeqjo != value || IsInitializing)
                {
                    d_importeqjo = value;
                    OnPropertyChanged("D_ImportEqJo");
                }
			}
		}
		public short? D_ImportEqAn
		{
			get { return d_importeqan; }
			set 
			{
                if (d_importeqan != value || IsInitializing)
                {
                    d_importeqan = value;
                    OnPropertyChanged("D_ImportEqAn");
                }
			}
		}
		public string CG_NumImportDebit
		{
			get { return cg_numimportdebit; }
			set 
			{
                if (cg_numimportdebit != value || IsInitializing)
                {
                    cg_numimportdebit = value;
                    OnPropertyChanged("CG_NumImportDebit");
                }
			}
		}
		public string CG_NumImportCredit
		{
			get { return cg_numimportcredit; }
			set 
			{
                if (cg_numimportcredit != value || IsInitializing)
                {
                    cg_numimportcredit = value;
                    OnPropertyChanged("CG_NumImportCredit");
                }
			}
		}
		/// <summary>
		/// short? with the same null-versus-0 behaviour. N_AnalytiqueIFRS is a separate property
		/// with its own field and event and is not updated with this one.
		/// </summary>
		public short? N_Analytique
		{
			get { return n_analytique; }
			set 
			{
                if (n_analytique != value || IsInitializing)
                {
                    n_analytique = value;
                    OnPropertyChanged("N_Analytique");
                }
			}
		}
		/// <summary>
		/// The strings from here to D_Site are stored as given, with no check of format or length.
		/// </summary>
		public string D_NumDoss
		{
			get { return d_numdoss; }
			set 
			{
                if (d_numdoss != value || IsInitializing)
                {
                    d_numdoss = value;
                    OnPropertyChanged("D_NumDoss");
                }
			}
		}
		public string D_EMail
		{
			get { return d_email; }
			set 
			{
                if (d_email != value || IsInitializing)
                {
                    d_email = value;
                    OnPropertyChanged("D_EMail");
                }
			}
		}
		public string D_EMailExpert
		{
			get { return d_emailexpert; }
			set 
			{
                if (d_emailexpert != value || IsInitializing)
                {
                    d_emailexpert = value;
                    OnPropertyChanged("D_EMailExpert");
                }
			}
		}
		public string D_Expert
		{
			get { return d_expert; }
			set 
			{
                if (d_expert != value || IsInitializing)
                {
                    d_expert = value;
                    OnPropertyChanged("D_Expert");
                }
			}
		}
		public string D_Telephone
		{
			get { return d_telephone; }
			set 
			{
                if (d_telephone != value || IsInitializing)
                {
                    d_telephone = value;
                    OnPropertyChanged("D_Telephone");
                }
			}
		}
		public string D_Telecopie
		{
			get { return d_telecopie; }
			set 
			{
                if (d_telecopie != value || IsInitializing)
                {
                    d_telecopie = value;
                    OnPropertyChanged("D_Telecopie");
                }
			}
		}
		public string D_EMailSoc
		{
			get { return d_emailsoc; }
			set 
			{
                if (d_emailsoc != value || IsInitializing)
                {
                    d_emailsoc = value;
                    OnPropertyChanged("D_EMailSoc");
                }
			}
		}
		public string D_Site
		{
			get { return d_site; }
			set 
			{
                if (d_site != value || IsInitializing)
                {
                    d_site = value;
                    OnPropertyChanged("D_Site");
                }
			}
		}
		/// <summary>
		/// short? settings compare with lifted !=, so assigning the value already held does nothing
		/// unless IsInitializing is set.
		/// </summary>
		public short? D_AppelTiers
		{
			get { return d_appeltiers; }
			set 
			{
                if (d_appeltiers != value || IsInitializing)
                {
                    d_appeltiers = value;
                    OnPropertyChanged("D_AppelTiers");
                }
			}
		}
		public short? D_AppelSection
		{
			get { return d_appelsection; }
			set 
			{
                if (d_appelsection != value || IsInitializing)
                {
                    d_appelsection = value;
                    OnPropertyChanged("D_AppelSection");
                }
			}
		}
		public short? D_ProtPiece
		{
			get { return d_protpiece; }
			set 
			{
                if (d_protpiece != value || IsInitializing)
                {
                    d_protpiece = value;
                    OnPropertyChanged("D_ProtPiece");
                }
			}
		}
		public short? D_NumCont
		{
			get { return d_numcont; }
			set 
			{
                if (d_numcont != value || IsInitializing)
                {
                    d_numcont = value;
                    OnPropertyChanged("D_NumCont");
                }
			}
		}
		/// <summary>
		/// Single date outside the numbered slots. Initialize resets it to SqlDateTime.MinValue
		/// like the other dates, not to null.
		/// </summary>
		public DateTime? D_DateClot
		{
			get { return d_dateclot; }
			set 
			{
                if (d_dateclot != value || IsInitializing)
                {
                    d_dateclot = value;
                    OnPropertyChanged("D_DateClot");
                }
			}
		}
		public short? D_CompteGTotal
		{
			get { return d_comptegtotal; }
			set 
			{
                if (d_comptegtotal != value || IsInitializing)
                {
                    d_comptegtotal = value;
                    OnPropertyChanged("D_CompteGTotal");
                }
			}
		}
		/// <summary>
		/// Start of a group of short? and decimal? properties whose setters are unrelated; changing
		/// one never touches another.
		/// </summary>
		public short? D_RapproRecherche
		{
			get { return d_rapprorecherche; }
			set 
			{
                if (d_rapprorecherche != value || IsInitializing)
                {
                    d_rapprorecherche = value;
                    OnPropertyChanged("D_RapproRecherche");
                }
			}
		}
		/// <summary>
		/// decimal? comparison uses numeric value and ignores scale. With 1.0 stored, assigning
		/// 1.00 counts as equal and raises nothing unless IsInitializing is set, and the field
		/// keeps 1.0.
		/// </summary>
		public decimal? D_RapproEcart
		{
			get { return d_rapproecart; }
			set 
			{
                if (d_rapproecart != value || IsInitializing)
                {
                    d_rapproecart = value;
                    OnPropertyChanged("D_RapproEcart");
                }
			}
		}
		/// <summary>
		/// A string between decimal and short? properties; null and an empty string count as
		/// different values.
		/// </summary>
		public string CG_NumRappro
		{
			get { return cg_numrappro; }
			set 
			{
                if (cg_numrappro != value || IsInitializing)
                {
                    cg_numrappro = value;
                    OnPropertyChanged("CG_NumRappro");
                }
			}
		}
		public short? D_RapproContrepartie
		{
			get { return d_rapprocontrepartie; }
			set 
			{
                if (d_rapprocontrepartie != value || IsInitializing)
                {
                    d_rapprocontrepartie = value;
                    OnPropertyChanged("D_RapproContrepartie");
                }
			}
		}
		/// <summary>
		/// Four short? settings, set independently and each reset to 0.
		/// </summary>
		public short? D_ComSens
		{
			get { return d_comsens; }
			set 
			{
                if (d_comsens != value || IsInitializing)
                {
                    d_comsens = value;
                    OnPropertyChanged("D_ComSens");
                }
			}
		}
		public short? D_ComType
		{
			get { return d_comtype; }
			set 
			{
                if (d_comtype != value || IsInitializing)
                {
                    d_comtype = value;
                    OnPropertyChanged("D_ComType");
                }
			}
		}
		public short? D_ComMoyen
		{
			get { return d_commoyen; }
			set 
			{
                if (d_commoyen != value || IsInitializing)
                {
                    d_commoyen = value;
                    OnPropertyChanged("D_ComMoyen");
                }
			}
		}
		public short? D_ComSoft
		{
			get { return d_comsoft; }
			set 
			{
                if (d_comsoft != value || IsInitializing)
                {
                    d_comsoft = value;
                    OnPropertyChanged("D_ComSoft");
                }
			}
		}
		/// <summary>
		/// String stored as given. D_ComDateSynchro and D_ComGUID are separate properties and are
		/// not updated when this one changes.
		/// </summary>
		public string D_ComCodeExpert
		{
			get { return d_comcodeexpert; }
			set 
			{
                if (d_comcodeexpert != value || IsInitializing)
                {
                    d_comcodeexpert = value;
                    OnPropertyChanged("D_ComCodeExpert");
                }
			}
		}
		/// <summary>
		/// Reset by Initialize to SqlDateTime.MinValue, as is every DateTime? property, so after a
		/// reset none of the dates is null.
		/// </summary>
		public DateTime? D_ComDateSynchro
		{
			get { return d_comdatesynchro; }
			set 
			{
                if (d_comdatesynchro != value || IsInitializing)
                {
                    d_comdatesynchro = value;
                    OnPropertyChanged("D_ComDateSynchro");
                }
			}
		}
		/// <summary>
		/// Guid? compares by value. Initialize sets it to null, so on a fresh instance, where the
		/// field is already null, the reset only raises D_ComGUID when IsInitializing is set.
		/// </summary>
		public Guid? D_ComGUID
		{
			get { return d_comguid; }
			set 
			{
                if (d_comguid != value || IsInitializing)
                {
                    d_comguid = value;
                    OnPropertyChanged("D_ComGUID");
                }
			}
		}
		public short? D_RapproTypeEcart
		{
			get { return d_rapprotypeecart; }
			set 
			{
                if (d_rapprotypeecart != value || IsInitializing)
                {
                    d_rapprotypeecart = value;
                    OnPropertyChanged("D_RapproTypeEcart");
                }
			}
		}
		public short? D_RapproReport
		{
			get { return d_rapproreport; }
			set 
			{
                if (d_rapproreport != value || IsInitializing)
                {
                    d_rapproreport = value;
                    OnPropertyChanged("D_RapproReport");
                }
			}
		}
		/// <summary>
		/// This string and PI_NoRapproEscCl form a pair by name only. Each setter updates and
		/// notifies its own half, so a caller changing both gets two separate events, one per
		/// property.
		/// </summary>
		public string JO_NumRapproEscCl
		{
			get { return jo_numrapproesccl; }
			set 
			{
                if (jo_numrapproesccl != value || IsInitializing)
                {
                    jo_numrapproesccl = value;
                    OnPropertyChanged("JO_NumRapproEscCl");
                }
			}
		}
		/// <summary>
		/// int? half of the pair with JO_NumRapproEscCl; Initialize resets it to 0 while resetting
		/// the string to null.
		/// </summary>
		public int? PI_NoRapproEscCl
		{
			get { return pi_norapproesccl; }
			set 
			{
                if (pi_norapproesccl != value || IsInitializing)
                {
                    pi_norapproesccl = value;
                    OnPropertyChanged("PI_NoRapproEscCl");
                }
			}
		}
		public string JO_NumRapproEscFr
		{
			get { return jo_numrapproescfr; }
			set 
			{
                if (jo_numrapproescfr != value || IsInitializing)
                {
                    jo_numrapproescfr = value;
                    OnPropertyChanged("JO_NumRapproEscFr");
                }
			}
		}
		public int? PI_NoRapproEscFr
		{
			get { return pi_norapproescfr; }
			set 
			{
                if (pi_norapproescfr != value || IsInitializing)
                {
                    pi_norapproescfr = value;
                    OnPropertyChanged("PI_NoRapproEscFr");
                }
			}
		}
		/// <summary>
		/// Three short? settings, each raising only its own name.
		/// </summary>
		public short? D_GestionIFRS
		{
			get { return d_gestionifrs; }
			set 
			{
                if (d_gestionifrs != value || IsInitializing)
                {
                    d_gestionifrs = value;
                    OnPropertyChanged("D_GestionIFRS");
                }
			}
		}
		public short? D_SaisieIFRS
		{
			get { return d_saisieifrs; }
			set 
			{
                if (d_saisieifrs != value || IsInitializing)
                {
                    d_saisieifrs = value;
                    OnPropertyChanged("D_SaisieIFRS");
                }
			}
		}
		public short? N_AnalytiqueIFRS
		{
			get { return n_analytiqueifrs; }
			set 
			{
                if (n_analytiqueifrs != value || IsInitializing)
                {
                    n_analytiqueifrs = value;
                    OnPropertyChanged("N_AnalytiqueIFRS");
                }
			}
		}
		/// <summary>
		/// JA_ strings follow the same string pattern and are reset to null.
		/// </summary>
		public string JA_NumAN
		{
			get { return ja_numan; }
			set 
			{
                if (ja_numan != value || IsInitializing)
                {
                    ja_numan = value;
                    OnPropertyChanged("JA_NumAN");
                }
			}
		}
		public string JO_NumANIFRS
		{
			get { return jo_numanifrs; }
			set 
			{
                if (jo_numanifrs != value || IsInitializing)
                {
                    jo_numanifrs = value;
                    OnPropertyChanged("JO_NumANIFRS");
                }
			}
		}
		public string JA_NumANIFRS
		{
			get { return ja_numanifrs; }
			set 
			{
                if (ja_numanifrs != value || IsInitializing)
                {
                    ja_numanifrs = value;
                    OnPropertyChanged("JA_NumANIFRS");
                }
			}
		}
		/// <summary>
		/// With 5.0 stored, assigning 5.00 counts as equal, so the field keeps 5.0 and no event is
		/// raised unless IsInitializing is set. Assigning 5.01 stores the value and notifies.
		/// </summary>
		public decimal? D_RappelSoldeMin
		{
			get { return d_rappelsoldemin; }
			set 
			{
                if (d_rappelsoldemin != value || IsInitializing)
                {
                    d_rappelsoldemin = value;
                    OnPropertyChanged("D_RappelSoldeMin");
                }
			}
		}
		public short? D_ImportVentil
		{
			get { return d_importventil; }
			set 
			{
                if (d_importventil != value || IsInitializing)
                {
                    d_importventil = value;
                    OnPropertyChanged("D_ImportVentil");
                }
			}
		}
		public decimal? D_PenalTaux
		{
			get { return d_penaltaux; }
			set 
			{
                if (d_penaltaux != value || IsInitializing)
                {
                    d_penaltaux = value;
                    OnPropertyChanged("D_PenalTaux");
                }
			}
		}
		public short? D_PenalImputation
		{
			get { return d_penalimputation; }
			set 
			{
                if (d_penalimputation != value || IsInitializing)
                {
                    d_penalimputation = value;
                    OnPropertyChanged("D_PenalImputation");
                }
			}
		}
		/// <summary>
		/// Another JO_/PI_ pair, with PI_NoPenal. The same separate update and notification
		/// applies, and the same split reset: null for the string and 0 for the int?.
		/// </summary>
		public string JO_NumPenal
		{
			get { return jo_numpenal; }
			set 
			{
                if (jo_numpenal != value || IsInitializing)
                {
                    jo_numpenal = value;
                    OnPropertyChanged("JO_NumPenal");
                }
			}
		}
		public int? PI_NoPenal
		{
			get { return pi_nopenal; }
			set 
			{
                if (pi_nopenal != value || IsInitializing)
                {
                    pi_nopenal = value;
                    OnPropertyChanged("PI_NoPenal");
                }
			}
		}
		public string JO_NumImpayes
		{
			get { return jo_numimpayes; }
			set 
			{
                if (jo_numimpayes != value || IsInitializing)
                {
                    jo_numimpayes = value;
                    OnPropertyChanged("JO_NumImpayes");
                }
			}
		}
		public int? PI_NoImpayes
		{
			get { return pi_noimpayes; }
			set 
			{
                if (pi_noimpayes != value || IsInitializing)
                {
                    pi_noimpayes = value;
                    OnPropertyChanged("PI_NoImpayes");
                }
			}
		}
		public short? D_ImpressFactRef
		{
			get { return d_impressfactref; }
			set 
			{
                if (d_impressfactref != value || IsInitializing)
                {
                    d_impressfactref = value;
                    OnPropertyChanged("D_ImpressFactRef");
                }
			}
		}
		/// <summary>
		/// decimal? like D_RapproEcart, so a new value that only alters the scale counts as
		/// unchanged.
		/// </summary>
		public decimal? D_SeuilTVA
		{
			get { return d_seuiltva; }
			set 
			{
                if (d_seuiltva != value || IsInitializing)
                {
                    d_seuiltva = value;
                    OnPropertyChanged("D_SeuilTVA");
                }
			}
		}
		public short? D_NotSaisieSommeil
		{
			get { return d_notsaisiesommeil; }
			set 
			{
                if (d_notsaisiesommeil != value || IsInitializing)
                {
                    d_notsaisiesommeil = value;
                    OnPropertyChanged("D_NotSaisieSommeil");
                }
			}
		}
		/// <summary>
		/// Date property reset to SqlDateTime.MinValue, not null.
		/// </summary>
		public DateTime? D_ArchivePeriod
		{
			get { return d_archiveperiod; }
			set 
			{
                if (d_archiveperiod != value || IsInitializing)
                {
                    d_archiveperiod = value;
                    OnPropertyChanged("D_ArchivePeriod");
                }
			}
		}
		/// <summary>
		/// Five int? slots numbered like the dates; Initialize sets each to 0.
		/// </summary>
		public int? D_ECNoCloture01
		{
			get { return d_ecnocloture01; }
			set 
			{
                if (d_ecnocloture01 != value || IsInitializing)
                {
                    d_ecnocloture01 = value;
                    OnPropertyChanged("D_ECNoCloture01");
                }
			}
		}
		public int? D_ECNoCloture02
		{
			get { return d_ecnocloture02; }
			set 
			{
                if (d_ecnocloture02 != value || IsInitializing)
                {
                    d_ecnocloture02 = value;
                    OnPropertyChanged("D_ECNoCloture02");
                }
			}
		}
		public int? D_ECNoCloture03
		{
			get { return d_ecnocloture03; }
			set 
			{
                if (d_ecnocloture03 != value || IsInitializing)
                {
                    d_ecnocloture03 = value;
                    OnPropertyChanged("D_ECNoCloture03");
                }
			}
		}
		public int? D_ECNoCloture04
		{
			get { return d_ecnocloture04; }
			set 
			{
                if (d_ecnocloture04 != value || IsInitializing)
                {
                    d_ecnocloture04 = value;
                    OnPropertyChanged("D_ECNoCloture04");
                }
			}
		}
		public int? D_ECNoCloture05
		{
			get { return d_ecnocloture05; }
			set 
			{
                if (d_ecnocloture05 != value || IsInitializing)
                {
                    d_ecnocloture05 = value;
                    OnPropertyChanged("D_ECNoCloture05");
                }
			}
		}
		/// <summary>
		/// Same date pattern as D_ArchivePeriod; the two are stored and notified separately.
		/// </summary>
		public DateTime? D_CloturePeriod
		{
			get { return d_clotureperiod; }
			set 
			{
                if (d_clotureperiod != value || IsInitializing)
                {
                    d_clotureperiod = value;
                    OnPropertyChanged("D_CloturePeriod");
                }
			}
		}
		public short? D_MaterialPiece
		{
			get { return d_materialpiece; }
			set 
			{
                if (d_materialpiece != value || IsInitializing)
                {
                    d_materialpiece = value;
                    OnPropertyChanged("D_MaterialPiece");
                }
			}
		}
		public short? D_BudgetAn
		{
			get { return d_budgetan; }
			set 
			{
                if (d_budgetan != value || IsInitializing)
                {
                    d_budgetan = value;
                    OnPropertyChanged("D_BudgetAn");
                }
			}
		}
		/// <summary>
		/// decimal? stored without a range check, so a negative value is accepted like any other.
		/// </summary>
		public decimal? D_Capital
		{
			get { return d_capital; }
			set 
			{
                if (d_capital != value || IsInitializing)
                {
                    d_capital = value;
                    OnPropertyChanged("D_Capital");
                }
			}
		}
		public string D_FormeJuridique
		{
			get { return d_formejuridique; }
			set 
			{
                if (d_formejuridique != value || IsInitializing)
                {
                    d_formejuridique = value;
                    OnPropertyChanged("D_FormeJuridique");
                }
			}
		}
		public decimal? D_ForfaitImpayes
		{
			get { return d_forfaitimpayes; }
			set 
			{
                if (d_forfaitimpayes != value || IsInitializing)
                {
                    d_forfaitimpayes = value;
                    OnPropertyChanged("D_ForfaitImpayes");
                }
			}
		}
		/// <summary>
		/// String stored as given and reset to null.
		/// </summary>
		public string D_CodeOctave
		{
			get { return d_codeoctave; }
			set 
			{
                if (d_codeoctave != value || IsInitializing)
                {
                    d_codeoctave = value;
                    OnPropertyChanged("D_CodeOctave");
                }
			}
		}
		public string D_Facebook
		{
			get { return d_facebook; }
			set 
			{
                if (d_facebook != value || IsInitializing)
                {
                    d_facebook = value;
                    OnPropertyChanged("D_Facebook");
                }
			}
		}
		public string D_LinkedIn
		{
			get { return d_linkedin; }
			set 
			{
                if (d_linkedin != value || IsInitializing)
                {
                    d_linkedin = value;
                    OnPropertyChanged("D_LinkedIn");
                }
			}
		}
		public short? D_UpdateDevise
		{
			get { return d_updatedevise; }
			set 
			{
                if (d_updatedevise != value || IsInitializing)
                {
                    d_updatedevise = value;
                    OnPropertyChanged("D_UpdateDevise");
                }
			}
		}
		/// <summary>
		/// Two neighbouring short? settings, set independently of each other.
		/// </summary>
		public short? D_UpdateDeviseSaisie
		{
			get { return d_updatedevisesaisie; }
			set 
			{
                if (d_updatedevisesaisie != value || IsInitializing)
                {
                    d_updatedevisesaisie = value;
                    OnPropertyChanged("D_UpdateDeviseSaisie");
                }
			}
		}
		public short? D_Laf
		{
			get { return d_laf; }
			set 
			{
                if (d_laf != value || IsInitializing)
                {
                    d_laf = value;
                    OnPropertyChanged("D_Laf");
                }
			}
		}
		/// <summary>
		/// decimal? with the same value-based, scale-ignoring comparison as the other decimal
		/// properties.
		/// </summary>
		public decimal? D_PasEcriture
		{
			get { return d_pasecriture; }
			set 
			{
                if (d_pasecriture != value || IsInitializing)
                {
                    d_pasecriture = value;
                    OnPropertyChanged("D_PasEcriture");
                }
			}
		}
		/// <summary>
		/// Second Guid? property. Like D_ComGUID, it compares by value and is reset to null, not
		/// Guid.Empty.
		/// </summary>
		public Guid? D_Logo
		{
			get { return d_logo; }
			set 
			{
                if (d_logo != value || IsInitializing)
                {
                    d_logo = value;
                    OnPropertyChanged("D_Logo");
                }
			}
		}
		public short? D_InsereLogo
		{
			get { return d_inserelogo; }
			set 
			{
                if (d_inserelogo != value || IsInitializing)
                {
                    d_inserelogo = value;
                    OnPropertyChanged("D_InsereLogo");
                }
			}
		}
		/// <summary>
		/// short? settings that Initialize resets to 0.
		/// </summary>
		public short? D_CreateProspect
		{
			get { return d_createprospect; }
			set 
			{
                if (d_createprospect != value || IsInitializing)
                {
                    d_createprospect = value;
                    OnPropertyChanged("D_CreateProspect");
                }
			}
		}
		public short? D_ReportNoEcriture
		{
			get { return d_reportnoecriture; }
			set 
			{
                if (d_reportnoecriture != value || IsInitializing)
                {
                    d_reportnoecriture = value;
                    OnPropertyChanged("D_ReportNoEcriture");
                }
			}
		}
		/// <summary>
		/// Last property. Initialize resets it last, so its event is the final notification a reset
		/// can raise.
		/// </summary>
		public short? D_RegimeFEC
		{
			get { return d_regimefec; }
			set 
			{
                if (d_regimefec != value || IsInitializing)
                {
                    d_regimefec = value;
                    OnPropertyChanged("D_RegimeFEC");
                }
			}
		}
        #endregion
        #region Public methods

        /// <summary>
        /// Resets each property in declaration order by assigning through its public setter rather
        /// than its field. Each reset therefore goes through the change check and may raise
        /// OnPropertyChanged once per property. Nothing here sets or clears IsInitializing; that
        /// comes from the base class. On a fresh instance, each numeric and date property moves
        /// from null to a value and raises its event. The string and Guid properties stay null and
        /// raise only if IsInitializing is set.
        /// </summary>
        public override void Initialize() 
		{
			// Strings reset to null, not to empty strings, so a later test for an empty string
			// will not match after a reset.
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
			// Dates get SqlDateTime.MinValue instead of null, and every DateTime? property is
			// reset this way.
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
			// The constant 0 converts implicitly to short? because it fits the range. Every
			// short?, int? and decimal? property is reset to 0 rather than null.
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
			// String codes inside the numeric block still reset to null, so each default follows
			// the property's type, not its position.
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
			// Lone dates reset the same way as the numbered ones.
			D_DateClot = SqlDateTime.MinValue;
			D_CompteGTotal = 0;
			D_RapproRecherche = 0;
			// decimal? reset to 0. If 0.00 is already stored, the comparison finds it equal and no
			// event is raised unless IsInitializing is set.
			D_RapproEcart = 0;
			CG_NumRappro = null;
			D_RapproContrepartie = 0;
			D_ComSens = 0;
			D_ComType = 0;
			D_ComMoyen = 0;
			D_ComSoft = 0;
			D_ComCodeExpert = null;
			// The date in this group becomes SqlDateTime.MinValue, while D_ComGUID becomes null.
			D_ComDateSynchro = SqlDateTime.MinValue;
			// Guid? reset to null. A stored Guid is cleared and D_ComGUID raised, while one
			// already null stays silent unless IsInitializing is set.
			D_ComGUID = null;
			D_RapproTypeEcart = 0;
			D_RapproReport = 0;
			JO_NumRapproEscCl = null;
			// The int? half of each JO_/PI_ pair goes to 0 while the string half goes to null, so
			// after a reset the two halves are empty in different ways.
			PI_NoRapproEscCl = 0;
			JO_NumRapproEscFr = null;
			PI_NoRapproEscFr = 0;
			D_GestionIFRS = 0;
			D_SaisieIFRS = 0;
			N_AnalytiqueIFRS = 0;
			JA_NumAN = null;
			JO_NumANIFRS = null;
			JA_NumANIFRS = null;
			D_RappelSoldeMin = 0;
			D_ImportVentil = 0;
			D_PenalTaux = 0;
			D_PenalImputation = 0;
			JO_NumPenal = null;
			PI_NoPenal = 0;
			JO_NumImpayes = null;
			PI_NoImpayes = 0;
			D_ImpressFactRef = 0;
			D_SeuilTVA = 0;
			D_NotSaisieSommeil = 0;
			// Both lone dates near the end are reset to SqlDateTime.MinValue.
			D_ArchivePeriod = SqlDateTime.MinValue;
			D_ECNoCloture01 = 0;
			D_ECNoCloture02 = 0;
			D_ECNoCloture03 = 0;
			D_ECNoCloture04 = 0;
			D_ECNoCloture05 = 0;
			D_CloturePeriod = SqlDateTime.MinValue;
			D_MaterialPiece = 0;
			D_BudgetAn = 0;
			D_Capital = 0;
			D_FormeJuridique = null;
			D_ForfaitImpayes = 0;
			D_CodeOctave = null;
			D_Facebook = null;
			D_LinkedIn = null;
			D_UpdateDevise = 0;
			D_UpdateDeviseSaisie = 0;
			D_Laf = 0;
			D_PasEcriture = 0;
			// D_Logo returns to null independently of D_InsereLogo, which is reset to 0 right
			// after.
			D_Logo = null;
			D_InsereLogo = 0;
			D_CreateProspect = 0;
			D_ReportNoEcriture = 0;
			// Last assignment of the reset. A property added to the class needs its default added
			// here too, or it keeps whatever value it had before Initialize ran.
			D_RegimeFEC = 0;
		}
		#endregion
    }
}
