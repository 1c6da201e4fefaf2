#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{

    /// <summary>Table: F_ECRITUREC</summary>
    internal class F_ECRITUREC : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {

        /// <summary>
        /// Each field backs one column of the same name. Its property setter writes it and raises a
        /// change notification only when the new value differs, unless IsInitializing is set, in
        /// which case it notifies even for an equal value.
        /// </summary>
        private string jo_num;
        /// <summary>
        /// Non-nullable because the column is not null. The default of 0 is an ordinary int value,
        /// so nothing here tells an unsaved row from row number 0.
        /// </summary>
        private int ec_no;
        private int? ec_nolink;
        /// <summary>
        /// A plain DateTime cannot hold "no value", so Initialize gives it
        /// SqlSmallDateTime.MinValue rather than leaving it empty.
        /// </summary>
        private System.DateTime jm_date;
        private short? ec_jour;
        private System.DateTime? ec_date;
        private string ec_piece;
        private string ec_refpiece;
        private string ec_tresopiece;
        /// <summary>
        /// String fields compare by value with !=. Null and string.Empty count as different, so
        /// changing one to the other raises a notification.
        /// </summary>
        private string cg_num;
        private string cg_numcont;
        private string ct_num;
        private string ec_intitule;
        private short? n_reglement;
        private System.DateTime? ec_echeance;
        /// <summary>
        /// System.Decimal holds about 28 to 29 significant digits, fewer than decimal(38,18)
        /// allows, so a column value outside that range cannot be held here. Equality ignores
        /// scale, so setting 1.0M over 1.00M raises no notification.
        /// </summary>
        private decimal? ec_parite;
        private decimal? ec_quantite;
        private short? n_devise;
        /// <summary>
        /// The column is not null but the field is nullable, so null is accepted here and only the
        /// database can refuse it.
        /// </summary>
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
        /// <summary>
        /// Null is the only "empty" value for this column. Initialize never sets Guid.Empty.
        /// </summary>
        private System.Guid? ec_factureguid;
        /// <summary>
        /// Audit column. Initialize resets it along with the rest of the row.
        /// </summary>
        private string cbcreateur;
        private System.DateTime? cbmodification;

        /// <summary>Table: F_ECRITUREC / Column: JO_Num (nvarchar(17), null)</summary>
        public string JO_Num { get => jo_num; set { if (jo_num != value || IsInitializing) { jo_num = value; OnPropertyChanged(nameof(JO_Num)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_No (int, not null)</summary>
        public int EC_No { get => ec_no; set { if (ec_no != value || IsInitializing) { ec_no = value; OnPropertyChanged(nameof(EC_No)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_NoLink (int, null)</summary>
        public int? EC_NoLink { get => ec_nolink; set { if (ec_nolink != value || IsInitializing) { ec_nolink = value; OnPropertyChanged(nameof(EC_NoLink)); } } }
        /// <summary>Table: F_ECRITUREC / Column: JM_Date (datetime, not null)</summary>
        public System.DateTime JM_Date { get => jm_date; set { if (jm_date != value || IsInitializing) { jm_date = value; OnPropertyChanged(nameof(JM_Date)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Jour (smallint, null)</summary>
        public short? EC_Jour { get => ec_jour; set { if (ec_jour != value || IsInitializing) { ec_jour = value; OnPropertyChanged(nameof(EC_Jour)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Date (smalldatetime, null)</summary>
        public System.DateTime? EC_Date { get => ec_date; set { if (ec_date != value || IsInitializing) { ec_date = value; OnPropertyChanged(nameof(EC_Date)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Piece (nvarchar(13), null)</summary>
        public string EC_Piece { get => ec_piece; set { if (ec_piece != value || IsInitializing) { ec_piece = value; OnPropertyChanged(nameof(EC_Piece)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_RefPiece (nvarchar(19), null)</summary>
        public string EC_RefPiece { get => ec_refpiece; set { if (ec_refpiece != value || IsInitializing) { ec_refpiece = value; OnPropertyChanged(nameof(EC_RefPiece)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_TresoPiece (nvarchar(13), null)</summary>
        public string EC_TresoPiece { get => ec_tresopiece; set { if (ec_tresopiece != value || IsInitializing) { ec_tresopiece = value; OnPropertyChanged(nameof(EC_TresoPiece)); } } }
        /// <summary>Table: F_ECRITUREC / Column: CG_Num (nvarchar(17), not null)</summary>
        public string CG_Num { get => cg_num; set { if (cg_num != value || IsInitializing) { cg_num = value; OnPropertyChanged(nameof(CG_Num)); } } }
        /// <summary>Table: F_ECRITUREC / Column: CG_NumCont (nvarchar(17), null)</summary>
        public string CG_NumCont { get => cg_numcont; set { if (cg_numcont != value || IsInitializing) { cg_numcont = value; OnPropertyChanged(nameof(CG_NumCont)); } } }
        /// <summary>Table: F_ECRITUREC / Column: CT_Num (nvarchar(17), null)</summary>
        public string CT_Num { get => ct_num; set { if (ct_num != value || IsInitializing) { ct_num = value; OnPropertyChanged(nameof(CT_Num)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Intitule (nvarchar(35), null)</summary>
        public string EC_Intitule { get => ec_intitule; set { if (ec_intitule != value || IsInitializing) { ec_intitule = value; OnPropertyChanged(nameof(EC_Intitule)); } } }
        /// <summary>Table: F_ECRITUREC / Column: N_Reglement (smallint, null)</summary>
        public short? N_Reglement { get => n_reglement; set { if (n_reglement != value || IsInitializing) { n_reglement = value; OnPropertyChanged(nameof(N_Reglement)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Echeance (smalldatetime, null)</summary>
        public System.DateTime? EC_Echeance { get => ec_echeance; set { if (ec_echeance != value || IsInitializing) { ec_echeance = value; OnPropertyChanged(nameof(EC_Echeance)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Parite (decimal(38,18), null)</summary>
        public decimal? EC_Parite { get => ec_parite; set { if (ec_parite != value || IsInitializing) { ec_parite = value; OnPropertyChanged(nameof(EC_Parite)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Quantite (decimal(38,18), null)</summary>
        public decimal? EC_Quantite { get => ec_quantite; set { if (ec_quantite != value || IsInitializing) { ec_quantite = value; OnPropertyChanged(nameof(EC_Quantite)); } } }
        /// <summary>Table: F_ECRITUREC / Column: N_Devise (smallint, null)</summary>
        public short? N_Devise { get => n_devise; set { if (n_devise != value || IsInitializing) { n_devise = value; OnPropertyChanged(nameof(N_Devise)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Sens (smallint, not null)</summary>
        public short? EC_Sens { get => ec_sens; set { if (ec_sens != value || IsInitializing) { ec_sens = value; OnPropertyChanged(nameof(EC_Sens)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Montant (decimal(38,18), not null)</summary>
        public decimal? EC_Montant { get => ec_montant; set { if (ec_montant != value || IsInitializing) { ec_montant = value; OnPropertyChanged(nameof(EC_Montant)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Lettre (smallint, null)</summary>
        public short? EC_Lettre { get => ec_lettre; set { if (ec_lettre != value || IsInitializing) { ec_lettre = value; OnPropertyChanged(nameof(EC_Lettre)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Lettrage (nvarchar(4), null)</summary>
        public string EC_Lettrage { get => ec_lettrage; set { if (ec_lettrage != value || IsInitializing) { ec_lettrage = value; OnPropertyChanged(nameof(EC_Lettrage)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Point (smallint, null)</summary>
        public short? EC_Point { get => ec_point; set { if (ec_point != value || IsInitializing) { ec_point = value; OnPropertyChanged(nameof(EC_Point)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Pointage (nvarchar(4), null)</summary>
        public string EC_Pointage { get => ec_pointage; set { if (ec_pointage != value || IsInitializing) { ec_pointage = value; OnPropertyChanged(nameof(EC_Pointage)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Impression (smallint, null)</summary>
        public short? EC_Impression { get => ec_impression; set { if (ec_impression != value || IsInitializing) { ec_impression = value; OnPropertyChanged(nameof(EC_Impression)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Cloture (smallint, null)</summary>
        public short? EC_Cloture { get => ec_cloture; set { if (ec_cloture != value || IsInitializing) { ec_cloture = value; OnPropertyChanged(nameof(EC_Cloture)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_CType (smallint, null)</summary>
        public short? EC_CType { get => ec_ctype; set { if (ec_ctype != value || IsInitializing) { ec_ctype = value; OnPropertyChanged(nameof(EC_CType)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Rappel (smallint, null)</summary>
        public short? EC_Rappel { get => ec_rappel; set { if (ec_rappel != value || IsInitializing) { ec_rappel = value; OnPropertyChanged(nameof(EC_Rappel)); } } }
        /// <summary>Table: F_ECRITUREC / Column: CT_NumCont (nvarchar(17), null)</summary>
        public string CT_NumCont { get => ct_numcont; set { if (ct_numcont != value || IsInitializing) { ct_numcont = value; OnPropertyChanged(nameof(CT_NumCont)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_LettreQ (smallint, null)</summary>
        public short? EC_LettreQ { get => ec_lettreq; set { if (ec_lettreq != value || IsInitializing) { ec_lettreq = value; OnPropertyChanged(nameof(EC_LettreQ)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_LettrageQ (nvarchar(4), null)</summary>
        public string EC_LettrageQ { get => ec_lettrageq; set { if (ec_lettrageq != value || IsInitializing) { ec_lettrageq = value; OnPropertyChanged(nameof(EC_LettrageQ)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_ANType (smallint, null)</summary>
        public short? EC_ANType { get => ec_antype; set { if (ec_antype != value || IsInitializing) { ec_antype = value; OnPropertyChanged(nameof(EC_ANType)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_RType (smallint, null)</summary>
        public short? EC_RType { get => ec_rtype; set { if (ec_rtype != value || IsInitializing) { ec_rtype = value; OnPropertyChanged(nameof(EC_RType)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Devise (decimal(38,18), null)</summary>
        public decimal? EC_Devise { get => ec_devise; set { if (ec_devise != value || IsInitializing) { ec_devise = value; OnPropertyChanged(nameof(EC_Devise)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Remise (smallint, null)</summary>
        public short? EC_Remise { get => ec_remise; set { if (ec_remise != value || IsInitializing) { ec_remise = value; OnPropertyChanged(nameof(EC_Remise)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_ExportExpert (smallint, null)</summary>
        public short? EC_ExportExpert { get => ec_exportexpert; set { if (ec_exportexpert != value || IsInitializing) { ec_exportexpert = value; OnPropertyChanged(nameof(EC_ExportExpert)); } } }
        /// <summary>Table: F_ECRITUREC / Column: TA_Code (nvarchar(9), null)</summary>
        public string TA_Code { get => ta_code; set { if (ta_code != value || IsInitializing) { ta_code = value; OnPropertyChanged(nameof(TA_Code)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Norme (smallint, null)</summary>
        public short? EC_Norme { get => ec_norme; set { if (ec_norme != value || IsInitializing) { ec_norme = value; OnPropertyChanged(nameof(EC_Norme)); } } }
        /// <summary>Table: F_ECRITUREC / Column: TA_Provenance (smallint, null)</summary>
        public short? TA_Provenance { get => ta_provenance; set { if (ta_provenance != value || IsInitializing) { ta_provenance = value; OnPropertyChanged(nameof(TA_Provenance)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_PenalType (smallint, null)</summary>
        public short? EC_PenalType { get => ec_penaltype; set { if (ec_penaltype != value || IsInitializing) { ec_penaltype = value; OnPropertyChanged(nameof(EC_PenalType)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_DatePenal (smalldatetime, null)</summary>
        public System.DateTime? EC_DatePenal { get => ec_datepenal; set { if (ec_datepenal != value || IsInitializing) { ec_datepenal = value; OnPropertyChanged(nameof(EC_DatePenal)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_DateRelance (smalldatetime, null)</summary>
        public System.DateTime? EC_DateRelance { get => ec_daterelance; set { if (ec_daterelance != value || IsInitializing) { ec_daterelance = value; OnPropertyChanged(nameof(EC_DateRelance)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_DateRappro (smalldatetime, null)</summary>
        public System.DateTime? EC_DateRappro { get => ec_daterappro; set { if (ec_daterappro != value || IsInitializing) { ec_daterappro = value; OnPropertyChanged(nameof(EC_DateRappro)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_Reference (nvarchar(35), null)</summary>
        public string EC_Reference { get => ec_reference; set { if (ec_reference != value || IsInitializing) { ec_reference = value; OnPropertyChanged(nameof(EC_Reference)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_StatusRegle (smallint, null)</summary>
        public short? EC_StatusRegle { get => ec_statusregle; set { if (ec_statusregle != value || IsInitializing) { ec_statusregle = value; OnPropertyChanged(nameof(EC_StatusRegle)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_MontantRegle (decimal(38,18), null)</summary>
        public decimal? EC_MontantRegle { get => ec_montantregle; set { if (ec_montantregle != value || IsInitializing) { ec_montantregle = value; OnPropertyChanged(nameof(EC_MontantRegle)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_DateRegle (smalldatetime, null)</summary>
        public System.DateTime? EC_DateRegle { get => ec_dateregle; set { if (ec_dateregle != value || IsInitializing) { ec_dateregle = value; OnPropertyChanged(nameof(EC_DateRegle)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_RIB (int, null)</summary>
        public int? EC_RIB { get => ec_rib; set { if (ec_rib != value || IsInitializing) { ec_rib = value; OnPropertyChanged(nameof(EC_RIB)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_DateOp (smalldatetime, null)</summary>
        public System.DateTime? EC_DateOp { get => ec_dateop; set { if (ec_dateop != value || IsInitializing) { ec_dateop = value; OnPropertyChanged(nameof(EC_DateOp)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_NoCloture (int, null)</summary>
        public int? EC_NoCloture { get => ec_nocloture; set { if (ec_nocloture != value || IsInitializing) { ec_nocloture = value; OnPropertyChanged(nameof(EC_NoCloture)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_ExportRappro (smallint, null)</summary>
        public short? EC_ExportRappro { get => ec_exportrappro; set { if (ec_exportrappro != value || IsInitializing) { ec_exportrappro = value; OnPropertyChanged(nameof(EC_ExportRappro)); } } }
        /// <summary>Table: F_ECRITUREC / Column: EC_FactureGUID (uniqueidentifier, null)</summary>
        public System.Guid? EC_FactureGUID { get => ec_factureguid; set { if (ec_factureguid != value || IsInitializing) { ec_factureguid = value; OnPropertyChanged(nameof(EC_FactureGUID)); } } }
        /// <summary>Table: F_ECRITUREC / Column: cbCreateur (nvarchar(17), not null)</summary>
        public string cbCreateur { get => cbcreateur; set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged(nameof(cbCreateur)); } } }
        /// <summary>Table: F_ECRITUREC / Column: cbModification (smalldatetime, null)</summary>
        public System.DateTime? cbModification { get => cbmodification; set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged(nameof(cbModification)); } } }

        /// <summary>Initializes object members to their default column values.</summary>
        public override void Initialize()
        {
            // These assignments go through the property setters, not the fields, so each reset
            // raises its change notification just as a caller's change would. JO_Num starts as
            // string.Empty, not null, which differs from most nullable string columns below.
            JO_Num = string.Empty;
            // Zero is the reset value for every numeric column, nullable or not. For the nullable
            // ones this means a reset row holds 0, never null.
            EC_No = 0;
            // A nullable int set to 0 is not equal to null. A row that held null therefore
            // notifies on reset, and one that already held 0 notifies only while IsInitializing is
            // set.
            EC_NoLink = 0;
            // SQL smalldatetime starts at 1900-01-01, while DateTime.MinValue is year 1 and lies
            // outside that range. SqlSmallDateTime.MinValue is used so the reset date stays within
            // the column type.
            JM_Date = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            EC_Jour = (short)0;
            // Nullable dates also reset to the smalldatetime minimum rather than to null, so a
            // reset row carries a real date in every date column.
            EC_Date = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // The piece and reference strings reset to null rather than empty, unlike JO_Num and
            // CG_Num.
            EC_Piece = null;
            EC_RefPiece = null;
            EC_TresoPiece = null;
            // CG_Num is a not-null column, so it resets to an empty string instead of null.
            CG_Num = string.Empty;
            CG_NumCont = null;
            CT_Num = null;
            EC_Intitule = null;
            // The (short) casts make the literal a short, so it converts directly to the short?
            // property.
            N_Reglement = (short)0;
            EC_Echeance = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // 0M is a decimal literal, so no conversion from double takes place.
            EC_Parite = 0M;
            EC_Quantite = 0M;
            N_Devise = (short)0;
            // EC_Sens and EC_Montant back not-null columns and reset to 0 rather than null.
            EC_Sens = (short)0;
            EC_Montant = 0M;
            // EC_Lettre resets to 0 while its paired EC_Lettrage resets to null. The same holds
            // for EC_Point with EC_Pointage and EC_LettreQ with EC_LettrageQ.
            EC_Lettre = (short)0;
            EC_Lettrage = null;
            EC_Point = (short)0;
            EC_Pointage = null;
            EC_Impression = (short)0;
            EC_Cloture = (short)0;
            EC_CType = (short)0;
            EC_Rappel = (short)0;
            CT_NumCont = null;
            EC_LettreQ = (short)0;
            EC_LettrageQ = null;
            EC_ANType = (short)0;
            EC_RType = (short)0;
            EC_Devise = 0M;
            EC_Remise = (short)0;
            EC_ExportExpert = (short)0;
            TA_Code = null;
            EC_Norme = (short)0;
            TA_Provenance = (short)0;
            EC_PenalType = (short)0;
            // The three dunning and reconciliation dates reset to the smalldatetime minimum like
            // the other dates.
            EC_DatePenal = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            EC_DateRelance = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            EC_DateRappro = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            EC_Reference = null;
            EC_StatusRegle = (short)0;
            // The settled amount resets to 0 alongside EC_StatusRegle 0 and the minimum
            // EC_DateRegle.
            EC_MontantRegle = 0M;
            EC_DateRegle = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            EC_RIB = 0;
            EC_DateOp = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            EC_NoCloture = 0;
            EC_ExportRappro = (short)0;
            // This is the only non-string column reset to null.
            EC_FactureGUID = null;
            // cbCreateur resets to null.
            cbCreateur = null;
            // The modification stamp resets to the smalldatetime minimum, not to the current time.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
} // Veldevo.SageFramework.Dal.I7_70.Dto
