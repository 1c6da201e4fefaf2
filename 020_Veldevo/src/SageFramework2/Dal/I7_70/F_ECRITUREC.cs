/*
 * Holds the column values of one record as private fields, each exposed through a property whose
 * setter stores the value and calls the inherited OnPropertyChanged with that property's own name.
 * A setter stores and notifies only when the new value differs from the stored one, or
 * unconditionally while the inherited IsInitializing flag is true. Initialize writes a default
 * into each of the 54 properties through those same setters, so the change-notification path runs
 * for the defaults too. The fields are the only state, and the properties and Initialize both go
 * through them.
 */
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Derives from SageObject for IsInitializing, OnPropertyChanged and the overridable
    /// Initialize; each of the 54 properties below follows one setter pattern, and each has a
    /// matching field and one default assignment in Initialize.
    /// </summary>
    internal class F_ECRITUREC : SageObject
    {
        /// <summary>
        /// Backing fields, one per property; only ec_no (int) and jm_date (DateTime) are
        /// non-nullable value types, so those two can never hold null, while the other numeric,
        /// date and Guid fields are nullable and the strings are reference types.
        /// </summary>
        private string jo_num;
        private int ec_no;
        private int? ec_nolink;
        private System.DateTime jm_date;
        private short? ec_jour;
        private System.DateTime? ec_date;
        private string ec_piece;
        private string ec_refpiece;
        private string ec_tresopiece;
        private string cg_num;
        private string cg_numcont;
        private string ct_num;
        private string ec_intitule;
        private short? n_reglement;
        private System.DateTime? ec_echeance;
        private decimal? ec_parite;
        private decimal? ec_quantite;
        private short? n_devise;
        private short? ec_sens;
        private decimal? ec_montant;
        private short? ec_lettre;
        private string ec_lettrage;
        private short? ec_point;
        private string ec_pointage;
        private short? ec_impression;
        private short? ec_cloture;
        private short? ec_ctype;
        private short? ec_rappel;
        private string ct_numcont;
        private short? ec_lettreq;
        private string ec_lettrageq;
        private short? ec_antype;
        private short? ec_rtype;
        private decimal? ec_devise;
        private short? ec_remise;
        private short? ec_exportexpert;
        private string ta_code;
        private short? ec_norme;
        private short? ta_provenance;
        private short? ec_penaltype;
        private System.DateTime? ec_datepenal;
        private System.DateTime? ec_daterelance;
        private System.DateTime? ec_daterappro;
        private string ec_reference;
        private short? ec_statusregle;
        private decimal? ec_montantregle;
        private System.DateTime? ec_dateregle;
        private int? ec_rib;
        private System.DateTime? ec_dateop;
        private int? ec_nocloture;
        private short? ec_exportrappro;
        private System.Guid? ec_factureguid;
        private string cbcreateur;
        private System.DateTime? cbmodification;

        /// <summary>
        /// Setter pattern shared by every property: string != compares contents, so assigning an
        /// equal string held in a different instance raises no notification unless IsInitializing
        /// is true; the stored value is updated before OnPropertyChanged runs, so a handler reading
        /// the property sees the new value.
        /// </summary>
        public string JO_Num { get { return this.jo_num; } set { if ((this.jo_num != value) || this.IsInitializing) { this.jo_num = value; this.OnPropertyChanged("JO_Num"); } } }
        /// <summary>
        /// EC_No is a plain int, so the comparison is ordinary integer inequality and the property
        /// cannot be cleared to null.
        /// </summary>
        public int EC_No { get { return this.ec_no; } set { if ((this.ec_no != value) || this.IsInitializing) { this.ec_no = value; this.OnPropertyChanged("EC_No"); } } }
        /// <summary>
        /// Comparisons on nullable properties are lifted: null != 0 is true and null != null is
        /// false, so moving EC_NoLink from null to 0 notifies, while assigning null when it is
        /// already null does not (outside initialization).
        /// </summary>
        public int? EC_NoLink { get { return this.ec_nolink; } set { if ((this.ec_nolink != value) || this.IsInitializing) { this.ec_nolink = value; this.OnPropertyChanged("EC_NoLink"); } } }
        /// <summary>
        /// JM_Date is non-nullable and compared with DateTime inequality, which looks only at the
        /// tick count, so assigning the same instant with a different DateTimeKind counts as
        /// unchanged and raises nothing.
        /// </summary>
        public System.DateTime JM_Date { get { return this.jm_date; } set { if ((this.jm_date != value) || this.IsInitializing) { this.jm_date = value; this.OnPropertyChanged("JM_Date"); } } }
        public short? EC_Jour { get { return this.ec_jour; } set { if ((this.ec_jour != value) || this.IsInitializing) { this.ec_jour = value; this.OnPropertyChanged("EC_Jour"); } } }
        /// <summary>
        /// EC_Date is nullable, so null and SqlSmallDateTime.MinValue are different values here;
        /// switching between them always notifies.
        /// </summary>
        public System.DateTime? EC_Date { get { return this.ec_date; } set { if ((this.ec_date != value) || this.IsInitializing) { this.ec_date = value; this.OnPropertyChanged("EC_Date"); } } }
        public string EC_Piece { get { return this.ec_piece; } set { if ((this.ec_piece != value) || this.IsInitializing) { this.ec_piece = value; this.OnPropertyChanged("EC_Piece"); } } }
        public string EC_RefPiece { get { return this.ec_refpiece; } set { if ((this.ec_refpiece != value) || this.IsInitializing) { this.ec_refpiece = value; this.OnPropertyChanged("EC_RefPiece"); } } }
        public string EC_TresoPiece { get { return this.ec_tresopiece; } set { if ((this.ec_tresopiece != value) || this.IsInitializing) { this.ec_tresopiece = value; this.OnPropertyChanged("EC_TresoPiece"); } } }
        /// <summary>
        /// CG_Num and JO_Num are the two string properties that Initialize sets to string.Empty
        /// rather than null, so code comparing them to null after Initialize gets false.
        /// </summary>
        public string CG_Num { get { return this.cg_num; } set { if ((this.cg_num != value) || this.IsInitializing) { this.cg_num = value; this.OnPropertyChanged("CG_Num"); } } }
        public string CG_NumCont { get { return this.cg_numcont; } set { if ((this.cg_numcont != value) || this.IsInitializing) { this.cg_numcont = value; this.OnPropertyChanged("CG_NumCont"); } } }
        public string CT_Num { get { return this.ct_num; } set { if ((this.ct_num != value) || this.IsInitializing) { this.ct_num = value; this.OnPropertyChanged("CT_Num"); } } }
        public string EC_Intitule { get { return this.ec_intitule; } set { if ((this.ec_intitule != value) || this.IsInitializing) { this.ec_intitule = value; this.OnPropertyChanged("EC_Intitule"); } } }
        public short? N_Reglement { get { return this.n_reglement; } set { if ((this.n_reglement != value) || this.IsInitializing) { this.n_reglement = value; this.OnPropertyChanged("N_Reglement"); } } }
        public System.DateTime? EC_Echeance { get { return this.ec_echeance; } set { if ((this.ec_echeance != value) || this.IsInitializing) { this.ec_echeance = value; this.OnPropertyChanged("EC_Echeance"); } } }
        /// <summary>
        /// Decimal inequality ignores scale: stored 1.0M and assigned 1.00M compare equal, so no
        /// notification fires and the stored value keeps its old scale.
        /// </summary>
        public decimal? EC_Parite { get { return this.ec_parite; } set { if ((this.ec_parite != value) || this.IsInitializing) { this.ec_parite = value; this.OnPropertyChanged("EC_Parite"); } } }
        public decimal? EC_Quantite { get { return this.ec_quantite; } set { if ((this.ec_quantite != value) || this.IsInitializing) { this.ec_quantite = value; this.OnPropertyChanged("EC_Quantite"); } } }
        public short? N_Devise { get { return this.n_devise; } set { if ((this.n_devise != value) || this.IsInitializing) { this.n_devise = value; this.OnPropertyChanged("N_Devise"); } } }
        public short? EC_Sens { get { return this.ec_sens; } set { if ((this.ec_sens != value) || this.IsInitializing) { this.ec_sens = value; this.OnPropertyChanged("EC_Sens"); } } }
        /// <summary>
        /// EC_Montant follows the same lifted nullable decimal rule, e.g. null to 0M notifies, 0M
        /// to 0.00M does not.
        /// </summary>
        public decimal? EC_Montant { get { return this.ec_montant; } set { if ((this.ec_montant != value) || this.IsInitializing) { this.ec_montant = value; this.OnPropertyChanged("EC_Montant"); } } }
        public short? EC_Lettre { get { return this.ec_lettre; } set { if ((this.ec_lettre != value) || this.IsInitializing) { this.ec_lettre = value; this.OnPropertyChanged("EC_Lettre"); } } }
        public string EC_Lettrage { get { return this.ec_lettrage; } set { if ((this.ec_lettrage != value) || this.IsInitializing) { this.ec_lettrage = value; this.OnPropertyChanged("EC_Lettrage"); } } }
        public short? EC_Point { get { return this.ec_point; } set { if ((this.ec_point != value) || this.IsInitializing) { this.ec_point = value; this.OnPropertyChanged("EC_Point"); } } }
        public string EC_Pointage { get { return this.ec_pointage; } set { if ((this.ec_pointage != value) || this.IsInitializing) { this.ec_pointage = value; this.OnPropertyChanged("EC_Pointage"); } } }
        public short? EC_Impression { get { return this.ec_impression; } set { if ((this.ec_impression != value) || this.IsInitializing) { this.ec_impression = value; this.OnPropertyChanged("EC_Impression"); } } }
        public short? EC_Cloture { get { return this.ec_cloture; } set { if ((this.ec_cloture != value) || this.IsInitializing) { this.ec_cloture = value; this.OnPropertyChanged("EC_Cloture"); } } }
        public short? EC_CType { get { return this.ec_ctype; } set { if ((this.ec_ctype != value) || this.IsInitializing) { this.ec_ctype = value; this.OnPropertyChanged("EC_CType"); } } }
        public short? EC_Rappel { get { return this.ec_rappel; } set { if ((this.ec_rappel != value) || this.IsInitializing) { this.ec_rappel = value; this.OnPropertyChanged("EC_Rappel"); } } }
        public string CT_NumCont { get { return this.ct_numcont; } set { if ((this.ct_numcont != value) || this.IsInitializing) { this.ct_numcont = value; this.OnPropertyChanged("CT_NumCont"); } } }
        public short? EC_LettreQ { get { return this.ec_lettreq; } set { if ((this.ec_lettreq != value) || this.IsInitializing) { this.ec_lettreq = value; this.OnPropertyChanged("EC_LettreQ"); } } }
        public string EC_LettrageQ { get { return this.ec_lettrageq; } set { if ((this.ec_lettrageq != value) || this.IsInitializing) { this.ec_lettrageq = value; this.OnPropertyChanged("EC_LettrageQ"); } } }
        public short? EC_ANType { get { return this.ec_antype; } set { if ((this.ec_antype != value) || this.IsInitializing) { this.ec_antype = value; this.OnPropertyChanged("EC_ANType"); } } }
        public short? EC_RType { get { return this.ec_rtype; } set { if ((this.ec_rtype != value) || this.IsInitializing) { this.ec_rtype = value; this.OnPropertyChanged("EC_RType"); } } }
        /// <summary>
        /// EC_Devise is a decimal? even though N_Devise just above is a short?; the two follow
        /// separate setters and neither updates the other.
        /// </summary>
        public decimal? EC_Devise { get { return this.ec_devise; } set { if ((this.ec_devise != value) || this.IsInitializing) { this.ec_devise = value; this.OnPropertyChanged("EC_Devise"); } } }
        public short? EC_Remise { get { return this.ec_remise; } set { if ((this.ec_remise != value) || this.IsInitializing) { this.ec_remise = value; this.OnPropertyChanged("EC_Remise"); } } }
        public short? EC_ExportExpert { get { return this.ec_exportexpert; } set { if ((this.ec_exportexpert != value) || this.IsInitializing) { this.ec_exportexpert = value; this.OnPropertyChanged("EC_ExportExpert"); } } }
        public string TA_Code { get { return this.ta_code; } set { if ((this.ta_code != value) || this.IsInitializing) { this.ta_code = value; this.OnPropertyChanged("TA_Code"); } } }
        public short? EC_Norme { get { return this.ec_norme; } set { if ((this.ec_norme != value) || this.IsInitializing) { this.ec_norme = value; this.OnPropertyChanged("EC_Norme"); } } }
        public short? TA_Provenance { get { return this.ta_provenance; } set { if ((this.ta_provenance != value) || this.IsInitializing) { this.ta_provenance = value; this.OnPropertyChanged("TA_Provenance"); } } }
        public short? EC_PenalType { get { return this.ec_penaltype; } set { if ((this.ec_penaltype != value) || this.IsInitializing) { this.ec_penaltype = value; this.OnPropertyChanged("EC_PenalType"); } } }
        public System.DateTime? EC_DatePenal { get { return this.ec_datepenal; } set { if ((this.ec_datepenal != value) || this.IsInitializing) { this.ec_datepenal = value; this.OnPropertyChanged("EC_DatePenal"); } } }
        public System.DateTime? EC_DateRelance { get { return this.ec_daterelance; } set { if ((this.ec_daterelance != value) || this.IsInitializing) { this.ec_daterelance = value; this.OnPropertyChanged("EC_DateRelance"); } } }
        public System.DateTime? EC_DateRappro { get { return this.ec_daterappro; } set { if ((this.ec_daterappro != value) || this.IsInitializing) { this.ec_daterappro = value; this.OnPropertyChanged("EC_DateRappro"); } } }
        public string EC_Reference { get { return this.ec_reference; } set { if ((this.ec_reference != value) || this.IsInitializing) { this.ec_reference = value; this.OnPropertyChanged("EC_Reference"); } } }
        public short? EC_StatusRegle { get { return this.ec_statusregle; } set { if ((this.ec_statusregle != value) || this.IsInitializing) { this.ec_statusregle = value; this.OnPropertyChanged("EC_StatusRegle"); } } }
        public decimal? EC_MontantRegle { get { return this.ec_montantregle; } set { if ((this.ec_montantregle != value) || this.IsInitializing) { this.ec_montantregle = value; this.OnPropertyChanged("EC_MontantRegle"); } } }
        public System.DateTime? EC_DateRegle { get { return this.ec_dateregle; } set { if ((this.ec_dateregle != value) || this.IsInitializing) { this.ec_dateregle = value; this.OnPropertyChanged("EC_DateRegle"); } } }
        /// <summary>
        /// EC_RIB is an int? like EC_NoLink and EC_NoCloture; its default in Initialize is 0, not
        /// null.
        /// </summary>
        public int? EC_RIB { get { return this.ec_rib; } set { if ((this.ec_rib != value) || this.IsInitializing) { this.ec_rib = value; this.OnPropertyChanged("EC_RIB"); } } }
        public System.DateTime? EC_DateOp { get { return this.ec_dateop; } set { if ((this.ec_dateop != value) || this.IsInitializing) { this.ec_dateop = value; this.OnPropertyChanged("EC_DateOp"); } } }
        public int? EC_NoCloture { get { return this.ec_nocloture; } set { if ((this.ec_nocloture != value) || this.IsInitializing) { this.ec_nocloture = value; this.OnPropertyChanged("EC_NoCloture"); } } }
        public short? EC_ExportRappro { get { return this.ec_exportrappro; } set { if ((this.ec_exportrappro != value) || this.IsInitializing) { this.ec_exportrappro = value; this.OnPropertyChanged("EC_ExportRappro"); } } }
        /// <summary>
        /// Guid? comparison is lifted the same way; EC_FactureGUID is the only non-string property
        /// that Initialize leaves at null.
        /// </summary>
        public System.Guid? EC_FactureGUID { get { return this.ec_factureguid; } set { if ((this.ec_factureguid != value) || this.IsInitializing) { this.ec_factureguid = value; this.OnPropertyChanged("EC_FactureGUID"); } } }
        /// <summary>
        /// cbCreateur and cbModification are named with a lowercase prefix; the string passed to
        /// OnPropertyChanged must match the property name exactly, so renaming one without the
        /// other would notify under a stale name.
        /// </summary>
        public string cbCreateur { get { return this.cbcreateur; } set { if ((this.cbcreateur != value) || this.IsInitializing) { this.cbcreateur = value; this.OnPropertyChanged("cbCreateur"); } } }
        public System.DateTime? cbModification { get { return this.cbmodification; } set { if ((this.cbmodification != value) || this.IsInitializing) { this.cbmodification = value; this.OnPropertyChanged("cbModification"); } } }

        /// <summary>
        /// Assigns each property through its public setter rather than writing fields directly, so
        /// every assignment passes through the comparison and OnPropertyChanged; when
        /// IsInitializing is true during this call, all 54 properties notify even where the default
        /// equals the current value. Defaults follow three rules: every date property gets
        /// SqlSmallDateTime.MinValue, every numeric property gets zero, and strings get null except
        /// JO_Num and CG_Num.
        /// </summary>
        public override void Initialize()
        {
            // string.Empty here, not null, unlike the other string properties set further down.
            this.JO_Num = string.Empty;
            // EC_No is non-nullable, so 0 is also the field's own default; outside initialization
            // this assignment on a new instance would notify nothing.
            this.EC_No = 0;
            // Nullable numerics are started at 0 instead of null; with IsInitializing false, a
            // fresh instance moving from null to 0 still notifies because the lifted comparison
            // sees them as different.
            this.EC_NoLink = 0;
            // JM_Date is non-nullable, so this replaces DateTime's own default value with
            // SqlSmallDateTime.MinValue, which every other date property also receives below.
            this.JM_Date = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // The int literal 0 converts implicitly to short? because it is a constant within
            // short's range; the same applies to every short? assignment here.
            this.EC_Jour = 0;
            this.EC_Date = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // Set to null explicitly; on a fresh instance the field is already null, so this
            // notifies only when IsInitializing is true or when Initialize is called again after
            // the value changed.
            this.EC_Piece = null;
            this.EC_RefPiece = null;
            this.EC_TresoPiece = null;
            this.CG_Num = string.Empty;
            this.CG_NumCont = null;
            this.CT_Num = null;
            this.EC_Intitule = null;
            this.N_Reglement = 0;
            this.EC_Echeance = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // Decimal defaults use 0M; a later assignment of 0.00M compares equal and does not
            // notify.
            this.EC_Parite = 0M;
            this.EC_Quantite = 0M;
            this.N_Devise = 0;
            this.EC_Sens = 0;
            this.EC_Montant = 0M;
            this.EC_Lettre = 0;
            this.EC_Lettrage = null;
            this.EC_Point = 0;
            this.EC_Pointage = null;
            this.EC_Impression = 0;
            this.EC_Cloture = 0;
            this.EC_CType = 0;
            this.EC_Rappel = 0;
            this.CT_NumCont = null;
            this.EC_LettreQ = 0;
            this.EC_LettrageQ = null;
            this.EC_ANType = 0;
            this.EC_RType = 0;
            this.EC_Devise = 0M;
            this.EC_Remise = 0;
            this.EC_ExportExpert = 0;
            this.TA_Code = null;
            this.EC_Norme = 0;
            this.TA_Provenance = 0;
            this.EC_PenalType = 0;
            // The three date fields set here, like every date property in this method, get
            // SqlSmallDateTime.MinValue and are never left null by Initialize.
            this.EC_DatePenal = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.EC_DateRelance = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.EC_DateRappro = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.EC_Reference = null;
            this.EC_StatusRegle = 0;
            // EC_MontantRegle starts at 0M, the same as EC_Montant, so both amounts compare equal
            // right after Initialize.
            this.EC_MontantRegle = 0M;
            this.EC_DateRegle = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.EC_RIB = 0;
            this.EC_DateOp = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            this.EC_NoCloture = 0;
            this.EC_ExportRappro = 0;
            // Left null rather than Guid.Empty, so code testing HasValue after Initialize gets
            // false for this property only among the non-string ones.
            this.EC_FactureGUID = null;
            this.cbCreateur = null;
            // cbModification receives the same minimum date as the other date properties, so it is
            // non-null after Initialize even though cbCreateur next to it is null.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
