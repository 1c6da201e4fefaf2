/*
 * Holds one record of named values in private nullable fields, each exposed by a public property
 * whose setter writes the field and then reports the change by name through the inherited
 * OnPropertyChanged. A setter does nothing when the new value equals the stored one, unless the
 * inherited IsInitializing flag is true; in that case it stores and reports anyway. Initialize
 * overrides a base member and resets every property through its own setter, in declaration order:
 * strings and the Guid go to null, dates to SqlSmallDateTime.MinValue, and numbers to zero. The
 * class's own state lives only in these fields, and no member here computes one value from
 * another.
 */
namespace SageFramework2.Dal.I7_70
{
	using System;
	using Veldevo.SageFramework.Dal.Common;
	using SageFramework2.Dal.Commons;
	using Newtonsoft.Json;


/// <summary>
/// Inherits IsInitializing, OnPropertyChanged and the overridable Initialize from SageObject. The
/// class declares no constructor, so every field starts at its default until Initialize is called.
/// Every field is a string or a Nullable, so that default is null. Code that reads a property
/// before Initialize runs must therefore expect null where Initialize would have stored a zero or a
/// date.
/// </summary>
internal class P_DOSSIER : SageObject
{
		/// <summary>
		/// Backing fields, one per public property, declared in the same order as the properties
		/// and the Initialize steps. Only the property setters write them, so a direct field write
		/// from new code would skip the change report the setters make. A null here means the field
		/// was never set or was explicitly cleared. That is different from the zeros and
		/// SqlSmallDateTime.MinValue dates that Initialize stores.
		/// </summary>
		private String d_raisonsoc;
		private String d_profession;
		private String d_adresse;
		private String d_complement;
		private String d_codepostal;
		private String d_ville;
		private String d_coderegion;
		private String d_pays;
		private String d_commentaire;
		private String d_siret;
		private String d_ape;
		private String d_identifiant;
		/// <summary>
		/// The debut and fin dates come in numbered sets 01 to 05. Nothing in this class links a
		/// start to its matching end, so either can be set alone, and no ordering between the two
		/// is checked.
		/// </summary>
		private System.Nullable<DateTime> d_debutexo01;
		private System.Nullable<DateTime> d_debutexo02;
		private System.Nullable<DateTime> d_debutexo03;
		private System.Nullable<DateTime> d_debutexo04;
		private System.Nullable<DateTime> d_debutexo05;
		private System.Nullable<DateTime> d_finexo01;
		private System.Nullable<DateTime> d_finexo02;
		private System.Nullable<DateTime> d_finexo03;
		private System.Nullable<DateTime> d_finexo04;
		private System.Nullable<DateTime> d_finexo05;
		/// <summary>
		/// Nullable&lt;Int16&gt; keeps null apart from 0. Because Initialize stores 0, a null
		/// appears here only before Initialize runs or after a caller assigns null explicitly.
		/// </summary>
		private System.Nullable<Int16> d_lgcg;
		private System.Nullable<Int16> d_lgan;
		private String d_formatqtes;
		private System.Nullable<Int16> d_codetrait;
		private System.Nullable<Int16> d_confsupp;
		private System.Nullable<Int16> d_analysegl01;
		private System.Nullable<Int16> d_analysegl02;
		private System.Nullable<Int16> d_analysegl03;
		private System.Nullable<Int16> d_delai;
		private System.Nullable<Int16> d_ouvcompte;
		private System.Nullable<Int16> d_budget;
		private System.Nullable<Int16> d_suppec;
		private System.Nullable<Int16> d_regtaxe;
		private System.Nullable<Int16> d_ventil;
		private System.Nullable<Int16> d_edi;
		private System.Nullable<Int16> d_archivage01;
		private System.Nullable<Int16> d_archivage02;
		private System.Nullable<Int16> d_archivage03;
		private System.Nullable<Int16> d_archivage04;
		private System.Nullable<Int16> d_archivage05;
		private System.Nullable<Int16> d_rbsupp;
		private System.Nullable<Int16> d_majimport;
		private System.Nullable<Int16> d_saiscab;
		private System.Nullable<Int16> d_typevalid;
		private System.Nullable<Int16> d_impresszero;
		/// <summary>
		/// The n_ prefixed fields share the Nullable&lt;Int16&gt; type, the setter pattern and the
		/// reset to 0 with the d_ fields around them. The prefix changes nothing in how they are
		/// stored or reported.
		/// </summary>
		private System.Nullable<Int16> n_devisecompte;
		private System.Nullable<Int16> n_deviseequival;
		private System.Nullable<Int16> d_ansais;
		/// <summary>
		/// These jo_ and cg_ prefixed strings behave like the d_ strings. Initialize sets them to
		/// null, not to an empty string, so code reading them must handle null.
		/// </summary>
		private String jo_numan;
		private String cg_numanouv;
		private String cg_numanbenef;
		private String cg_numanperte;
		private System.Nullable<Int16> d_tvaencreg;
		private System.Nullable<Int16> d_tvaencaffect;
		private System.Nullable<Int16> d_deviseeq;
		private System.Nullable<Int16> d_anaffect;
		private System.Nullable<Int16> d_reglpiece;
		private System.Nullable<Int16> d_extneg;
		private System.Nullable<Int16> d_rapprodevise;
		private System.Nullable<Int16> d_importeqjo;
		private System.Nullable<Int16> d_importeqan;
		private String cg_numimportdebit;
		private String cg_numimportcredit;
		private System.Nullable<Int16> n_analytique;
		private String d_numdoss;
		private String d_email;
		private String d_emailexpert;
		private String d_expert;
		private String d_telephone;
		private String d_telecopie;
		private String d_emailsoc;
		private String d_site;
		private System.Nullable<Int16> d_appeltiers;
		private System.Nullable<Int16> d_appelsection;
		private System.Nullable<Int16> d_protpiece;
		private System.Nullable<Int16> d_numcont;
		private System.Nullable<DateTime> d_dateclot;
		private System.Nullable<Int16> d_comptegtotal;
		private System.Nullable<Int16> d_rapprorecherche;
		/// <summary>
		/// A decimal keeps its scale, so 0m and 0.00m are stored as different values. The setter's
		/// != still treats them as equal, which can leave an old scale in place; see the
		/// D_RapproEcart property.
		/// </summary>
		private System.Nullable<decimal> d_rapproecart;
		private String cg_numrappro;
		private System.Nullable<Int16> d_rapprocontrepartie;
		private System.Nullable<Int16> d_comsens;
		private System.Nullable<Int16> d_comtype;
		private System.Nullable<Int16> d_commoyen;
		private System.Nullable<Int16> d_comsoft;
		private String d_comcodeexpert;
		private System.Nullable<DateTime> d_comdatesynchro;
		/// <summary>
		/// This is the only Guid field. Unlike the other non-string fields, Initialize resets it to
		/// null rather than to a zero value, so after Initialize it reads as having no value.
		/// </summary>
		private System.Nullable<Guid> d_comguid;
		private System.Nullable<Int16> d_rapprotypeecart;
		private System.Nullable<Int16> d_rapproreport;
		private String jo_numrapproesccl;
		/// <summary>
		/// The pi_ fields are Nullable&lt;Int32&gt;, wider than the Int16 flags elsewhere.
		/// Initialize resets them to 0. Each one sits beside a jo_ string that is reset to null,
		/// and nothing here keeps the pair in step.
		/// </summary>
		private System.Nullable<Int32> pi_norapproesccl;
		private String jo_numrapproescfr;
		private System.Nullable<Int32> pi_norapproescfr;
		private System.Nullable<Int16> d_gestionifrs;
		private System.Nullable<Int16> d_saisieifrs;
		private System.Nullable<Int16> n_analytiqueifrs;
		private String ja_numan;
		private String jo_numanifrs;
		private String ja_numanifrs;
		private System.Nullable<decimal> d_rappelsoldemin;
		private System.Nullable<Int16> d_importventil;
		private System.Nullable<decimal> d_penaltaux;
		private System.Nullable<Int16> d_penalimputation;
		private String jo_numpenal;
		private System.Nullable<Int32> pi_nopenal;
		private String jo_numimpayes;
		private System.Nullable<Int32> pi_noimpayes;
		private System.Nullable<Int16> d_impressfactref;
		private System.Nullable<decimal> d_seuiltva;
		private System.Nullable<Int16> d_notsaisiesommeil;
		private System.Nullable<Int16> d_normedgi;
		private System.Nullable<DateTime> d_archiveperiod;
		/// <summary>
		/// Five numbered Nullable&lt;Int32&gt; fields. Each has its own property and its own reset
		/// to 0, so setting one never touches the others.
		/// </summary>
		private System.Nullable<Int32> d_ecnocloture01;
		private System.Nullable<Int32> d_ecnocloture02;
		private System.Nullable<Int32> d_ecnocloture03;
		private System.Nullable<Int32> d_ecnocloture04;
		private System.Nullable<Int32> d_ecnocloture05;
		private System.Nullable<DateTime> d_clotureperiod;
		private System.Nullable<Int16> d_materialpiece;
		private System.Nullable<Int16> d_budgetan;
		/// <summary>
		/// Two decimals and a string close the field list. Their properties are the last three, and
		/// Initialize resets them last, in the same order.
		/// </summary>
		private System.Nullable<decimal> d_capital;
		private String d_formejuridique;
		private System.Nullable<decimal> d_forfaitimpayes;
		/// <summary>
		/// Every property follows this pattern: compare, assign, then call OnPropertyChanged with
		/// the property's own name as a string literal. The field is written before the report, so
		/// a handler that reads the property sees the new value. The name is a literal, so renaming
		/// a property without editing its literal makes it report under the old name. For example,
		/// if D_RaisonSoc holds "A" and is set to "A" while IsInitializing is false, nothing is
		/// stored or reported; setting it to "B" stores "B" and reports "D_RaisonSoc" once.
		/// </summary>
		public String D_RaisonSoc { get { return d_raisonsoc; } set { if ((d_raisonsoc != value) || IsInitializing) { d_raisonsoc = value; OnPropertyChanged("D_RaisonSoc"); } } }
		public String D_Profession { get { return d_profession; } set { if ((d_profession != value) || IsInitializing) { d_profession = value; OnPropertyChanged("D_Profession"); } } }
		public String D_Adresse { get { return d_adresse; } set { if ((d_adresse != value) || IsInitializing) { d_adresse = value; OnPropertyChanged("D_Adresse"); } } }
		public String D_Complement { get { return d_complement; } set { if ((d_complement != value) || IsInitializing) { d_complement = value; OnPropertyChanged("D_Complement"); } } }
		public String D_CodePostal { get { return d_codepostal; } set { if ((d_codepostal != value) || IsInitializing) { d_codepostal = value; OnPropertyChanged("D_CodePostal"); } } }
		public String D_Ville { get { return d_ville; } set { if ((d_ville != value) || IsInitializing) { d_ville = value; OnPropertyChanged("D_Ville"); } } }
		public String D_CodeRegion { get { return d_coderegion; } set { if ((d_coderegion != value) || IsInitializing) { d_coderegion = value; OnPropertyChanged("D_CodeRegion"); } } }
		public String D_Pays { get { return d_pays; } set { if ((d_pays != value) || IsInitializing) { d_pays = value; OnPropertyChanged("D_Pays"); } } }
		public String D_Commentaire { get { return d_commentaire; } set { if ((d_commentaire != value) || IsInitializing) { d_commentaire = value; OnPropertyChanged("D_Commentaire"); } } }
		public String D_Siret { get { return d_siret; } set { if ((d_siret != value) || IsInitializing) { d_siret = value; OnPropertyChanged("D_Siret"); } } }
		public String D_Ape { get { return d_ape; } set { if ((d_ape != value) || IsInitializing) { d_ape = value; OnPropertyChanged("D_Ape"); } } }
		public String D_Identifiant { get { return d_identifiant; } set { if ((d_identifiant != value) || IsInitializing) { d_identifiant = value; OnPropertyChanged("D_Identifiant"); } } }
		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind. If D_DebutExo01 holds a Local
		/// time and is set to a Utc value with the same ticks, != is false and nothing is stored or
		/// reported, so the old Kind stays unless IsInitializing is true. A null compared with any
		/// date is unequal, so the first assignment after construction always stores and reports.
		/// </summary>
		public System.Nullable<DateTime> D_DebutExo01 { get { return d_debutexo01; } set { if ((d_debutexo01 != value) || IsInitializing) { d_debutexo01 = value; OnPropertyChanged("D_DebutExo01"); } } }
		public System.Nullable<DateTime> D_DebutExo02 { get { return d_debutexo02; } set { if ((d_debutexo02 != value) || IsInitializing) { d_debutexo02 = value; OnPropertyChanged("D_DebutExo02"); } } }
		public System.Nullable<DateTime> D_DebutExo03 { get { return d_debutexo03; } set { if ((d_debutexo03 != value) || IsInitializing) { d_debutexo03 = value; OnPropertyChanged("D_DebutExo03"); } } }
		public System.Nullable<DateTime> D_DebutExo04 { get { return d_debutexo04; } set { if ((d_debutexo04 != value) || IsInitializing) { d_debutexo04 = value; OnPropertyChanged("D_DebutExo04"); } } }
		public System.Nullable<DateTime> D_DebutExo05 { get { return d_debutexo05; } set { if ((d_debutexo05 != value) || IsInitializing) { d_debutexo05 = value; OnPropertyChanged("D_DebutExo05"); } } }
		public System.Nullable<DateTime> D_FinExo01 { get { return d_finexo01; } set { if ((d_finexo01 != value) || IsInitializing) { d_finexo01 = value; OnPropertyChanged("D_FinExo01"); } } }
		public System.Nullable<DateTime> D_FinExo02 { get { return d_finexo02; } set { if ((d_finexo02 != value) || IsInitializing) { d_finexo02 = value; OnPropertyChanged("D_FinExo02"); } } }
		public System.Nullable<DateTime> D_FinExo03 { get { return d_finexo03; } set { if ((d_finexo03 != value) || IsInitializing) { d_finexo03 = value; OnPropertyChanged("D_FinExo03"); } } }
		public System.Nullable<DateTime> D_FinExo04 { get { return d_finexo04; } set { if ((d_finexo04 != value) || IsInitializing) { d_finexo04 = value; OnPropertyChanged("D_FinExo04"); } } }
		public System.Nullable<DateTime> D_FinExo05 { get { return d_finexo05; } set { if ((d_finexo05 != value) || IsInitializing) { d_finexo05 = value; OnPropertyChanged("D_FinExo05"); } } }
		/// <summary>
		/// For Nullable&lt;Int16&gt;, != is lifted. null != 0 is true, so moving between null and 0
		/// in either direction stores and reports, while 0 != 0 is false and is skipped. Assigning
		/// 5 twice reports only the first time.
		/// </summary>
		public System.Nullable<Int16> D_LgCg { get { return d_lgcg; } set { if ((d_lgcg != value) || IsInitializing) { d_lgcg = value; OnPropertyChanged("D_LgCg"); } } }
		public System.Nullable<Int16> D_LgAn { get { return d_lgan; } set { if ((d_lgan != value) || IsInitializing) { d_lgan = value; OnPropertyChanged("D_LgAn"); } } }
		/// <summary>
		/// String != compares characters ordinally, not references. A new string instance with the
		/// same characters is skipped, while "a" and "A" count as different and are stored and
		/// reported.
		/// </summary>
		public String D_FormatQtes { get { return d_formatqtes; } set { if ((d_formatqtes != value) || IsInitializing) { d_formatqtes = value; OnPropertyChanged("D_FormatQtes"); } } }
		public System.Nullable<Int16> D_CodeTrait { get { return d_codetrait; } set { if ((d_codetrait != value) || IsInitializing) { d_codetrait = value; OnPropertyChanged("D_CodeTrait"); } } }
		public System.Nullable<Int16> D_ConfSupp { get { return d_confsupp; } set { if ((d_confsupp != value) || IsInitializing) { d_confsupp = value; OnPropertyChanged("D_ConfSupp"); } } }
		public System.Nullable<Int16> D_AnalyseGL01 { get { return d_analysegl01; } set { if ((d_analysegl01 != value) || IsInitializing) { d_analysegl01 = value; OnPropertyChanged("D_AnalyseGL01"); } } }
		public System.Nullable<Int16> D_AnalyseGL02 { get { return d_analysegl02; } set { if ((d_analysegl02 != value) || IsInitializing) { d_analysegl02 = value; OnPropertyChanged("D_AnalyseGL02"); } } }
		public System.Nullable<Int16> D_AnalyseGL03 { get { return d_analysegl03; } set { if ((d_analysegl03 != value) || IsInitializing) { d_analysegl03 = value; OnPropertyChanged("D_AnalyseGL03"); } } }
		public System.Nullable<Int16> D_Delai { get { return d_delai; } set { if ((d_delai != value) || IsInitializing) { d_delai = value; OnPropertyChanged("D_Delai"); } } }
		public System.Nullable<Int16> D_OuvCompte { get { return d_ouvcompte; } set { if ((d_ouvcompte != value) || IsInitializing) { d_ouvcompte = value; OnPropertyChanged("D_OuvCompte"); } } }
		public System.Nullable<Int16> D_Budget { get { return d_budget; } set { if ((d_budget != value) || IsInitializing) { d_budget = value; OnPropertyChanged("D_Budget"); } } }
		public System.Nullable<Int16> D_SuppEc { get { return d_suppec; } set { if ((d_suppec != value) || IsInitializing) { d_suppec = value; OnPropertyChanged("D_SuppEc"); } } }
		public System.Nullable<Int16> D_RegTaxe { get { return d_regtaxe; } set { if ((d_regtaxe != value) || IsInitializing) { d_regtaxe = value; OnPropertyChanged("D_RegTaxe"); } } }
		public System.Nullable<Int16> D_Ventil { get { return d_ventil; } set { if ((d_ventil != value) || IsInitializing) { d_ventil = value; OnPropertyChanged("D_Ventil"); } } }
		public System.Nullable<Int16> D_Edi { get { return d_edi; } set { if ((d_edi != value) || IsInitializing) { d_edi = value; OnPropertyChanged("D_Edi"); } } }
		public System.Nullable<Int16> D_Archivage01 { get { return d_archivage01; } set { if ((d_archivage01 != value) || IsInitializing) { d_archivage01 = value; OnPropertyChanged("D_Archivage01"); } } }
		public System.Nullable<Int16> D_Archivage02 { get { return d_archivage02; } set { if ((d_archivage02 != value) || IsInitializing) { d_archivage02 = value; OnPropertyChanged("D_Archivage02"); } } }
		public System.Nullable<Int16> D_Archivage03 { get { return d_archivage03; } set { if ((d_archivage03 != value) || IsInitializing) { d_archivage03 = value; OnPropertyChanged("D_Archivage03"); } } }
		public System.Nullable<Int16> D_Archivage04 { get { return d_archivage04; } set { if ((d_archivage04 != value) || IsInitializing) { d_archivage04 = value; OnPropertyChanged("D_Archivage04"); } } }
		public System.Nullable<Int16> D_Archivage05 { get { return d_archivage05; } set { if ((d_archivage05 != value) || IsInitializing) { d_archivage05 = value; OnPropertyChanged("D_Archivage05"); } } }
		public System.Nullable<Int16> D_RBSupp { get { return d_rbsupp; } set { if ((d_rbsupp != value) || IsInitializing) { d_rbsupp = value; OnPropertyChanged("D_RBSupp"); } } }
		public System.Nullable<Int16> D_MajImport { get { return d_majimport; } set { if ((d_majimport != value) || IsInitializing) { d_majimport = value; OnPropertyChanged("D_MajImport"); } } }
		public System.Nullable<Int16> D_SaisCab { get { return d_saiscab; } set { if ((d_saiscab != value) || IsInitializing) { d_saiscab = value; OnPropertyChanged("D_SaisCab"); } } }
		public System.Nullable<Int16> D_TypeValid { get { return d_typevalid; } set { if ((d_typevalid != value) || IsInitializing) { d_typevalid = value; OnPropertyChanged("D_TypeValid"); } } }
		public System.Nullable<Int16> D_ImpressZero { get { return d_impresszero; } set { if ((d_impresszero != value) || IsInitializing) { d_impresszero = value; OnPropertyChanged("D_ImpressZero"); } } }
		/// <summary>
		/// Setting N_DeviseCompte to the value it already holds while IsInitializing is true still
		/// reassigns the field and raises a report. This is the only case where a same-value
		/// assignment has an effect.
		/// </summary>
		public System.Nullable<Int16> N_DeviseCompte { get { return n_devisecompte; } set { if ((n_devisecompte != value) || IsInitializing) { n_devisecompte = value; OnPropertyChanged("N_DeviseCompte"); } } }
		public System.Nullable<Int16> N_DeviseEquival { get { return n_deviseequival; } set { if ((n_deviseequival != value) || IsInitializing) { n_deviseequival = value; OnPropertyChanged("N_DeviseEquival"); } } }
		public System.Nullable<Int16> D_ANSais { get { return d_ansais; } set { if ((d_ansais != value) || IsInitializing) { d_ansais = value; OnPropertyChanged("D_ANSais"); } } }
		/// <summary>
		/// null != "" is true for strings, so changing JO_NumAN from null to an empty string, or
		/// back, stores and reports, even though both may look blank to a caller.
		/// </summary>
		public String JO_NumAN { get { return jo_numan; } set { if ((jo_numan != value) || IsInitializing) { jo_numan = value; OnPropertyChanged("JO_NumAN"); } } }
		public String CG_NumANOuv { get { return cg_numanouv; } set { if ((cg_numanouv != value) || IsInitializing) { cg_numanouv = value; OnPropertyChanged("CG_NumANOuv"); } } }
		public String CG_NumANBenef { get { return cg_numanbenef; } set { if ((cg_numanbenef != value) || IsInitializing) { cg_numanbenef = value; OnPropertyChanged("CG_NumANBenef"); } } }
		public String CG_NumANPerte { get { return cg_numanperte; } set { if ((cg_numanperte != value) || IsInitializing) { cg_numanperte = value; OnPropertyChanged("CG_NumANPerte"); } } }
		public System.Nullable<Int16> D_TVAEncReg { get { return d_tvaencreg; } set { if ((d_tvaencreg != value) || IsInitializing) { d_tvaencreg = value; OnPropertyChanged("D_TVAEncReg"); } } }
		public System.Nullable<Int16> D_TVAEncAffect { get { return d_tvaencaffect; } set { if ((d_tvaencaffect != value) || IsInitializing) { d_tvaencaffect = value; OnPropertyChanged("D_TVAEncAffect"); } } }
		public System.Nullable<Int16> D_DeviseEq { get { return d_deviseeq; } set { if ((d_deviseeq != value) || IsInitializing) { d_deviseeq = value; OnPropertyChanged("D_DeviseEq"); } } }
		public System.Nullable<Int16> D_AnAffect { get { return d_anaffect; } set { if ((d_anaffect != value) || IsInitializing) { d_anaffect = value; OnPropertyChanged("D_AnAffect"); } } }
		public System.Nullable<Int16> D_ReglPiece { get { return d_reglpiece; } set { if ((d_reglpiece != value) || IsInitializing) { d_reglpiece = value; OnPropertyChanged("D_ReglPiece"); } } }
		public System.Nullable<Int16> D_ExtNeg { get { return d_extneg; } set { if ((d_extneg != value) || IsInitializing) { d_extneg = value; OnPropertyChanged("D_ExtNeg"); } } }
		public System.Nullable<Int16> D_RapproDevise { get { return d_rapprodevise; } set { if ((d_rapprodevise != value) || IsInitializing) { d_rapprodevise = value; OnPropertyChanged("D_RapproDevise"); } } }
		public System.Nullable<Int16> D_ImportEqJo { get { return d_importeqjo; } set { if ((d_importeqjo != value) || IsInitializing) { d_importeqjo = value; OnPropertyChanged("D_ImportEqJo"); } } }
		public System.Nullable<Int16> D_ImportEqAn { get { return d_importeqan; } set { if ((d_importeqan != value) || IsInitializing) { d_importeqan = value; OnPropertyChanged("D_ImportEqAn"); } } }
		public String CG_NumImportDebit { get { return cg_numimportdebit; } set { if ((cg_numimportdebit != value) || IsInitializing) { cg_numimportdebit = value; OnPropertyChanged("CG_NumImportDebit"); } } }
		public String CG_NumImportCredit { get { return cg_numimportcredit; } set { if ((cg_numimportcredit != value) || IsInitializing) { cg_numimportcredit = value; OnPropertyChanged("CG_NumImportCredit"); } } }
		public System.Nullable<Int16> N_Analytique { get { return n_analytique; } set { if ((n_analytique != value) || IsInitializing) { n_analytique = value; OnPropertyChanged("N_Analytique"); } } }
		public String D_NumDoss { get { return d_numdoss; } set { if ((d_numdoss != value) || IsInitializing) { d_numdoss = value; OnPropertyChanged("D_NumDoss"); } } }
		public String D_EMail { get { return d_email; } set { if ((d_email != value) || IsInitializing) { d_email = value; OnPropertyChanged("D_EMail"); } } }
		public String D_EMailExpert { get { return d_emailexpert; } set { if ((d_emailexpert != value) || IsInitializing) { d_emailexpert = value; OnPropertyChanged("D_EMailExpert"); } } }
		public String D_Expert { get { return d_expert; } set { if ((d_expert != value) || IsInitializing) { d_expert = value; OnPropertyChanged("D_Expert"); } } }
		public String D_Telephone { get { return d_telephone; } set { if ((d_telephone != value) || IsInitializing) { d_telephone = value; OnPropertyChanged("D_Telephone"); } } }
		public String D_Telecopie { get { return d_telecopie; } set { if ((d_telecopie != value) || IsInitializing) { d_telecopie = value; OnPropertyChanged("D_Telecopie"); } } }
		public String D_EMailSoc { get { return d_emailsoc; } set { if ((d_emailsoc != value) || IsInitializing) { d_emailsoc = value; OnPropertyChanged("D_EMailSoc"); } } }
		public String D_Site { get { return d_site; } set { if ((d_site != value) || IsInitializing) { d_site = value; OnPropertyChanged("D_Site"); } } }
		public System.Nullable<Int16> D_AppelTiers { get { return d_appeltiers; } set { if ((d_appeltiers != value) || IsInitializing) { d_appeltiers = value; OnPropertyChanged("D_AppelTiers"); } } }
		public System.Nullable<Int16> D_AppelSection { get { return d_appelsection; } set { if ((d_appelsection != value) || IsInitializing) { d_appelsection = value; OnPropertyChanged("D_AppelSection"); } } }
		public System.Nullable<Int16> D_ProtPiece { get { return d_protpiece; } set { if ((d_protpiece != value) || IsInitializing) { d_protpiece = value; OnPropertyChanged("D_ProtPiece"); } } }
		public System.Nullable<Int16> D_NumCont { get { return d_numcont; } set { if ((d_numcont != value) || IsInitializing) { d_numcont = value; OnPropertyChanged("D_NumCont"); } } }
		/// <summary>
		/// D_DateClot is a single date with no numbered partner. The Kind rule for DateTime
		/// equality applies to it as well.
		/// </summary>
		public System.Nullable<DateTime> D_DateClot { get { return d_dateclot; } set { if ((d_dateclot != value) || IsInitializing) { d_dateclot = value; OnPropertyChanged("D_DateClot"); } } }
		public System.Nullable<Int16> D_CompteGTotal { get { return d_comptegtotal; } set { if ((d_comptegtotal != value) || IsInitializing) { d_comptegtotal = value; OnPropertyChanged("D_CompteGTotal"); } } }
		public System.Nullable<Int16> D_RapproRecherche { get { return d_rapprorecherche; } set { if ((d_rapprorecherche != value) || IsInitializing) { d_rapprorecherche = value; OnPropertyChanged("D_RapproRecherche"); } } }
		/// <summary>
		/// Decimal != compares numeric value and ignores scale. If D_RapproEcart holds 1.0m and is
		/// set to 1.00m while IsInitializing is false, the values compare equal, so the field keeps
		/// 1.0m and nothing is reported. Any later formatting then uses the older scale.
		/// </summary>
		public System.Nullable<decimal> D_RapproEcart { get { return d_rapproecart; } set { if ((d_rapproecart != value) || IsInitializing) { d_rapproecart = value; OnPropertyChanged("D_RapproEcart"); } } }
		public String CG_NumRappro { get { return cg_numrappro; } set { if ((cg_numrappro != value) || IsInitializing) { cg_numrappro = value; OnPropertyChanged("CG_NumRappro"); } } }
		public System.Nullable<Int16> D_RapproContrepartie { get { return d_rapprocontrepartie; } set { if ((d_rapprocontrepartie != value) || IsInitializing) { d_rapprocontrepartie = value; OnPropertyChanged("D_RapproContrepartie"); } } }
		public System.Nullable<Int16> D_ComSens { get { return d_comsens; } set { if ((d_comsens != value) || IsInitializing) { d_comsens = value; OnPropertyChanged("D_ComSens"); } } }
		public System.Nullable<Int16> D_ComType { get { return d_comtype; } set { if ((d_comtype != value) || IsInitializing) { d_comtype = value; OnPropertyChanged("D_ComType"); } } }
		public System.Nullable<Int16> D_ComMoyen { get { return d_commoyen; } set { if ((d_commoyen != value) || IsInitializing) { d_commoyen = value; OnPropertyChanged("D_ComMoyen"); } } }
		public System.Nullable<Int16> D_ComSoft { get { return d_comsoft; } set { if ((d_comsoft != value) || IsInitializing) { d_comsoft = value; OnPropertyChanged("D_ComSoft"); } } }
		public String D_ComCodeExpert { get { return d_comcodeexpert; } set { if ((d_comcodeexpert != value) || IsInitializing) { d_comcodeexpert = value; OnPropertyChanged("D_ComCodeExpert"); } } }
		public System.Nullable<DateTime> D_ComDateSynchro { get { return d_comdatesynchro; } set { if ((d_comdatesynchro != value) || IsInitializing) { d_comdatesynchro = value; OnPropertyChanged("D_ComDateSynchro"); } } }
		/// <summary>
		/// Nullable&lt;Guid&gt; treats Guid.Empty and null as different. Assigning Guid.Empty after
		/// Initialize therefore stores and reports, because Initialize leaves null here.
		/// </summary>
		public System.Nullable<Guid> D_ComGUID { get { return d_comguid; } set { if ((d_comguid != value) || IsInitializing) { d_comguid = value; OnPropertyChanged("D_ComGUID"); } } }
		public System.Nullable<Int16> D_RapproTypeEcart { get { return d_rapprotypeecart; } set { if ((d_rapprotypeecart != value) || IsInitializing) { d_rapprotypeecart = value; OnPropertyChanged("D_RapproTypeEcart"); } } }
		public System.Nullable<Int16> D_RapproReport { get { return d_rapproreport; } set { if ((d_rapproreport != value) || IsInitializing) { d_rapproreport = value; OnPropertyChanged("D_RapproReport"); } } }
		public String JO_NumRapproEscCl { get { return jo_numrapproesccl; } set { if ((jo_numrapproesccl != value) || IsInitializing) { jo_numrapproesccl = value; OnPropertyChanged("JO_NumRapproEscCl"); } } }
		/// <summary>
		/// Nullable&lt;Int32&gt; follows the same lifted comparison as the Int16 properties: null
		/// differs from 0, and equal numbers are skipped unless IsInitializing is true.
		/// </summary>
		public System.Nullable<Int32> PI_NoRapproEscCl { get { return pi_norapproesccl; } set { if ((pi_norapproesccl != value) || IsInitializing) { pi_norapproesccl = value; OnPropertyChanged("PI_NoRapproEscCl"); } } }
		public String JO_NumRapproEscFr { get { return jo_numrapproescfr; } set { if ((jo_numrapproescfr != value) || IsInitializing) { jo_numrapproescfr = value; OnPropertyChanged("JO_NumRapproEscFr"); } } }
		public System.Nullable<Int32> PI_NoRapproEscFr { get { return pi_norapproescfr; } set { if ((pi_norapproescfr != value) || IsInitializing) { pi_norapproescfr = value; OnPropertyChanged("PI_NoRapproEscFr"); } } }
		public System.Nullable<Int16> D_GestionIFRS { get { return d_gestionifrs; } set { if ((d_gestionifrs != value) || IsInitializing) { d_gestionifrs = value; OnPropertyChanged("D_GestionIFRS"); } } }
		public System.Nullable<Int16> D_SaisieIFRS { get { return d_saisieifrs; } set { if ((d_saisieifrs != value) || IsInitializing) { d_saisieifrs = value; OnPropertyChanged("D_SaisieIFRS"); } } }
		public System.Nullable<Int16> N_AnalytiqueIFRS { get { return n_analytiqueifrs; } set { if ((n_analytiqueifrs != value) || IsInitializing) { n_analytiqueifrs = value; OnPropertyChanged("N_AnalytiqueIFRS"); } } }
		public String JA_NumAN { get { return ja_numan; } set { if ((ja_numan != value) || IsInitializing) { ja_numan = value; OnPropertyChanged("JA_NumAN"); } } }
		public String JO_NumANIFRS { get { return jo_numanifrs; } set { if ((jo_numanifrs != value) || IsInitializing) { jo_numanifrs = value; OnPropertyChanged("JO_NumANIFRS"); } } }
		public String JA_NumANIFRS { get { return ja_numanifrs; } set { if ((ja_numanifrs != value) || IsInitializing) { ja_numanifrs = value; OnPropertyChanged("JA_NumANIFRS"); } } }
		/// <summary>
		/// Another decimal property. The same scale rule as D_RapproEcart applies, so 10m set over
		/// 10.000m leaves 10.000m stored.
		/// </summary>
		public System.Nullable<decimal> D_RappelSoldeMin { get { return d_rappelsoldemin; } set { if ((d_rappelsoldemin != value) || IsInitializing) { d_rappelsoldemin = value; OnPropertyChanged("D_RappelSoldeMin"); } } }
		public System.Nullable<Int16> D_ImportVentil { get { return d_importventil; } set { if ((d_importventil != value) || IsInitializing) { d_importventil = value; OnPropertyChanged("D_ImportVentil"); } } }
		public System.Nullable<decimal> D_PenalTaux { get { return d_penaltaux; } set { if ((d_penaltaux != value) || IsInitializing) { d_penaltaux = value; OnPropertyChanged("D_PenalTaux"); } } }
		public System.Nullable<Int16> D_PenalImputation { get { return d_penalimputation; } set { if ((d_penalimputation != value) || IsInitializing) { d_penalimputation = value; OnPropertyChanged("D_PenalImputation"); } } }
		public String JO_NumPenal { get { return jo_numpenal; } set { if ((jo_numpenal != value) || IsInitializing) { jo_numpenal = value; OnPropertyChanged("JO_NumPenal"); } } }
		public System.Nullable<Int32> PI_NoPenal { get { return pi_nopenal; } set { if ((pi_nopenal != value) || IsInitializing) { pi_nopenal = value; OnPropertyChanged("PI_NoPenal"); } } }
		public String JO_NumImpayes { get { return jo_numimpayes; } set { if ((jo_numimpayes != value) || IsInitializing) { jo_numimpayes = value; OnPropertyChanged("JO_NumImpayes"); } } }
		public System.Nullable<Int32> PI_NoImpayes { get { return pi_noimpayes; } set { if ((pi_noimpayes != value) || IsInitializing) { pi_noimpayes = value; OnPropertyChanged("PI_NoImpayes"); } } }
		public System.Nullable<Int16> D_ImpressFactRef { get { return d_impressfactref; } set { if ((d_impressfactref != value) || IsInitializing) { d_impressfactref = value; OnPropertyChanged("D_ImpressFactRef"); } } }
		public System.Nullable<decimal> D_SeuilTVA { get { return d_seuiltva; } set { if ((d_seuiltva != value) || IsInitializing) { d_seuiltva = value; OnPropertyChanged("D_SeuilTVA"); } } }
		public System.Nullable<Int16> D_NotSaisieSommeil { get { return d_notsaisiesommeil; } set { if ((d_notsaisiesommeil != value) || IsInitializing) { d_notsaisiesommeil = value; OnPropertyChanged("D_NotSaisieSommeil"); } } }
		public System.Nullable<Int16> D_NormeDGI { get { return d_normedgi; } set { if ((d_normedgi != value) || IsInitializing) { d_normedgi = value; OnPropertyChanged("D_NormeDGI"); } } }
		public System.Nullable<DateTime> D_ArchivePeriod { get { return d_archiveperiod; } set { if ((d_archiveperiod != value) || IsInitializing) { d_archiveperiod = value; OnPropertyChanged("D_ArchivePeriod"); } } }
		/// <summary>
		/// The five numbered properties each report their own name. Setting several of them
		/// produces one report per changed property, in the order they are assigned.
		/// </summary>
		public System.Nullable<Int32> D_ECNoCloture01 { get { return d_ecnocloture01; } set { if ((d_ecnocloture01 != value) || IsInitializing) { d_ecnocloture01 = value; OnPropertyChanged("D_ECNoCloture01"); } } }
		public System.Nullable<Int32> D_ECNoCloture02 { get { return d_ecnocloture02; } set { if ((d_ecnocloture02 != value) || IsInitializing) { d_ecnocloture02 = value; OnPropertyChanged("D_ECNoCloture02"); } } }
		public System.Nullable<Int32> D_ECNoCloture03 { get { return d_ecnocloture03; } set { if ((d_ecnocloture03 != value) || IsInitializing) { d_ecnocloture03 = value; OnPropertyChanged("D_ECNoCloture03"); } } }
		public System.Nullable<Int32> D_ECNoCloture04 { get { return d_ecnocloture04; } set { if ((d_ecnocloture04 != value) || IsInitializing) { d_ecnocloture04 = value; OnPropertyChanged("D_ECNoCloture04"); } } }
		public System.Nullable<Int32> D_ECNoCloture05 { get { return d_ecnocloture05; } set { if ((d_ecnocloture05 != value) || IsInitializing) { d_ecnocloture05 = value; OnPropertyChanged("D_ECNoCloture05"); } } }
		public System.Nullable<DateTime> D_CloturePeriod { get { return d_clotureperiod; } set { if ((d_clotureperiod != value) || IsInitializing) { d_clotureperiod = value; OnPropertyChanged("D_CloturePeriod"); } } }
		public System.Nullable<Int16> D_MaterialPiece { get { return d_materialpiece; } set { if ((d_materialpiece != value) || IsInitializing) { d_materialpiece = value; OnPropertyChanged("D_MaterialPiece"); } } }
		public System.Nullable<Int16> D_BudgetAn { get { return d_budgetan; } set { if ((d_budgetan != value) || IsInitializing) { d_budgetan = value; OnPropertyChanged("D_BudgetAn"); } } }
		public System.Nullable<decimal> D_Capital { get { return d_capital; } set { if ((d_capital != value) || IsInitializing) { d_capital = value; OnPropertyChanged("D_Capital"); } } }
		public String D_FormeJuridique { get { return d_formejuridique; } set { if ((d_formejuridique != value) || IsInitializing) { d_formejuridique = value; OnPropertyChanged("D_FormeJuridique"); } } }
		/// <summary>
		/// This is the last property. Its decimal value follows the scale rule described at
		/// D_RapproEcart.
		/// </summary>
		public System.Nullable<decimal> D_ForfaitImpayes { get { return d_forfaitimpayes; } set { if ((d_forfaitimpayes != value) || IsInitializing) { d_forfaitimpayes = value; OnPropertyChanged("D_ForfaitImpayes"); } } }
		/// <summary>
		/// Resets every property through its setter in declaration order, so each reset is subject
		/// to the same comparison. When IsInitializing is false, properties that already hold their
		/// default stay silent and keep their current field value. This includes a decimal's scale
		/// or a DateTime's Kind that compares equal to the default. When IsInitializing is true,
		/// every line both assigns and reports.
		/// </summary>
		public override void Initialize()
		{
			// Strings reset to null, not an empty string. A string that is already null is skipped
			// when IsInitializing is false.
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
			// Dates reset to SqlSmallDateTime.MinValue, not to null, so after Initialize a reader
			// sees a value present. Any check for a missing date must compare against
			// SqlSmallDateTime.MinValue rather than test HasValue.
			D_DebutExo01 = SqlSmallDateTime.MinValue;
			D_DebutExo02 = SqlSmallDateTime.MinValue;
			D_DebutExo03 = SqlSmallDateTime.MinValue;
			D_DebutExo04 = SqlSmallDateTime.MinValue;
			D_DebutExo05 = SqlSmallDateTime.MinValue;
			D_FinExo01 = SqlSmallDateTime.MinValue;
			D_FinExo02 = SqlSmallDateTime.MinValue;
			D_FinExo03 = SqlSmallDateTime.MinValue;
			D_FinExo04 = SqlSmallDateTime.MinValue;
			D_FinExo05 = SqlSmallDateTime.MinValue;
			// The int literal 0 is a constant that fits Int16, so it converts implicitly to
			// Nullable<Int16>. A literal outside the Int16 range would not compile here.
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
			D_Edi = 0;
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
			// These strings also go to null. A caller that treats an empty string as unset must
			// handle null too, since that is what Initialize leaves.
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
			// D_DateClot uses the same minimum-date reset as the numbered start and end dates.
			D_DateClot = SqlSmallDateTime.MinValue;
			D_CompteGTotal = 0;
			D_RapproRecherche = 0;
			// Stores 0m with scale 0. If the field already held 0.00m and IsInitializing is false,
			// the setter sees equal values and leaves 0.00m in place.
			D_RapproEcart = 0;
			CG_NumRappro = null;
			D_RapproContrepartie = 0;
			D_ComSens = 0;
			D_ComType = 0;
			D_ComMoyen = 0;
			D_ComSoft = 0;
			D_ComCodeExpert = null;
			D_ComDateSynchro = SqlSmallDateTime.MinValue;
			// This is the only non-string property reset to null. After this line,
			// D_ComGUID.HasValue is false, while every non-string property reset elsewhere in this
			// method holds a value.
			D_ComGUID = null;
			D_RapproTypeEcart = 0;
			D_RapproReport = 0;
			JO_NumRapproEscCl = null;
			// 0 converts to Nullable<Int32>. The jo_ string on the line before is nulled, but this
			// number is zeroed, so the pair ends with mixed defaults.
			PI_NoRapproEscCl = 0;
			JO_NumRapproEscFr = null;
			PI_NoRapproEscFr = 0;
			D_GestionIFRS = 0;
			D_SaisieIFRS = 0;
			N_AnalytiqueIFRS = 0;
			JA_NumAN = null;
			JO_NumANIFRS = null;
			JA_NumANIFRS = null;
			// Each decimal resets to 0m, subject to the scale rule at D_RapproEcart.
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
			D_NormeDGI = 0;
			// D_ArchivePeriod uses the same SqlSmallDateTime.MinValue reset as the other dates,
			// not null.
			D_ArchivePeriod = SqlSmallDateTime.MinValue;
			// The five numbered Int32 values are zeroed one at a time. Each raises its own report
			// when it changes or when IsInitializing is true.
			D_ECNoCloture01 = 0;
			D_ECNoCloture02 = 0;
			D_ECNoCloture03 = 0;
			D_ECNoCloture04 = 0;
			D_ECNoCloture05 = 0;
			// D_CloturePeriod is a date and so is reset to SqlSmallDateTime.MinValue, like
			// D_ArchivePeriod above.
			D_CloturePeriod = SqlSmallDateTime.MinValue;
			D_MaterialPiece = 0;
			D_BudgetAn = 0;
			D_Capital = 0;
			D_FormeJuridique = null;
			// This is the final reset. Afterwards every property holds its default, apart from a
			// decimal scale or DateTime Kind that compared equal and was kept. Reports, when
			// raised, have arrived in the order of these lines.
			D_ForfaitImpayes = 0;
		}
}
}
