/*
 * Keeps one flat record as private backing fields behind public properties. Each setter writes its
 * field and then calls the inherited OnPropertyChanged with the property's own name, so whatever
 * listens through SageObjectV1 hears of every stored change. A setter skips both steps when the
 * new value equals the stored one, unless the inherited IsInitializing flag is true; then it
 * stores and notifies anyway. Initialize overrides a base member and pushes a fixed default
 * through every property in declaration order, so a reset takes the same compare-and-notify path
 * as any other write. Beyond this the class holds no logic: values are only stored and read back.
 */
using System;
using System.Timers;

using System.Xml.Serialization;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	/// <summary>
	/// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged and the
	/// Initialize member overridden below. The notification and reset behaviour described in these
	/// comments rests on how those inherited members behave. Being internal, the type can only be
	/// reached from its own assembly.
	/// </summary>
	internal class F_BANQUE : SageObjectV1
	{

		#region PRIVATE MEMBERS

	/// <summary>
	/// The only plain int field, so it can never be null and already holds 0 on construction. Every
	/// other value-typed field below is nullable and every string field starts as null.
	/// </summary>
	private int bq_no;
  /// <summary>
  /// Free-text fields run from here through bq_abrege. Nothing in this class trims, limits or
  /// validates them, so any length, spacing or casing a caller supplies is kept exactly as given.
  /// </summary>
  private string bq_intitule;
  private string bq_adresse;
  private string bq_complement;
  private string bq_codepostal;
  private string bq_ville;
  private string bq_coderegion;
  private string bq_pays;
  private string bq_contact;
  private string bq_abrege;
  /// <summary>
  /// These nullable shorts start as null on construction, but Initialize sets them to 0. After a
  /// reset, a null here appears only if a caller later assigns null explicitly.
  /// </summary>
  private short? bq_moderemise;
  private short? bq_bordremise;
  /// <summary>
  /// Initialize sets this nullable date to SqlDateTime.MinValue rather than leaving it null. A
  /// non-null value is therefore no sign that a real date was ever entered.
  /// </summary>
  private DateTime? bq_daillydateconv;
  private string bq_daillynatjur;
  private string bq_daillyadresse;
  private string bq_daillycomplement;
  private string bq_daillycodepostal;
  private string bq_daillyville;
  private string bq_daillyrcs;
  /// <summary>
  /// bq_bic and bq_codeident are strings. The bq_do*, bq_vt*, bq_bb* and bq_bi* fields that follow
  /// are nullable shorts, even where their names echo text fields such as adresse or ville, so they
  /// hold small integers rather than the text itself.
  /// </summary>
  private string bq_bic;
  private string bq_codeident;
  private short? bq_achat;
  private short? bq_remise;
  private short? bq_doadresse;
  private short? bq_doville;
  private short? bq_docodepostal;
  private short? bq_dosiret;
  private short? bq_docodeident;
  private short? bq_doagenceville;
  private short? bq_doagencecp;
  private short? bq_dotypeident;
  private short? bq_docle;
  /// <summary>
  /// The bq_vt* shorts run from here to bq_vtinstruction. bq_vtcodeservice and bq_vtimputation
  /// share the prefix but are declared much later, and bq_vtcodeservice is a string, unlike these
  /// shorts.
  /// </summary>
  private short? bq_vtadresse;
  private short? bq_vtville;
  private short? bq_vtcodepostal;
  private short? bq_vtsiret;
  private short? bq_vtpays;
  private short? bq_vtcontrat;
  private short? bq_vtdateachat;
  private short? bq_vttauxchange;
  private short? bq_vtinstruction;
  private short? bq_bbintitule;
  private short? bq_bbbic;
  private short? bq_bbadresse;
  private short? bq_bbville;
  private short? bq_bbcodepostal;
  private short? bq_bbcompte;
  private short? bq_biintitule;
  private short? bq_bibic;
  private short? bq_biadresse;
  private short? bq_biville;
  private short? bq_bicodepostal;
  private short? bq_bipays;
  /// <summary>
  /// Contact strings. Like every string member, they are reset to null by Initialize, not to an
  /// empty string, so readers must handle null here.
  /// </summary>
  private string bq_telephone;
  private string bq_telecopie;
  private string bq_email;
  private string bq_site;
  /// <summary>
  /// The conddecouvertcd fields mix types: typeplafond and basecalcul are shorts, the TR number is
  /// a nullable int, and the taux and the two plafond/marge pairs (01 and 02) are nullable
  /// decimals. A fractional value such as 12.5 fits only the decimal members.
  /// </summary>
  private short? bq_conddecouvertcd_typeplafond;
  private short? bq_conddecouvertcd_basecalcul;
  /// <summary>
  /// A nullable int, wider than the surrounding shorts, so it can hold values above 32767 that a
  /// short field could not.
  /// </summary>
  private int? bq_conddecouverttr_no;
  private decimal? bq_conddecouvertcd_valeurtaux;
  private decimal? bq_conddecouvertcd_plafond01cd_valeurplafond;
  private decimal? bq_conddecouvertcd_plafond01cd_marge;
  private decimal? bq_conddecouvertcd_plafond02cd_valeurplafond;
  private decimal? bq_conddecouvertcd_plafond02cd_marge;
  /// <summary>
  /// The condinteret group pairs a nullable int TR number with shorts and a single decimal taux.
  /// The property over bq_condinterettr_no is named BQ_CondInteretTR_No, without the CI segment its
  /// neighbours carry.
  /// </summary>
  private short? bq_condinteretci_type;
  private int? bq_condinterettr_no;
  private decimal? bq_condinteretci_taux;
  private short? bq_condinteretci_assiette;
  private short? bq_condinteretci_limite;
  private short? bq_condinteretci_basecalcul;
  /// <summary>
  /// bq_condcommissioncc_limite is a nullable int, while bq_condinteretci_limite above is a
  /// nullable short. A value of 40000 fits the first, but cannot be assigned to the second without
  /// a caller-side cast that overflows.
  /// </summary>
  private short? bq_condcommissioncc_type;
  private int? bq_condcommissioncc_limite;
  private decimal? bq_condcommissioncc_taux;
  /// <summary>
  /// Amounts and thresholds in the condfrais group are nullable decimals, while periodicite,
  /// typeexoneration, modeperception and the two assujettva fields are shorts. The class enforces
  /// no ordering between minimumpercu and maximumpercu, so a pair such as 50 and 10 is stored as
  /// given.
  /// </summary>
  private decimal? bq_condfraiscf_commission;
  private decimal? bq_condfraiscf_compte;
  private short? bq_condfraiscf_periodicite;
  private decimal? bq_condfraiscf_seuilexoneration;
  private short? bq_condfraiscf_typeexoneration;
  private decimal? bq_condfraiscf_seuilcrediteur;
  private short? bq_condfraiscf_modeperception;
  private decimal? bq_condfraiscf_montantvariableht;
  private decimal? bq_condfraiscf_minimumpercu;
  private decimal? bq_condfraiscf_maximumpercu;
  private short? bq_condfraiscf_assujettvacommission;
  private short? bq_condfraiscf_assujettvafrais;
  /// <summary>
  /// Transmission-related text fields. They are stored verbatim, with no format check on the
  /// content.
  /// </summary>
  private string bq_transemailenvoi;
  private string bq_transsite;
  /// <summary>
  /// The format shorts are split across the declaration: bq_formatvir and bq_formatvirinter are
  /// here, while bq_formatprel, the two version fields and the extr pair come after the hour slots.
  /// </summary>
  private short? bq_formatvir;
  private short? bq_formatvirinter;
  /// <summary>
  /// Twelve numbered slots, 01 through 12, follow. Each has two nullable short day fields and two
  /// string hour fields. Because the hours are strings, a time such as 14:30 is stored as whatever
  /// text the caller gives, with no parsing or range check.
  /// </summary>
  private short? bq_delaiheure01dh_jourteletrans;
  private short? bq_delaiheure01dh_jourfichier;
  private string bq_delaiheure01dh_heureteletrans;
  private string bq_delaiheure01dh_heurefichier;
  private short? bq_delaiheure02dh_jourteletrans;
  private short? bq_delaiheure02dh_jourfichier;
  private string bq_delaiheure02dh_heureteletrans;
  private string bq_delaiheure02dh_heurefichier;
  private short? bq_delaiheure03dh_jourteletrans;
  private short? bq_delaiheure03dh_jourfichier;
  private string bq_delaiheure03dh_heureteletrans;
  private string bq_delaiheure03dh_heurefichier;
  private short? bq_delaiheure04dh_jourteletrans;
  private short? bq_delaiheure04dh_jourfichier;
  private string bq_delaiheure04dh_heureteletrans;
  private string bq_delaiheure04dh_heurefichier;
  private short? bq_delaiheure05dh_jourteletrans;
  private short? bq_delaiheure05dh_jourfichier;
  private string bq_delaiheure05dh_heureteletrans;
  private string bq_delaiheure05dh_heurefichier;
  private short? bq_delaiheure06dh_jourteletrans;
  private short? bq_delaiheure06dh_jourfichier;
  private string bq_delaiheure06dh_heureteletrans;
  private string bq_delaiheure06dh_heurefichier;
  private short? bq_delaiheure07dh_jourteletrans;
  private short? bq_delaiheure07dh_jourfichier;
  private string bq_delaiheure07dh_heureteletrans;
  private string bq_delaiheure07dh_heurefichier;
  private short? bq_delaiheure08dh_jourteletrans;
  private short? bq_delaiheure08dh_jourfichier;
  private string bq_delaiheure08dh_heureteletrans;
  private string bq_delaiheure08dh_heurefichier;
  private short? bq_delaiheure09dh_jourteletrans;
  private short? bq_delaiheure09dh_jourfichier;
  private string bq_delaiheure09dh_heureteletrans;
  private string bq_delaiheure09dh_heurefichier;
  private short? bq_delaiheure10dh_jourteletrans;
  private short? bq_delaiheure10dh_jourfichier;
  private string bq_delaiheure10dh_heureteletrans;
  private string bq_delaiheure10dh_heurefichier;
  private short? bq_delaiheure11dh_jourteletrans;
  private short? bq_delaiheure11dh_jourfichier;
  private string bq_delaiheure11dh_heureteletrans;
  private string bq_delaiheure11dh_heurefichier;
  private short? bq_delaiheure12dh_jourteletrans;
  private short? bq_delaiheure12dh_jourfichier;
  private string bq_delaiheure12dh_heureteletrans;
  private string bq_delaiheure12dh_heurefichier;
  /// <summary>
  /// A string among otherwise short-typed bq_vt* members. It follows the string comparison rules
  /// rather than the nullable-short ones.
  /// </summary>
  private string bq_vtcodeservice;
  private short? bq_formatprel;
  private short? bq_formatprelversion;
  private short? bq_formatvirversion;
  /// <summary>
  /// The four cg_ fields use a different prefix from the bq_ ones but are plain strings with the
  /// same null default after a reset.
  /// </summary>
  private string cg_numfraisopcvm;
  private string cg_numtvaopcvm;
  private string cg_nummoinsvalueopcvm;
  private string cg_numplusvalueopcvm;
  /// <summary>
  /// Declared apart from the other bq_vt* shorts, yet reset to 0 like them.
  /// </summary>
  private short? bq_vtimputation;
  private string bq_modeleparam;
  /// <summary>
  /// The cb group holds a creator string, two nullable dates and a nullable Guid. Initialize gives
  /// the dates the SqlDateTime.MinValue sentinel but the Guid null.
  /// </summary>
  private string cbcreateur;
  private DateTime? cbmodification;
  private DateTime? cbcreation;
  private Guid? cbcreationuser;
  /// <summary>
  /// The extr format pair is declared last, after the cb fields, and is reset last by Initialize as
  /// well.
  /// </summary>
  private short? bq_formatextr;
  private short? bq_formatextrversion;

		#endregion

		#region PUBLIC PROPERTIES

	/// <summary>
	/// The only property whose type cannot hold null. On a fresh instance, assigning 0 compares 0
	/// with 0, so it neither stores nor notifies unless IsInitializing is true.
	/// </summary>
	public int BQ_No
	{
	get
	{
	    return this.bq_no;
	}
	set
	{
	    // Every property uses this guard. The || lets IsInitializing force a write even when the
	    // values match. Example: with bq_no at 7, setting 7 does nothing while IsInitializing is
	    // false, but stores 7 again and raises BQ_No while it is true.
	    if (this.bq_no != value || this.IsInitializing)
	    {
						// The field is written before notifying, so a handler that reads BQ_No
						// from inside the change callback sees the new value rather than the old
						// one. Swapping these two lines would hand listeners stale data.
						this.bq_no = value;
						// The name is a literal string rather than nameof. Renaming the property
						// without editing this text would leave listeners receiving the old name,
						// and the same holds in every setter below.
						this.OnPropertyChanged("BQ_No");
	    }
	}
	}
	    
	/// <summary>
	/// The string != compares content ordinally and is case-sensitive. Changing "abc" to "ABC"
	/// stores and notifies, while assigning an equal string held in a different instance does
	/// nothing.
	/// </summary>
	public string BQ_Intitule
	{
	get
	{
	    return this.bq_intitule;
	}
	set
	{
	    if (this.bq_intitule != value || this.IsInitializing)
	    {
						this.bq_intitule = value;
						this.OnPropertyChanged("BQ_Intitule");
	    }
	}
	}
	    
	/// <summary>
	/// Null and the empty string are different values under this comparison. Going from null to ""
	/// stores and raises BQ_Adresse, and going back from "" to null does so again.
	/// </summary>
	public string BQ_Adresse
	{
	get
	{
	    return this.bq_adresse;
	}
	set
	{
	    if (this.bq_adresse != value || this.IsInitializing)
	    {
						this.bq_adresse = value;
						this.OnPropertyChanged("BQ_Adresse");
	    }
	}
	}
	    
	public string BQ_Complement
	{
	get
	{
	    return this.bq_complement;
	}
	set
	{
	    if (this.bq_complement != value || this.IsInitializing)
	    {
						this.bq_complement = value;
						this.OnPropertyChanged("BQ_Complement");
	    }
	}
	}
	    
	/// <summary>
	/// Stored as text, so leading zeros survive: "01000" and "1000" are different values, and
	/// switching between them notifies.
	/// </summary>
	public string BQ_CodePostal
	{
	get
	{
	    return this.bq_codepostal;
	}
	set
	{
	    if (this.bq_codepostal != value || this.IsInitializing)
	    {
						this.bq_codepostal = value;
						this.OnPropertyChanged("BQ_CodePostal");
	    }
	}
	}
	    
	public string BQ_Ville
	{
	get
	{
	    return this.bq_ville;
	}
	set
	{
	    if (this.bq_ville != value || this.IsInitializing)
	    {
						this.bq_ville = value;
						this.OnPropertyChanged("BQ_Ville");
	    }
	}
	}
	    
	public string BQ_CodeRegion
	{
	get
	{
	    return this.bq_coderegion;
	}
	set
	{
	    if (this.bq_coderegion != value || this.IsInitializing)
	    {
						this.bq_coderegion = value;
						this.OnPropertyChanged("BQ_CodeRegion");
	    }
	}
	}
	    
	public string BQ_Pays
	{
	get
	{
	    return this.bq_pays;
	}
	set
	{
	    if (this.bq_pays != value || this.IsInitializing)
	    {
						this.bq_pays = value;
						this.OnPropertyChanged("BQ_Pays");
	    }
	}
	}
	    
	public string BQ_Contact
	{
	get
	{
	    return this.bq_contact;
	}
	set
	{
	    if (this.bq_contact != value || this.IsInitializing)
	    {
						this.bq_contact = value;
						this.OnPropertyChanged("BQ_Contact");
	    }
	}
	}
	    
	public string BQ_Abrege
	{
	get
	{
	    return this.bq_abrege;
	}
	set
	{
	    if (this.bq_abrege != value || this.IsInitializing)
	    {
						this.bq_abrege = value;
						this.OnPropertyChanged("BQ_Abrege");
	    }
	}
	}
	    
	/// <summary>
	/// For nullable shorts the lifted != treats null and 0 as different and two nulls as equal.
	/// Going from null to 0 notifies; going from null to null does not.
	/// </summary>
	public short? BQ_ModeRemise
	{
	get
	{
	    return this.bq_moderemise;
	}
	set
	{
	    if (this.bq_moderemise != value || this.IsInitializing)
	    {
						this.bq_moderemise = value;
						this.OnPropertyChanged("BQ_ModeRemise");
	    }
	}
	}
	    
	public short? BQ_BordRemise
	{
	get
	{
	    return this.bq_bordremise;
	}
	set
	{
	    if (this.bq_bordremise != value || this.IsInitializing)
	    {
						this.bq_bordremise = value;
						this.OnPropertyChanged("BQ_BordRemise");
	    }
	}
	}
	    
	/// <summary>
	/// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with a
	/// different DateTimeKind counts as unchanged, so the stored Kind stays as it was unless
	/// IsInitializing is set.
	/// </summary>
	public DateTime? BQ_DaillyDateConv
	{
	get
	{
	    return this.bq_daillydateconv;
	}
	set
	{
	    if (this.bq_daillydateconv != value || this.IsInitializing)
	    {
						this.bq_daillydateconv = value;
						this.OnPropertyChanged("BQ_DaillyDateConv");
	    }
	}
	}
	    
	public string BQ_DaillyNatJur
	{
	get
	{
	    return this.bq_daillynatjur;
	}
	set
	{
	    if (this.bq_daillynatjur != value || this.IsInitializing)
	    {
						this.bq_daillynatjur = value;
						this.OnPropertyChanged("BQ_DaillyNatJur");
	    }
	}
	}
	    
	public string BQ_DaillyAdresse
	{
	get
	{
	    return this.bq_daillyadresse;
	}
	set
	{
	    if (this.bq_daillyadresse != value || this.IsInitializing)
	    {
						this.bq_daillyadresse = value;
						this.OnPropertyChanged("BQ_DaillyAdresse");
	    }
	}
	}
	    
	public string BQ_DaillyComplement
	{
	get
	{
	    return this.bq_daillycomplement;
	}
	set
	{
	    if (this.bq_daillycomplement != value || this.IsInitializing)
	    {
						this.bq_daillycomplement = value;
						this.OnPropertyChanged("BQ_DaillyComplement");
	    }
	}
	}
	    
	public string BQ_DaillyCodePostal
	{
	get
	{
	    return this.bq_daillycodepostal;
	}
	set
	{
	    if (this.bq_daillycodepostal != value || this.IsInitializing)
	    {
						this.bq_daillycodepostal = value;
						this.OnPropertyChanged("BQ_DaillyCodePostal");
	    }
	}
	}
	    
	public string BQ_DaillyVille
	{
	get
	{
	    return this.bq_daillyville;
	}
	set
	{
	    if (this.bq_daillyville != value || this.IsInitializing)
	    {
						this.bq_daillyville = value;
						this.OnPropertyChanged("BQ_DaillyVille");
	    }
	}
	}
	    
	public string BQ_DaillyRCS
	{
	get
	{
	    return this.bq_daillyrcs;
	}
	set
	{
	    if (this.bq_daillyrcs != value || this.IsInitializing)
	    {
						this.bq_daillyrcs = value;
						this.OnPropertyChanged("BQ_DaillyRCS");
	    }
	}
	}
	    
	/// <summary>
	/// A string property sitting next to the short-typed bq_do*, bq_vt*, bq_bb* and bq_bi* members.
	/// Callers must not assume every BIC-named member shares its type; BQ_BBBIC and BQ_BIBIC below
	/// are nullable shorts.
	/// </summary>
	public string BQ_BIC
	{
	get
	{
	    return this.bq_bic;
	}
	set
	{
	    if (this.bq_bic != value || this.IsInitializing)
	    {
						this.bq_bic = value;
						this.OnPropertyChanged("BQ_BIC");
	    }
	}
	}
	    
	public string BQ_CodeIdent
	{
	get
	{
	    return this.bq_codeident;
	}
	set
	{
	    if (this.bq_codeident != value || this.IsInitializing)
	    {
						this.bq_codeident = value;
						this.OnPropertyChanged("BQ_CodeIdent");
	    }
	}
	}
	    
	/// <summary>
	/// Example for the nullable-short guard: with 1 stored, assigning 1 is ignored, while assigning
	/// null stores null and raises BQ_Achat, because the lifted != returns true when exactly one
	/// side is null.
	/// </summary>
	public short? BQ_Achat
	{
	get
	{
	    return this.bq_achat;
	}
	set
	{
	    if (this.bq_achat != value || this.IsInitializing)
	    {
						this.bq_achat = value;
						this.OnPropertyChanged("BQ_Achat");
	    }
	}
	}
	    
	public short? BQ_Remise
	{
	get
	{
	    return this.bq_remise;
	}
	set
	{
	    if (this.bq_remise != value || this.IsInitializing)
	    {
						this.bq_remise = value;
						this.OnPropertyChanged("BQ_Remise");
	    }
	}
	}
	    
	/// <summary>
	/// The bq_do* block runs from here to BQ_DOCle. All of its members are nullable shorts with
	/// identical setter rules, so a change to one never touches another.
	/// </summary>
	public short? BQ_DOAdresse
	{
	get
	{
	    return this.bq_doadresse;
	}
	set
	{
	    if (this.bq_doadresse != value || this.IsInitializing)
	    {
						this.bq_doadresse = value;
						this.OnPropertyChanged("BQ_DOAdresse");
	    }
	}
	}
	    
	public short? BQ_DOVille
	{
	get
	{
	    return this.bq_doville;
	}
	set
	{
	    if (this.bq_doville != value || this.IsInitializing)
	    {
						this.bq_doville = value;
						this.OnPropertyChanged("BQ_DOVille");
	    }
	}
	}
	    
	public short? BQ_DOCodePostal
	{
	get
	{
	    return this.bq_docodepostal;
	}
	set
	{
	    if (this.bq_docodepostal != value || this.IsInitializing)
	    {
						this.bq_docodepostal = value;
						this.OnPropertyChanged("BQ_DOCodePostal");
	    }
	}
	}
	    
	public short? BQ_DOSiret
	{
	get
	{
	    return this.bq_dosiret;
	}
	set
	{
	    if (this.bq_dosiret != value || this.IsInitializing)
	    {
						this.bq_dosiret = value;
						this.OnPropertyChanged("BQ_DOSiret");
	    }
	}
	}
	    
	public short? BQ_DOCodeIdent
	{
	get
	{
	    return this.bq_docodeident;
	}
	set
	{
	    if (this.bq_docodeident != value || this.IsInitializing)
	    {
						this.bq_docodeident = value;
						this.OnPropertyChanged("BQ_DOCodeIdent");
	    }
	}
	}
	    
	public short? BQ_DOAgenceVille
	{
	get
	{
	    return this.bq_doagenceville;
	}
	set
	{
	    if (this.bq_doagenceville != value || this.IsInitializing)
	    {
						this.bq_doagenceville = value;
						this.OnPropertyChanged("BQ_DOAgenceVille");
	    }
	}
	}
	    
	public short? BQ_DOAgenceCP
	{
	get
	{
	    return this.bq_doagencecp;
	}
	set
	{
	    if (this.bq_doagencecp != value || this.IsInitializing)
	    {
						this.bq_doagencecp = value;
						this.OnPropertyChanged("BQ_DOAgenceCP");
	    }
	}
	}
	    
	public short? BQ_DOTypeIdent
	{
	get
	{
	    return this.bq_dotypeident;
	}
	set
	{
	    if (this.bq_dotypeident != value || this.IsInitializing)
	    {
						this.bq_dotypeident = value;
						this.OnPropertyChanged("BQ_DOTypeIdent");
	    }
	}
	}
	    
	public short? BQ_DOCle
	{
	get
	{
	    return this.bq_docle;
	}
	set
	{
	    if (this.bq_docle != value || this.IsInitializing)
	    {
						this.bq_docle = value;
						this.OnPropertyChanged("BQ_DOCle");
	    }
	}
	}
	    
	/// <summary>
	/// The bq_vt* block begins here. Its members are independent properties, and setting one raises
	/// only its own name.
	/// </summary>
	public short? BQ_VTAdresse
	{
	get
	{
	    return this.bq_vtadresse;
	}
	set
	{
	    if (this.bq_vtadresse != value || this.IsInitializing)
	    {
						this.bq_vtadresse = value;
						this.OnPropertyChanged("BQ_VTAdresse");
	    }
	}
	}
	    
	public short? BQ_VTVille
	{
	get
	{
	    return this.bq_vtville;
	}
	set
	{
	    if (this.bq_vtville != value || this.IsInitializing)
	    {
						this.bq_vtville = value;
						this.OnPropertyChanged("BQ_VTVille");
	    }
	}
	}
	    
	public short? BQ_VTCodePostal
	{
	get
	{
	    return this.bq_vtcodepostal;
	}
	set
	{
	    if (this.bq_vtcodepostal != value || this.IsInitializing)
	    {
						this.bq_vtcodepostal = value;
						this.OnPropertyChanged("BQ_VTCodePostal");
	    }
	}
	}
	    
	public short? BQ_VTSiret
	{
	get
	{
	    return this.bq_vtsiret;
	}
	set
	{
	    if (this.bq_vtsiret != value || this.IsInitializing)
	    {
						this.bq_vtsiret = value;
						this.OnPropertyChanged("BQ_VTSiret");
	    }
	}
	}
	    
	public short? BQ_VTPays
	{
	get
	{
	    return this.bq_vtpays;
	}
	set
	{
	    if (this.bq_vtpays != value || this.IsInitializing)
	    {
						this.bq_vtpays = value;
						this.OnPropertyChanged("BQ_VTPays");
	    }
	}
	}
	    
	public short? BQ_VTContrat
	{
	get
	{
	    return this.bq_vtcontrat;
	}
	set
	{
	    if (this.bq_vtcontrat != value || this.IsInitializing)
	    {
						this.bq_vtcontrat = value;
						this.OnPropertyChanged("BQ_VTContrat");
	    }
	}
	}
	    
	public short? BQ_VTDateAchat
	{
	get
	{
	    return this.bq_vtdateachat;
	}
	set
	{
	    if (this.bq_vtdateachat != value || this.IsInitializing)
	    {
						this.bq_vtdateachat = value;
						this.OnPropertyChanged("BQ_VTDateAchat");
	    }
	}
	}
	    
	public short? BQ_VTTauxChange
	{
	get
	{
	    return this.bq_vttauxchange;
	}
	set
	{
	    if (this.bq_vttauxchange != value || this.IsInitializing)
	    {
						this.bq_vttauxchange = value;
						this.OnPropertyChanged("BQ_VTTauxChange");
	    }
	}
	}
	    
	public short? BQ_VTInstruction
	{
	get
	{
	    return this.bq_vtinstruction;
	}
	set
	{
	    if (this.bq_vtinstruction != value || this.IsInitializing)
	    {
						this.bq_vtinstruction = value;
						this.OnPropertyChanged("BQ_VTInstruction");
	    }
	}
	}
	    
	/// <summary>
	/// The bq_bb* block, from here to BQ_BBCompte, consists entirely of nullable shorts reset to 0
	/// by Initialize.
	/// </summary>
	public short? BQ_BBIntitule
	{
	get
	{
	    return this.bq_bbintitule;
	}
	set
	{
	    if (this.bq_bbintitule != value || this.IsInitializing)
	    {
						this.bq_bbintitule = value;
						this.OnPropertyChanged("BQ_BBIntitule");
	    }
	}
	}
	    
	public short? BQ_BBBIC
	{
	get
	{
	    return this.bq_bbbic;
	}
	set
	{
	    if (this.bq_bbbic != value || this.IsInitializing)
	    {
						this.bq_bbbic = value;
						this.OnPropertyChanged("BQ_BBBIC");
	    }
	}
	}
	    
	public short? BQ_BBAdresse
	{
	get
	{
	    return this.bq_bbadresse;
	}
	set
	{
	    if (this.bq_bbadresse != value || this.IsInitializing)
	    {
						this.bq_bbadresse = value;
						this.OnPropertyChanged("BQ_BBAdresse");
	    }
	}
	}
	    
	public short? BQ_BBVille
	{
	get
	{
	    return this.bq_bbville;
	}
	set
	{
	    if (this.bq_bbville != value || this.IsInitializing)
	    {
						this.bq_bbville = value;
						this.OnPropertyChanged("BQ_BBVille");
	    }
	}
	}
	    
	public short? BQ_BBCodePostal
	{
	get
	{
	    return this.bq_bbcodepostal;
	}
	set
	{
	    if (this.bq_bbcodepostal != value || this.IsInitializing)
	    {
						this.bq_bbcodepostal = value;
						this.OnPropertyChanged("BQ_BBCodePostal");
	    }
	}
	}
	    
	public short? BQ_BBCompte
	{
	get
	{
	    return this.bq_bbcompte;
	}
	set
	{
	    if (this.bq_bbcompte != value || this.IsInitializing)
	    {
						this.bq_bbcompte = value;
						this.OnPropertyChanged("BQ_BBCompte");
	    }
	}
	}
	    
	/// <summary>
	/// The bq_bi* block, from here to BQ_BIPays, consists entirely of nullable shorts reset to 0 by
	/// Initialize.
	/// </summary>
	public short? BQ_BIIntitule
	{
	get
	{
	    return this.bq_biintitule;
	}
	set
	{
	    if (this.bq_biintitule != value || this.IsInitializing)
	    {
						this.bq_biintitule = value;
						this.OnPropertyChanged("BQ_BIIntitule");
	    }
	}
	}
	    
	public short? BQ_BIBIC
	{
	get
	{
	    return this.bq_bibic;
	}
	set
	{
	    if (this.bq_bibic != value || this.IsInitializing)
	    {
						this.bq_bibic = value;
						this.OnPropertyChanged("BQ_BIBIC");
	    }
	}
	}
	    
	public short? BQ_BIAdresse
	{
	get
	{
	    return this.bq_biadresse;
	}
	set
	{
	    if (this.bq_biadresse != value || this.IsInitializing)
	    {
						this.bq_biadresse = value;
						this.OnPropertyChanged("BQ_BIAdresse");
	    }
	}
	}
	    
	public short? BQ_BIVille
	{
	get
	{
	    return this.bq_biville;
	}
	set
	{
	    if (this.bq_biville != value || this.IsInitializing)
	    {
						this.bq_biville = value;
						this.OnPropertyChanged("BQ_BIVille");
	    }
	}
	}
	    
	public short? BQ_BICodePostal
	{
	get
	{
	    return this.bq_bicodepostal;
	}
	set
	{
	    if (this.bq_bicodepostal != value || this.IsInitializing)
	    {
						this.bq_bicodepostal = value;
						this.OnPropertyChanged("BQ_BICodePostal");
	    }
	}
	}
	    
	public short? BQ_BIPays
	{
	get
	{
	    return this.bq_bipays;
	}
	set
	{
	    if (this.bq_bipays != value || this.IsInitializing)
	    {
						this.bq_bipays = value;
						this.OnPropertyChanged("BQ_BIPays");
	    }
	}
	}
	    
	/// <summary>
	/// String contact values are taken exactly as given. No format check is applied, so any text,
	/// including an empty string, is accepted and compared ordinally.
	/// </summary>
	public string BQ_Telephone
	{
	get
	{
	    return this.bq_telephone;
	}
	set
	{
	    if (this.bq_telephone != value || this.IsInitializing)
	    {
						this.bq_telephone = value;
						this.OnPropertyChanged("BQ_Telephone");
	    }
	}
	}
	    
	public string BQ_Telecopie
	{
	get
	{
	    return this.bq_telecopie;
	}
	set
	{
	    if (this.bq_telecopie != value || this.IsInitializing)
	    {
						this.bq_telecopie = value;
						this.OnPropertyChanged("BQ_Telecopie");
	    }
	}
	}
	    
	public string BQ_EMail
	{
	get
	{
	    return this.bq_email;
	}
	set
	{
	    if (this.bq_email != value || this.IsInitializing)
	    {
						this.bq_email = value;
						this.OnPropertyChanged("BQ_EMail");
	    }
	}
	}
	    
	public string BQ_Site
	{
	get
	{
	    return this.bq_site;
	}
	set
	{
	    if (this.bq_site != value || this.IsInitializing)
	    {
						this.bq_site = value;
						this.OnPropertyChanged("BQ_Site");
	    }
	}
	}
	    
	/// <summary>
	/// Nullable short. With 0 stored after a reset, assigning 0 again stays silent, while assigning
	/// null notifies.
	/// </summary>
	public short? BQ_CondDecouvertCD_TypePlafond
	{
	get
	{
	    return this.bq_conddecouvertcd_typeplafond;
	}
	set
	{
	    if (this.bq_conddecouvertcd_typeplafond != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_typeplafond = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_TypePlafond");
	    }
	}
	}
	    
	public short? BQ_CondDecouvertCD_BaseCalcul
	{
	get
	{
	    return this.bq_conddecouvertcd_basecalcul;
	}
	set
	{
	    if (this.bq_conddecouvertcd_basecalcul != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_basecalcul = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_BaseCalcul");
	    }
	}
	}
	    
	/// <summary>
	/// The nullable int lifts != the same way the shorts do, but its range is wider. Example:
	/// 100000 stores here, whereas the shorts top out at 32767.
	/// </summary>
	public int? BQ_CondDecouvertTR_No
	{
	get
	{
	    return this.bq_conddecouverttr_no;
	}
	set
	{
	    if (this.bq_conddecouverttr_no != value || this.IsInitializing)
	    {
						this.bq_conddecouverttr_no = value;
						this.OnPropertyChanged("BQ_CondDecouvertTR_No");
	    }
	}
	}
	    
	/// <summary>
	/// Decimal equality compares numeric value and ignores scale. With 1.5 stored, assigning 1.50
	/// counts as no change and the field keeps 1.5, which matters if the scale is later formatted
	/// as text.
	/// </summary>
	public decimal? BQ_CondDecouvertCD_ValeurTaux
	{
	get
	{
	    return this.bq_conddecouvertcd_valeurtaux;
	}
	set
	{
	    if (this.bq_conddecouvertcd_valeurtaux != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_valeurtaux = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_ValeurTaux");
	    }
	}
	}
	    
	/// <summary>
	/// With 1000 stored, assigning 1000.00 is equal by value, so nothing changes. Assigning null
	/// stores null and raises this property's name, because null != 1000 is true.
	/// </summary>
	public decimal? BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond
	{
	get
	{
	    return this.bq_conddecouvertcd_plafond01cd_valeurplafond;
	}
	set
	{
	    if (this.bq_conddecouvertcd_plafond01cd_valeurplafond != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_plafond01cd_valeurplafond = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond");
	    }
	}
	}
	    
	public decimal? BQ_CondDecouvertCD_Plafond01CD_Marge
	{
	get
	{
	    return this.bq_conddecouvertcd_plafond01cd_marge;
	}
	set
	{
	    if (this.bq_conddecouvertcd_plafond01cd_marge != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_plafond01cd_marge = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_Plafond01CD_Marge");
	    }
	}
	}
	    
	/// <summary>
	/// The 02 plafond pair is stored independently of the 01 pair. No rule relates the two values,
	/// so either may be larger.
	/// </summary>
	public decimal? BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond
	{
	get
	{
	    return this.bq_conddecouvertcd_plafond02cd_valeurplafond;
	}
	set
	{
	    if (this.bq_conddecouvertcd_plafond02cd_valeurplafond != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_plafond02cd_valeurplafond = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond");
	    }
	}
	}
	    
	public decimal? BQ_CondDecouvertCD_Plafond02CD_Marge
	{
	get
	{
	    return this.bq_conddecouvertcd_plafond02cd_marge;
	}
	set
	{
	    if (this.bq_conddecouvertcd_plafond02cd_marge != value || this.IsInitializing)
	    {
						this.bq_conddecouvertcd_plafond02cd_marge = value;
						this.OnPropertyChanged("BQ_CondDecouvertCD_Plafond02CD_Marge");
	    }
	}
	}
	    
	public short? BQ_CondInteretCI_Type
	{
	get
	{
	    return this.bq_condinteretci_type;
	}
	set
	{
	    if (this.bq_condinteretci_type != value || this.IsInitializing)
	    {
						this.bq_condinteretci_type = value;
						this.OnPropertyChanged("BQ_CondInteretCI_Type");
	    }
	}
	}
	    
	/// <summary>
	/// Named BQ_CondInteretTR_No, without the CI segment, and the notification string uses exactly
	/// this name. Listeners filtering on a CI-prefixed name will not see it.
	/// </summary>
	public int? BQ_CondInteretTR_No
	{
	get
	{
	    return this.bq_condinterettr_no;
	}
	set
	{
	    if (this.bq_condinterettr_no != value || this.IsInitializing)
	    {
						this.bq_condinterettr_no = value;
						this.OnPropertyChanged("BQ_CondInteretTR_No");
	    }
	}
	}
	    
	/// <summary>
	/// Decimal taux values keep whatever precision the caller passes. Only a change in numeric
	/// value, not in scale, triggers a store when IsInitializing is false.
	/// </summary>
	public decimal? BQ_CondInteretCI_Taux
	{
	get
	{
	    return this.bq_condinteretci_taux;
	}
	set
	{
	    if (this.bq_condinteretci_taux != value || this.IsInitializing)
	    {
						this.bq_condinteretci_taux = value;
						this.OnPropertyChanged("BQ_CondInteretCI_Taux");
	    }
	}
	}
	    
	public short? BQ_CondInteretCI_Assiette
	{
	get
	{
	    return this.bq_condinteretci_assiette;
	}
	set
	{
	    if (this.bq_condinteretci_assiette != value || this.IsInitializing)
	    {
						this.bq_condinteretci_assiette = value;
						this.OnPropertyChanged("BQ_CondInteretCI_Assiette");
	    }
	}
	}
	    
	public short? BQ_CondInteretCI_Limite
	{
	get
	{
	    return this.bq_condinteretci_limite;
	}
	set
	{
	    if (this.bq_condinteretci_limite != value || this.IsInitializing)
	    {
						this.bq_condinteretci_limite = value;
						this.OnPropertyChanged("BQ_CondInteretCI_Limite");
	    }
	}
	}
	    
	public short? BQ_CondInteretCI_BaseCalcul
	{
	get
	{
	    return this.bq_condinteretci_basecalcul;
	}
	set
	{
	    if (this.bq_condinteretci_basecalcul != value || this.IsInitializing)
	    {
						this.bq_condinteretci_basecalcul = value;
						this.OnPropertyChanged("BQ_CondInteretCI_BaseCalcul");
	    }
	}
	}
	    
	/// <summary>
	/// Nullable short type code for the condcommission group. Its limite partner below is an int?,
	/// not a short?, so the two cannot share a caller-side variable type without conversion.
	/// </summary>
	public short? BQ_CondCommissionCC_Type
	{
	get
	{
	    return this.bq_condcommissioncc_type;
	}
	set
	{
	    if (this.bq_condcommissioncc_type != value || this.IsInitializing)
	    {
						this.bq_condcommissioncc_type = value;
						this.OnPropertyChanged("BQ_CondCommissionCC_Type");
	    }
	}
	}
	    
	/// <summary>
	/// A nullable int, unlike the short-typed limite in the condinteret group, so code copying
	/// between the two needs a narrowing cast that can overflow above 32767.
	/// </summary>
	public int? BQ_CondCommissionCC_Limite
	{
	get
	{
	    return this.bq_condcommissioncc_limite;
	}
	set
	{
	    if (this.bq_condcommissioncc_limite != value || this.IsInitializing)
	    {
						this.bq_condcommissioncc_limite = value;
						this.OnPropertyChanged("BQ_CondCommissionCC_Limite");
	    }
	}
	}
	    
	public decimal? BQ_CondCommissionCC_Taux
	{
	get
	{
	    return this.bq_condcommissioncc_taux;
	}
	set
	{
	    if (this.bq_condcommissioncc_taux != value || this.IsInitializing)
	    {
						this.bq_condcommissioncc_taux = value;
						this.OnPropertyChanged("BQ_CondCommissionCC_Taux");
	    }
	}
	}
	    
	/// <summary>
	/// The condfrais decimals from here to MaximumPercu use value equality. Assigning 0.00 over a
	/// stored 0 is silent, while assigning 0 over null notifies.
	/// </summary>
	public decimal? BQ_CondFraisCF_Commission
	{
	get
	{
	    return this.bq_condfraiscf_commission;
	}
	set
	{
	    if (this.bq_condfraiscf_commission != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_commission = value;
						this.OnPropertyChanged("BQ_CondFraisCF_Commission");
	    }
	}
	}
	    
	public decimal? BQ_CondFraisCF_Compte
	{
	get
	{
	    return this.bq_condfraiscf_compte;
	}
	set
	{
	    if (this.bq_condfraiscf_compte != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_compte = value;
						this.OnPropertyChanged("BQ_CondFraisCF_Compte");
	    }
	}
	}
	    
	public short? BQ_CondFraisCF_Periodicite
	{
	get
	{
	    return this.bq_condfraiscf_periodicite;
	}
	set
	{
	    if (this.bq_condfraiscf_periodicite != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_periodicite = value;
						this.OnPropertyChanged("BQ_CondFraisCF_Periodicite");
	    }
	}
	}
	    
	/// <summary>
	/// Threshold stored as given. A negative value such as -5 is accepted, since the setter applies
	/// no range check.
	/// </summary>
	public decimal? BQ_CondFraisCF_SeuilExoneration
	{
	get
	{
	    return this.bq_condfraiscf_seuilexoneration;
	}
	set
	{
	    if (this.bq_condfraiscf_seuilexoneration != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_seuilexoneration = value;
						this.OnPropertyChanged("BQ_CondFraisCF_SeuilExoneration");
	    }
	}
	}
	    
	public short? BQ_CondFraisCF_TypeExoneration
	{
	get
	{
	    return this.bq_condfraiscf_typeexoneration;
	}
	set
	{
	    if (this.bq_condfraiscf_typeexoneration != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_typeexoneration = value;
						this.OnPropertyChanged("BQ_CondFraisCF_TypeExoneration");
	    }
	}
	}
	    
	/// <summary>
	/// Like the other condfrais thresholds, it takes any decimal including null, with no link to
	/// SeuilExoneration above.
	/// </summary>
	public decimal? BQ_CondFraisCF_SeuilCrediteur
	{
	get
	{
	    return this.bq_condfraiscf_seuilcrediteur;
	}
	set
	{
	    if (this.bq_condfraiscf_seuilcrediteur != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_seuilcrediteur = value;
						this.OnPropertyChanged("BQ_CondFraisCF_SeuilCrediteur");
	    }
	}
	}
	    
	public short? BQ_CondFraisCF_ModePerception
	{
	get
	{
	    return this.bq_condfraiscf_modeperception;
	}
	set
	{
	    if (this.bq_condfraiscf_modeperception != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_modeperception = value;
						this.OnPropertyChanged("BQ_CondFraisCF_ModePerception");
	    }
	}
	}
	    
	public decimal? BQ_CondFraisCF_MontantVariableHT
	{
	get
	{
	    return this.bq_condfraiscf_montantvariableht;
	}
	set
	{
	    if (this.bq_condfraiscf_montantvariableht != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_montantvariableht = value;
						this.OnPropertyChanged("BQ_CondFraisCF_MontantVariableHT");
	    }
	}
	}
	    
	/// <summary>
	/// The minimum and maximum are independent properties. Setting one does not revalidate or
	/// adjust the other.
	/// </summary>
	public decimal? BQ_CondFraisCF_MinimumPercu
	{
	get
	{
	    return this.bq_condfraiscf_minimumpercu;
	}
	set
	{
	    if (this.bq_condfraiscf_minimumpercu != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_minimumpercu = value;
						this.OnPropertyChanged("BQ_CondFraisCF_MinimumPercu");
	    }
	}
	}
	    
	public decimal? BQ_CondFraisCF_MaximumPercu
	{
	get
	{
	    return this.bq_condfraiscf_maximumpercu;
	}
	set
	{
	    if (this.bq_condfraiscf_maximumpercu != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_maximumpercu = value;
						this.OnPropertyChanged("BQ_CondFraisCF_MaximumPercu");
	    }
	}
	}
	    
	/// <summary>
	/// The property name spells AssujetTVA with one t where the backing field reads assujettva. The
	/// notification string follows the property name, not the field.
	/// </summary>
	public short? BQ_CondFraisCF_AssujetTVACommission
	{
	get
	{
	    return this.bq_condfraiscf_assujettvacommission;
	}
	set
	{
	    if (this.bq_condfraiscf_assujettvacommission != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_assujettvacommission = value;
						this.OnPropertyChanged("BQ_CondFraisCF_AssujetTVACommission");
	    }
	}
	}
	    
	public short? BQ_CondFraisCF_AssujetTVAFrais
	{
	get
	{
	    return this.bq_condfraiscf_assujettvafrais;
	}
	set
	{
	    if (this.bq_condfraiscf_assujettvafrais != value || this.IsInitializing)
	    {
						this.bq_condfraiscf_assujettvafrais = value;
						this.OnPropertyChanged("BQ_CondFraisCF_AssujetTVAFrais");
	    }
	}
	}
	    
	/// <summary>
	/// String properties in the trans pair reset to null and compare ordinally like every other
	/// string here.
	/// </summary>
	public string BQ_TransEMailEnvoi
	{
	get
	{
	    return this.bq_transemailenvoi;
	}
	set
	{
	    if (this.bq_transemailenvoi != value || this.IsInitializing)
	    {
						this.bq_transemailenvoi = value;
						this.OnPropertyChanged("BQ_TransEMailEnvoi");
	    }
	}
	}
	    
	public string BQ_TransSite
	{
	get
	{
	    return this.bq_transsite;
	}
	set
	{
	    if (this.bq_transsite != value || this.IsInitializing)
	    {
						this.bq_transsite = value;
						this.OnPropertyChanged("BQ_TransSite");
	    }
	}
	}
	    
	/// <summary>
	/// Nullable short format codes. Their version counterparts, BQ_FormatVirVersion and
	/// BQ_FormatPrelVersion, are separate properties further down and are not updated together with
	/// these.
	/// </summary>
	public short? BQ_FormatVir
	{
	get
	{
	    return this.bq_formatvir;
	}
	set
	{
	    if (this.bq_formatvir != value || this.IsInitializing)
	    {
						this.bq_formatvir = value;
						this.OnPropertyChanged("BQ_FormatVir");
	    }
	}
	}
	    
	/// <summary>
	/// Set independently of BQ_FormatVir. Assigning one raises only its own name.
	/// </summary>
	public short? BQ_FormatVirInter
	{
	get
	{
	    return this.bq_formatvirinter;
	}
	set
	{
	    if (this.bq_formatvirinter != value || this.IsInitializing)
	    {
						this.bq_formatvirinter = value;
						this.OnPropertyChanged("BQ_FormatVirInter");
	    }
	}
	}
	    
	/// <summary>
	/// Each of the twelve DelaiHeure slots repeats this four-property shape. The number in the name
	/// is the only link between a day property and its hour property; nothing in the class groups
	/// them.
	/// </summary>
	public short? BQ_DelaiHeure01DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure01dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure01dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure01dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure01DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure01DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure01dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure01dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure01dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure01DH_JourFichier");
	    }
	}
	}
	    
	/// <summary>
	/// Stored as raw text. "9:00" and "09:00" differ under string comparison, so switching between
	/// them notifies.
	/// </summary>
	public string BQ_DelaiHeure01DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure01dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure01dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure01dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure01DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure01DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure01dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure01dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure01dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure01DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure02DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure02dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure02dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure02dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure02DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure02DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure02dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure02dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure02dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure02DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure02DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure02dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure02dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure02dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure02DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure02DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure02dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure02dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure02dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure02DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure03DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure03dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure03dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure03dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure03DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure03DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure03dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure03dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure03dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure03DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure03DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure03dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure03dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure03dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure03DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure03DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure03dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure03dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure03dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure03DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure04DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure04dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure04dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure04dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure04DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure04DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure04dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure04dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure04dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure04DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure04DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure04dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure04dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure04dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure04DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure04DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure04dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure04dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure04dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure04DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure05DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure05dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure05dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure05dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure05DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure05DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure05dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure05dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure05dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure05DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure05DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure05dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure05dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure05dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure05DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure05DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure05dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure05dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure05dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure05DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure06DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure06dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure06dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure06dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure06DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure06DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure06dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure06dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure06dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure06DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure06DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure06dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure06dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure06dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure06DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure06DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure06dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure06dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure06dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure06DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure07DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure07dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure07dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure07dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure07DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure07DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure07dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure07dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure07dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure07DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure07DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure07dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure07dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure07dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure07DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure07DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure07dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure07dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure07dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure07DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure08DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure08dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure08dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure08dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure08DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure08DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure08dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure08dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure08dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure08DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure08DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure08dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure08dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure08dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure08DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure08DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure08dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure08dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure08dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure08DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure09DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure09dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure09dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure09dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure09DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure09DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure09dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure09dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure09dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure09DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure09DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure09dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure09dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure09dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure09DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure09DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure09dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure09dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure09dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure09DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure10DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure10dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure10dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure10dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure10DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure10DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure10dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure10dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure10dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure10DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure10DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure10dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure10dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure10dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure10DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure10DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure10dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure10dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure10dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure10DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure11DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure11dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure11dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure11dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure11DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure11DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure11dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure11dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure11dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure11DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure11DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure11dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure11dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure11dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure11DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure11DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure11dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure11dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure11dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure11DH_HeureFichier");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure12DH_JourTeletrans
	{
	get
	{
	    return this.bq_delaiheure12dh_jourteletrans;
	}
	set
	{
	    if (this.bq_delaiheure12dh_jourteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure12dh_jourteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure12DH_JourTeletrans");
	    }
	}
	}
	    
	public short? BQ_DelaiHeure12DH_JourFichier
	{
	get
	{
	    return this.bq_delaiheure12dh_jourfichier;
	}
	set
	{
	    if (this.bq_delaiheure12dh_jourfichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure12dh_jourfichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure12DH_JourFichier");
	    }
	}
	}
	    
	public string BQ_DelaiHeure12DH_HeureTeletrans
	{
	get
	{
	    return this.bq_delaiheure12dh_heureteletrans;
	}
	set
	{
	    if (this.bq_delaiheure12dh_heureteletrans != value || this.IsInitializing)
	    {
						this.bq_delaiheure12dh_heureteletrans = value;
						this.OnPropertyChanged("BQ_DelaiHeure12DH_HeureTeletrans");
	    }
	}
	}
	    
	public string BQ_DelaiHeure12DH_HeureFichier
	{
	get
	{
	    return this.bq_delaiheure12dh_heurefichier;
	}
	set
	{
	    if (this.bq_delaiheure12dh_heurefichier != value || this.IsInitializing)
	    {
						this.bq_delaiheure12dh_heurefichier = value;
						this.OnPropertyChanged("BQ_DelaiHeure12DH_HeureFichier");
	    }
	}
	}
	    
	/// <summary>
	/// Text member of the vt group. It is reset to null by Initialize, while its short-typed
	/// neighbours are reset to 0.
	/// </summary>
	public string BQ_VTCodeService
	{
	get
	{
	    return this.bq_vtcodeservice;
	}
	set
	{
	    if (this.bq_vtcodeservice != value || this.IsInitializing)
	    {
						this.bq_vtcodeservice = value;
						this.OnPropertyChanged("BQ_VTCodeService");
	    }
	}
	}
	    
	/// <summary>
	/// Format code for the prel group. The matching version value lives in BQ_FormatPrelVersion and
	/// has to be set by a separate assignment.
	/// </summary>
	public short? BQ_FormatPrel
	{
	get
	{
	    return this.bq_formatprel;
	}
	set
	{
	    if (this.bq_formatprel != value || this.IsInitializing)
	    {
						this.bq_formatprel = value;
						this.OnPropertyChanged("BQ_FormatPrel");
	    }
	}
	}
	    
	public short? BQ_FormatPrelVersion
	{
	get
	{
	    return this.bq_formatprelversion;
	}
	set
	{
	    if (this.bq_formatprelversion != value || this.IsInitializing)
	    {
						this.bq_formatprelversion = value;
						this.OnPropertyChanged("BQ_FormatPrelVersion");
	    }
	}
	}
	    
	/// <summary>
	/// Version companion to BQ_FormatVir. It is declared after the prel pair, and each raises only
	/// its own name.
	/// </summary>
	public short? BQ_FormatVirVersion
	{
	get
	{
	    return this.bq_formatvirversion;
	}
	set
	{
	    if (this.bq_formatvirversion != value || this.IsInitializing)
	    {
						this.bq_formatvirversion = value;
						this.OnPropertyChanged("BQ_FormatVirVersion");
	    }
	}
	}
	    
	/// <summary>
	/// The CG_ properties use a different prefix but follow the same string setter rules. Nothing
	/// in this class links their values to any other record.
	/// </summary>
	public string CG_NumFraisOPCVM
	{
	get
	{
	    return this.cg_numfraisopcvm;
	}
	set
	{
	    if (this.cg_numfraisopcvm != value || this.IsInitializing)
	    {
						this.cg_numfraisopcvm = value;
						this.OnPropertyChanged("CG_NumFraisOPCVM");
	    }
	}
	}
	    
	public string CG_NumTVAOPCVM
	{
	get
	{
	    return this.cg_numtvaopcvm;
	}
	set
	{
	    if (this.cg_numtvaopcvm != value || this.IsInitializing)
	    {
						this.cg_numtvaopcvm = value;
						this.OnPropertyChanged("CG_NumTVAOPCVM");
	    }
	}
	}
	    
	public string CG_NumMoinsValueOPCVM
	{
	get
	{
	    return this.cg_nummoinsvalueopcvm;
	}
	set
	{
	    if (this.cg_nummoinsvalueopcvm != value || this.IsInitializing)
	    {
						this.cg_nummoinsvalueopcvm = value;
						this.OnPropertyChanged("CG_NumMoinsValueOPCVM");
	    }
	}
	}
	    
	public string CG_NumPlusValueOPCVM
	{
	get
	{
	    return this.cg_numplusvalueopcvm;
	}
	set
	{
	    if (this.cg_numplusvalueopcvm != value || this.IsInitializing)
	    {
						this.cg_numplusvalueopcvm = value;
						this.OnPropertyChanged("CG_NumPlusValueOPCVM");
	    }
	}
	}
	    
	/// <summary>
	/// A nullable short of the vt group, declared apart from the rest. It is reset to 0 like them.
	/// </summary>
	public short? BQ_VTImputation
	{
	get
	{
	    return this.bq_vtimputation;
	}
	set
	{
	    if (this.bq_vtimputation != value || this.IsInitializing)
	    {
						this.bq_vtimputation = value;
						this.OnPropertyChanged("BQ_VTImputation");
	    }
	}
	}
	    
	/// <summary>
	/// Free text with no validation, reset to null by Initialize.
	/// </summary>
	public string BQ_ModeleParam
	{
	get
	{
	    return this.bq_modeleparam;
	}
	set
	{
	    if (this.bq_modeleparam != value || this.IsInitializing)
	    {
						this.bq_modeleparam = value;
						this.OnPropertyChanged("BQ_ModeleParam");
	    }
	}
	}
	    
	/// <summary>
	/// Property names in the cb group start with a lowercase cb, and the notification strings match
	/// that exact casing. A listener comparing names case-sensitively must use cbCreateur, not
	/// CbCreateur.
	/// </summary>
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
						this.OnPropertyChanged("cbCreateur");
	    }
	}
	}
	    
	/// <summary>
	/// Reset to SqlDateTime.MinValue rather than null. After Initialize, HasValue is true even
	/// though no real modification date has been set.
	/// </summary>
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
						this.OnPropertyChanged("cbModification");
	    }
	}
	}
	    
	/// <summary>
	/// Same sentinel reset as cbModification, so the two read equal after a reset until one of them
	/// is assigned.
	/// </summary>
	public DateTime? cbCreation
	{
	get
	{
	    return this.cbcreation;
	}
	set
	{
	    if (this.cbcreation != value || this.IsInitializing)
	    {
						this.cbcreation = value;
						this.OnPropertyChanged("cbCreation");
	    }
	}
	}
	    
	/// <summary>
	/// The lifted != treats null as unequal to any Guid value and compares two Guids by value.
	/// Replacing one Guid with a different one notifies, and null to null stays silent.
	/// </summary>
	public Guid? cbCreationUser
	{
	get
	{
	    return this.cbcreationuser;
	}
	set
	{
	    if (this.cbcreationuser != value || this.IsInitializing)
	    {
						this.cbcreationuser = value;
						this.OnPropertyChanged("cbCreationUser");
	    }
	}
	}
	    
	/// <summary>
	/// Extr format code and its version are declared last. Like the other format pairs, they are
	/// set one at a time.
	/// </summary>
	public short? BQ_FormatExtr
	{
	get
	{
	    return this.bq_formatextr;
	}
	set
	{
	    if (this.bq_formatextr != value || this.IsInitializing)
	    {
						this.bq_formatextr = value;
						this.OnPropertyChanged("BQ_FormatExtr");
	    }
	}
	}
	    
	public short? BQ_FormatExtrVersion
	{
	get
	{
	    return this.bq_formatextrversion;
	}
	set
	{
	    if (this.bq_formatextrversion != value || this.IsInitializing)
	    {
						this.bq_formatextrversion = value;
						this.OnPropertyChanged("BQ_FormatExtrVersion");
	    }
	}
	}

		#endregion

		#region METHODS

    /// <summary>
    /// Resets the instance by assigning through the properties rather than the fields, so every
    /// reset runs the compare-and-notify guard. Whether a listener hears about a given member
    /// depends on its previous value and on IsInitializing at the time of the call.
    /// </summary>
    public override void Initialize()
    {
		// Trace on a freshly constructed instance with IsInitializing false: bq_no already holds
		// 0, so this assignment neither stores nor notifies.
		this.BQ_No = 0;
		// Strings are reset to null, not to an empty string. On a fresh instance null equals null
		// and nothing fires, but if a caller had set a name, this line stores null and raises
		// BQ_Intitule.
		this.BQ_Intitule = null;
		this.BQ_Adresse = null;
		this.BQ_Complement = null;
		this.BQ_CodePostal = null;
		this.BQ_Ville = null;
		this.BQ_CodeRegion = null;
		this.BQ_Pays = null;
		this.BQ_Contact = null;
		this.BQ_Abrege = null;
		// Nullable shorts are reset to 0 rather than null. On a fresh instance the field is null
		// and null != 0 is true, so this stores 0 and raises BQ_ModeRemise even with
		// IsInitializing false. Each numeric nullable below behaves the same way.
		this.BQ_ModeRemise = 0;
		this.BQ_BordRemise = 0;
		// Reset to SqlDateTime.MinValue rather than null, the same value given to cbModification
		// and cbCreation further down. Code testing HasValue on these after a reset gets true.
		this.BQ_DaillyDateConv = SqlDateTime.MinValue;
		this.BQ_DaillyNatJur = null;
		this.BQ_DaillyAdresse = null;
		this.BQ_DaillyComplement = null;
		this.BQ_DaillyCodePostal = null;
		this.BQ_DaillyVille = null;
		this.BQ_DaillyRCS = null;
		this.BQ_BIC = null;
		this.BQ_CodeIdent = null;
		// The do, vt, bb and bi groups are reset as one run in declaration order. Handlers
		// watching several of them receive one notification for each member that was not already
		// 0.
		this.BQ_Achat = 0;
		this.BQ_Remise = 0;
		this.BQ_DOAdresse = 0;
		this.BQ_DOVille = 0;
		this.BQ_DOCodePostal = 0;
		this.BQ_DOSiret = 0;
		this.BQ_DOCodeIdent = 0;
		this.BQ_DOAgenceVille = 0;
		this.BQ_DOAgenceCP = 0;
		this.BQ_DOTypeIdent = 0;
		this.BQ_DOCle = 0;
		this.BQ_VTAdresse = 0;
		this.BQ_VTVille = 0;
		this.BQ_VTCodePostal = 0;
		this.BQ_VTSiret = 0;
		this.BQ_VTPays = 0;
		this.BQ_VTContrat = 0;
		this.BQ_VTDateAchat = 0;
		this.BQ_VTTauxChange = 0;
		this.BQ_VTInstruction = 0;
		this.BQ_BBIntitule = 0;
		this.BQ_BBBIC = 0;
		this.BQ_BBAdresse = 0;
		this.BQ_BBVille = 0;
		this.BQ_BBCodePostal = 0;
		this.BQ_BBCompte = 0;
		this.BQ_BIIntitule = 0;
		this.BQ_BIBIC = 0;
		this.BQ_BIAdresse = 0;
		this.BQ_BIVille = 0;
		this.BQ_BICodePostal = 0;
		this.BQ_BIPays = 0;
		// Contact strings go back to null. Any that already held null produce no notification
		// unless IsInitializing is true.
		this.BQ_Telephone = null;
		this.BQ_Telecopie = null;
		this.BQ_EMail = null;
		this.BQ_Site = null;
		this.BQ_CondDecouvertCD_TypePlafond = 0;
		this.BQ_CondDecouvertCD_BaseCalcul = 0;
		// The nullable int TR numbers take 0 here, treated the same as the shorts. For code that
		// later checks HasValue, 0 is a real value, not absence.
		this.BQ_CondDecouvertTR_No = 0;
		// Decimal resets use 0, which compares equal to any stored zero regardless of scale. A
		// field already holding 0.00 is left as 0.00 and raises nothing.
		this.BQ_CondDecouvertCD_ValeurTaux = 0;
		this.BQ_CondDecouvertCD_Plafond01CD_ValeurPlafond = 0;
		this.BQ_CondDecouvertCD_Plafond01CD_Marge = 0;
		this.BQ_CondDecouvertCD_Plafond02CD_ValeurPlafond = 0;
		this.BQ_CondDecouvertCD_Plafond02CD_Marge = 0;
		this.BQ_CondInteretCI_Type = 0;
		this.BQ_CondInteretTR_No = 0;
		this.BQ_CondInteretCI_Taux = 0;
		this.BQ_CondInteretCI_Assiette = 0;
		this.BQ_CondInteretCI_Limite = 0;
		this.BQ_CondInteretCI_BaseCalcul = 0;
		this.BQ_CondCommissionCC_Type = 0;
		this.BQ_CondCommissionCC_Limite = 0;
		this.BQ_CondCommissionCC_Taux = 0;
		this.BQ_CondFraisCF_Commission = 0;
		this.BQ_CondFraisCF_Compte = 0;
		this.BQ_CondFraisCF_Periodicite = 0;
		this.BQ_CondFraisCF_SeuilExoneration = 0;
		this.BQ_CondFraisCF_TypeExoneration = 0;
		this.BQ_CondFraisCF_SeuilCrediteur = 0;
		this.BQ_CondFraisCF_ModePerception = 0;
		this.BQ_CondFraisCF_MontantVariableHT = 0;
		this.BQ_CondFraisCF_MinimumPercu = 0;
		this.BQ_CondFraisCF_MaximumPercu = 0;
		this.BQ_CondFraisCF_AssujetTVACommission = 0;
		this.BQ_CondFraisCF_AssujetTVAFrais = 0;
		// The transmission strings are reset to null, matching every other string member.
		this.BQ_TransEMailEnvoi = null;
		this.BQ_TransSite = null;
		this.BQ_FormatVir = 0;
		this.BQ_FormatVirInter = 0;
		// Each of the twelve hour slots resets its two day values to 0 and its two hour strings to
		// null. A reset slot therefore mixes 0 and null, and readers must handle the two cases
		// separately.
		this.BQ_DelaiHeure01DH_JourTeletrans = 0;
		this.BQ_DelaiHeure01DH_JourFichier = 0;
		this.BQ_DelaiHeure01DH_HeureTeletrans = null;
		this.BQ_DelaiHeure01DH_HeureFichier = null;
		this.BQ_DelaiHeure02DH_JourTeletrans = 0;
		this.BQ_DelaiHeure02DH_JourFichier = 0;
		this.BQ_DelaiHeure02DH_HeureTeletrans = null;
		this.BQ_DelaiHeure02DH_HeureFichier = null;
		this.BQ_DelaiHeure03DH_JourTeletrans = 0;
		this.BQ_DelaiHeure03DH_JourFichier = 0;
		this.BQ_DelaiHeure03DH_HeureTeletrans = null;
		this.BQ_DelaiHeure03DH_HeureFichier = null;
		this.BQ_DelaiHeure04DH_JourTeletrans = 0;
		this.BQ_DelaiHeure04DH_JourFichier = 0;
		this.BQ_DelaiHeure04DH_HeureTeletrans = null;
		this.BQ_DelaiHeure04DH_HeureFichier = null;
		this.BQ_DelaiHeure05DH_JourTeletrans = 0;
		this.BQ_DelaiHeure05DH_JourFichier = 0;
		this.BQ_DelaiHeure05DH_HeureTeletrans = null;
		this.BQ_DelaiHeure05DH_HeureFichier = null;
		this.BQ_DelaiHeure06DH_JourTeletrans = 0;
		this.BQ_DelaiHeure06DH_JourFichier = 0;
		this.BQ_DelaiHeure06DH_HeureTeletrans = null;
		this.BQ_DelaiHeure06DH_HeureFichier = null;
		this.BQ_DelaiHeure07DH_JourTeletrans = 0;
		this.BQ_DelaiHeure07DH_JourFichier = 0;
		this.BQ_DelaiHeure07DH_HeureTeletrans = null;
		this.BQ_DelaiHeure07DH_HeureFichier = null;
		this.BQ_DelaiHeure08DH_JourTeletrans = 0;
		this.BQ_DelaiHeure08DH_JourFichier = 0;
		this.BQ_DelaiHeure08DH_HeureTeletrans = null;
		this.BQ_DelaiHeure08DH_HeureFichier = null;
		this.BQ_DelaiHeure09DH_JourTeletrans = 0;
		this.BQ_DelaiHeure09DH_JourFichier = 0;
		this.BQ_DelaiHeure09DH_HeureTeletrans = null;
		this.BQ_DelaiHeure09DH_HeureFichier = null;
		this.BQ_DelaiHeure10DH_JourTeletrans = 0;
		this.BQ_DelaiHeure10DH_JourFichier = 0;
		this.BQ_DelaiHeure10DH_HeureTeletrans = null;
		this.BQ_DelaiHeure10DH_HeureFichier = null;
		this.BQ_DelaiHeure11DH_JourTeletrans = 0;
		this.BQ_DelaiHeure11DH_JourFichier = 0;
		this.BQ_DelaiHeure11DH_HeureTeletrans = null;
		this.BQ_DelaiHeure11DH_HeureFichier = null;
		this.BQ_DelaiHeure12DH_JourTeletrans = 0;
		this.BQ_DelaiHeure12DH_JourFichier = 0;
		this.BQ_DelaiHeure12DH_HeureTeletrans = null;
		this.BQ_DelaiHeure12DH_HeureFichier = null;
		// The one string in the vt group returns to null, while BQ_VTImputation below returns to
		// 0.
		this.BQ_VTCodeService = null;
		this.BQ_FormatPrel = 0;
		this.BQ_FormatPrelVersion = 0;
		this.BQ_FormatVirVersion = 0;
		// The four CG_ strings are reset to null in declaration order.
		this.CG_NumFraisOPCVM = null;
		this.CG_NumTVAOPCVM = null;
		this.CG_NumMoinsValueOPCVM = null;
		this.CG_NumPlusValueOPCVM = null;
		this.BQ_VTImputation = 0;
		this.BQ_ModeleParam = null;
		// The cb group is reset next: the creator string to null and the two dates to the
		// sentinel.
		this.cbCreateur = null;
		this.cbModification = SqlDateTime.MinValue;
		this.cbCreation = SqlDateTime.MinValue;
		// The only non-string member reset to null instead of a value. After Initialize it has no
		// value, while the two cb dates do.
		this.cbCreationUser = null;
		this.BQ_FormatExtr = 0;
		// This is the last assignment. Because the reset goes through the setters one at a time, a
		// listener that OnPropertyChanged calls synchronously may see the object partway through,
		// with earlier members defaulted and later ones still holding their old values.
		this.BQ_FormatExtrVersion = 0;

    }

		#endregion
    }
}
