/*
 * Holds a flat set of nullable settings values, mostly short flags plus strings, a few decimals,
 * one date and one int, each kept in a private field behind a property. Every setter stores the
 * new value and then raises a change notification through the inherited OnPropertyChanged, passing
 * the property's own name. A setter does both only when the value differs from the current one, or
 * unconditionally while the inherited IsInitializing flag is true. Initialize, an override of a
 * base hook, sets a baseline through those same setters: zero for numbers, null for strings, and a
 * minimum date for the one date value.
 */
namespace Veldevo.SageFramework.Dal._100C_V10.Dto {
    internal class P_PARAMETRECIAL : Veldevo.SageFramework.Dal.Common.SageObjectV1 {
        /// <summary>
        /// Each backing field pairs with exactly one public property below, and within this class
        /// only that property's setter writes it. Changing a field's type therefore means changing
        /// the property type and its baseline in Initialize together.
        /// </summary>
        private short? p_chpanal;
        private short? p_chpanaldoc;
        private short? p_conversion;
        private short? p_indispo;
        private short? p_echeances;
        private short? p_stocksaisie;
        private short? p_periodencours;
        private short? p_baseencours;
        private short? p_contremarque;
        private short? p_reportachat;
        private short? p_analytique;
        private short? p_devise;
        private short? p_transfertdevise;
        /// <summary>
        /// String fields start as null on a new instance and are reset to null, not to an empty
        /// string, by Initialize. Consumers must treat null as the baseline.
        /// </summary>
        private string p_journal01;
        private string p_journal02;
        private string p_journal03;
        private string p_journal04;
        private string p_journal05;
        private string p_journal06;
        /// <summary>
        /// These short? fields follow the string group but are unrelated to it in code. Nothing
        /// here links P_Piece01 to P_Journal01 or P_Libelle01 by position.
        /// </summary>
        private short? p_piece01;
        private short? p_piece02;
        private short? p_piece03;
        private short? p_piece04;
        private string p_libelle01;
        private string p_libelle02;
        private string p_libelle03;
        private string p_libelle04;
        private short? p_ligneneg;
        private short? p_quantite;
        private short? p_infolibre;
        private short? p_seuil;
        private short? p_appel;
        private short? p_arrondi;
        private short? p_transfertcaisse;
        private string p_journalcaisse;
        private short? p_pieceecrreg;
        private short? p_refecrreg;
        private short? p_mvtcaisse;
        private string p_journecartregl;
        private string p_debitregl;
        private string p_creditregl;
        /// <summary>
        /// Decimal fields. The setter compares them by numeric value, so a different scale of the
        /// same number does not count as a change.
        /// </summary>
        private decimal? p_maxecart;
        private short? p_cptacaisse;
        private string p_debitcaisse;
        private string p_creditcaisse;
        private string p_journecartconv;
        private decimal? p_maxecartconv;
        private short? p_unicitelot;
        private short? p_unitetemps;
        private short? p_transfertifrs;
        private short? p_conversioneng;
        private short? p_analytiqueeng;
        private short? p_deviseeng;
        private short? p_transfertdeviseeng;
        private short? p_lignenegeng;
        private short? p_quantiteeng;
        private short? p_infolibreeng;
        private short? p_transfertifrseng;
        private short? p_valserie01;
        private short? p_valserie02;
        /// <summary>
        /// The only date field. After Initialize it holds the framework's SqlDateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime? p_exerciceprevision;
        private short? p_periodiciteprevision;
        private short? p_interditsommeil;
        private short? p_gestionmulti;
        private short? p_priorite;
        private short? p_gestioncontrole;
        private short? p_reportinfos;
        private short? p_reportprixrev;
        private short? p_comptaregl;
        private short? p_basecalculmarge;
        private short? p_gestionplanning;
        private short? p_evtplanning;
        private short? p_refstructuree;
        private string p_libellepoidsnet;
        private string p_libellepoidsbrut;
        private string p_libellecondi;
        private string p_libelleentete1;
        private string p_libelleentete2;
        private string p_libelleentete3;
        private string p_libelleentete4;
        private string p_libellereference;
        private decimal? p_tauxescompte;
        private string p_exonerationtva;
        /// <summary>
        /// Declared with an AR_ prefix instead of P_, but handled exactly like the other string
        /// fields.
        /// </summary>
        private string ar_ref;
        private short? p_calendrier;
        private short? p_alertenegatif;
        private string ar_refacompte;
        /// <summary>
        /// The only int? field. Its baseline in Initialize is an int zero rather than a short.
        /// </summary>
        private int? eb_no;
        private short? p_logofacturx;
        private short? p_empllogofacturx;
        private short? p_formatfacture;

        /// <summary>
        /// Every property below follows this pattern. A getter returns the field as is, and a
        /// setter skips both the store and the notification when the new value equals the old one
        /// and IsInitializing is false. Example: P_ChpAnal holds 1 and is assigned 1, so nothing
        /// happens. If it is assigned 2, the field becomes 2 and "P_ChpAnal" is reported. If it is
        /// assigned null, the lifted != sees null versus 1 as different, so it also stores and
        /// notifies.
        /// </summary>
        public short? P_ChpAnal
        {
            get { return this.p_chpanal; }
            // The field is assigned before OnPropertyChanged runs, so a listener that reads the
            // property inside its handler sees the new value. The string passed must match the
            // property name exactly. A listener keyed on names would not connect a misspelled or
            // stale name to this property.
            set { if (this.p_chpanal != value || this.IsInitializing) { this.p_chpanal = value; this.OnPropertyChanged("P_ChpAnal"); } }
        }
        /// <summary>
        /// Each property raises its notification independently. Setting P_ChpAnal does not notify
        /// for P_ChpAnalDoc or any other property, even though the names share a prefix.
        /// </summary>
        public short? P_ChpAnalDoc
        {
            get { return this.p_chpanaldoc; }
            set { if (this.p_chpanaldoc != value || this.IsInitializing) { this.p_chpanaldoc = value; this.OnPropertyChanged("P_ChpAnalDoc"); } }
        }
        public short? P_Conversion
        {
            get { return this.p_conversion; }
            set { if (this.p_conversion != value || this.IsInitializing) { this.p_conversion = value; this.OnPropertyChanged("P_Conversion"); } }
        }
        public short? P_Indispo
        {
            get { return this.p_indispo; }
            set { if (this.p_indispo != value || this.IsInitializing) { this.p_indispo = value; this.OnPropertyChanged("P_Indispo"); } }
        }
        public short? P_Echeances
        {
            get { return this.p_echeances; }
            set { if (this.p_echeances != value || this.IsInitializing) { this.p_echeances = value; this.OnPropertyChanged("P_Echeances"); } }
        }
        public short? P_StockSaisie
        {
            get { return this.p_stocksaisie; }
            set { if (this.p_stocksaisie != value || this.IsInitializing) { this.p_stocksaisie = value; this.OnPropertyChanged("P_StockSaisie"); } }
        }
        /// <summary>
        /// Like every short? property here, null and zero are distinct. Assigning 0 to a null field
        /// counts as a change and notifies, and so does assigning null over 0.
        /// </summary>
        public short? P_PeriodEncours
        {
            get { return this.p_periodencours; }
            set { if (this.p_periodencours != value || this.IsInitializing) { this.p_periodencours = value; this.OnPropertyChanged("P_PeriodEncours"); } }
        }
        public short? P_BaseEncours
        {
            get { return this.p_baseencours; }
            set { if (this.p_baseencours != value || this.IsInitializing) { this.p_baseencours = value; this.OnPropertyChanged("P_BaseEncours"); } }
        }
        public short? P_Contremarque
        {
            get { return this.p_contremarque; }
            set { if (this.p_contremarque != value || this.IsInitializing) { this.p_contremarque = value; this.OnPropertyChanged("P_Contremarque"); } }
        }
        public short? P_ReportAchat
        {
            get { return this.p_reportachat; }
            set { if (this.p_reportachat != value || this.IsInitializing) { this.p_reportachat = value; this.OnPropertyChanged("P_ReportAchat"); } }
        }
        public short? P_Analytique
        {
            get { return this.p_analytique; }
            set { if (this.p_analytique != value || this.IsInitializing) { this.p_analytique = value; this.OnPropertyChanged("P_Analytique"); } }
        }
        public short? P_Devise
        {
            get { return this.p_devise; }
            set { if (this.p_devise != value || this.IsInitializing) { this.p_devise = value; this.OnPropertyChanged("P_Devise"); } }
        }
        public short? P_TransfertDevise
        {
            get { return this.p_transfertdevise; }
            set { if (this.p_transfertdevise != value || this.IsInitializing) { this.p_transfertdevise = value; this.OnPropertyChanged("P_TransfertDevise"); } }
        }
        /// <summary>
        /// String comparison with != is ordinal and by content, not by reference. A new string
        /// instance with the same characters causes no store and no notification. "A" versus "a"
        /// does count as a change, and so does null versus "".
        /// </summary>
        public string P_Journal01
        {
            get { return this.p_journal01; }
            set { if (this.p_journal01 != value || this.IsInitializing) { this.p_journal01 = value; this.OnPropertyChanged("P_Journal01"); } }
        }
        public string P_Journal02
        {
            get { return this.p_journal02; }
            set { if (this.p_journal02 != value || this.IsInitializing) { this.p_journal02 = value; this.OnPropertyChanged("P_Journal02"); } }
        }
        public string P_Journal03
        {
            get { return this.p_journal03; }
            set { if (this.p_journal03 != value || this.IsInitializing) { this.p_journal03 = value; this.OnPropertyChanged("P_Journal03"); } }
        }
        public string P_Journal04
        {
            get { return this.p_journal04; }
            set { if (this.p_journal04 != value || this.IsInitializing) { this.p_journal04 = value; this.OnPropertyChanged("P_Journal04"); } }
        }
        public string P_Journal05
        {
            get { return this.p_journal05; }
            set { if (this.p_journal05 != value || this.IsInitializing) { this.p_journal05 = value; this.OnPropertyChanged("P_Journal05"); } }
        }
        /// <summary>
        /// The six journal properties are separate fields with no indexer or array behind them.
        /// Code that needs all six must name each one, and Initialize resets each one on its own
        /// line.
        /// </summary>
        public string P_Journal06
        {
            get { return this.p_journal06; }
            set { if (this.p_journal06 != value || this.IsInitializing) { this.p_journal06 = value; this.OnPropertyChanged("P_Journal06"); } }
        }
        /// <summary>
        /// The four numbered piece properties work like the journal group. Each is independent,
        /// reset to zero by Initialize, and notified under its own numbered name.
        /// </summary>
        public short? P_Piece01
        {
            get { return this.p_piece01; }
            set { if (this.p_piece01 != value || this.IsInitializing) { this.p_piece01 = value; this.OnPropertyChanged("P_Piece01"); } }
        }
        public short? P_Piece02
        {
            get { return this.p_piece02; }
            set { if (this.p_piece02 != value || this.IsInitializing) { this.p_piece02 = value; this.OnPropertyChanged("P_Piece02"); } }
        }
        public short? P_Piece03
        {
            get { return this.p_piece03; }
            set { if (this.p_piece03 != value || this.IsInitializing) { this.p_piece03 = value; this.OnPropertyChanged("P_Piece03"); } }
        }
        public short? P_Piece04
        {
            get { return this.p_piece04; }
            set { if (this.p_piece04 != value || this.IsInitializing) { this.p_piece04 = value; this.OnPropertyChanged("P_Piece04"); } }
        }
        /// <summary>
        /// The numbered libelle strings are likewise independent. Initialize sets each one to null,
        /// so code reading them after a reset must handle null.
        /// </summary>
        public string P_Libelle01
        {
            get { return this.p_libelle01; }
            set { if (this.p_libelle01 != value || this.IsInitializing) { this.p_libelle01 = value; this.OnPropertyChanged("P_Libelle01"); } }
        }
        public string P_Libelle02
        {
            get { return this.p_libelle02; }
            set { if (this.p_libelle02 != value || this.IsInitializing) { this.p_libelle02 = value; this.OnPropertyChanged("P_Libelle02"); } }
        }
        public string P_Libelle03
        {
            get { return this.p_libelle03; }
            set { if (this.p_libelle03 != value || this.IsInitializing) { this.p_libelle03 = value; this.OnPropertyChanged("P_Libelle03"); } }
        }
        public string P_Libelle04
        {
            get { return this.p_libelle04; }
            set { if (this.p_libelle04 != value || this.IsInitializing) { this.p_libelle04 = value; this.OnPropertyChanged("P_Libelle04"); } }
        }
        /// <summary>
        /// Nothing in the setter restricts the range. Any short value from -32768 to 32767, or
        /// null, is accepted and stored as given.
        /// </summary>
        public short? P_LigneNeg
        {
            get { return this.p_ligneneg; }
            set { if (this.p_ligneneg != value || this.IsInitializing) { this.p_ligneneg = value; this.OnPropertyChanged("P_LigneNeg"); } }
        }
        public short? P_Quantite
        {
            get { return this.p_quantite; }
            set { if (this.p_quantite != value || this.IsInitializing) { this.p_quantite = value; this.OnPropertyChanged("P_Quantite"); } }
        }
        public short? P_InfoLibre
        {
            get { return this.p_infolibre; }
            set { if (this.p_infolibre != value || this.IsInitializing) { this.p_infolibre = value; this.OnPropertyChanged("P_InfoLibre"); } }
        }
        public short? P_Seuil
        {
            get { return this.p_seuil; }
            set { if (this.p_seuil != value || this.IsInitializing) { this.p_seuil = value; this.OnPropertyChanged("P_Seuil"); } }
        }
        public short? P_Appel
        {
            get { return this.p_appel; }
            set { if (this.p_appel != value || this.IsInitializing) { this.p_appel = value; this.OnPropertyChanged("P_Appel"); } }
        }
        public short? P_Arrondi
        {
            get { return this.p_arrondi; }
            set { if (this.p_arrondi != value || this.IsInitializing) { this.p_arrondi = value; this.OnPropertyChanged("P_Arrondi"); } }
        }
        public short? P_TransfertCaisse
        {
            get { return this.p_transfertcaisse; }
            set { if (this.p_transfertcaisse != value || this.IsInitializing) { this.p_transfertcaisse = value; this.OnPropertyChanged("P_TransfertCaisse"); } }
        }
        /// <summary>
        /// Even though this name resembles P_TransfertCaisse and P_MvtCaisse, the setter enforces
        /// no relation between them. Each can be set in any order without affecting the others.
        /// </summary>
        public string P_JournalCaisse
        {
            get { return this.p_journalcaisse; }
            set { if (this.p_journalcaisse != value || this.IsInitializing) { this.p_journalcaisse = value; this.OnPropertyChanged("P_JournalCaisse"); } }
        }
        public short? P_PieceEcrReg
        {
            get { return this.p_pieceecrreg; }
            set { if (this.p_pieceecrreg != value || this.IsInitializing) { this.p_pieceecrreg = value; this.OnPropertyChanged("P_PieceEcrReg"); } }
        }
        public short? P_RefEcrReg
        {
            get { return this.p_refecrreg; }
            set { if (this.p_refecrreg != value || this.IsInitializing) { this.p_refecrreg = value; this.OnPropertyChanged("P_RefEcrReg"); } }
        }
        public short? P_MvtCaisse
        {
            get { return this.p_mvtcaisse; }
            set { if (this.p_mvtcaisse != value || this.IsInitializing) { this.p_mvtcaisse = value; this.OnPropertyChanged("P_MvtCaisse"); } }
        }
        public string P_JournEcartRegl
        {
            get { return this.p_journecartregl; }
            set { if (this.p_journecartregl != value || this.IsInitializing) { this.p_journecartregl = value; this.OnPropertyChanged("P_JournEcartRegl"); } }
        }
        public string P_DebitRegl
        {
            get { return this.p_debitregl; }
            set { if (this.p_debitregl != value || this.IsInitializing) { this.p_debitregl = value; this.OnPropertyChanged("P_DebitRegl"); } }
        }
        public string P_CreditRegl
        {
            get { return this.p_creditregl; }
            set { if (this.p_creditregl != value || this.IsInitializing) { this.p_creditregl = value; this.OnPropertyChanged("P_CreditRegl"); } }
        }
        /// <summary>
        /// Decimal equality compares numeric value only. If P_MaxEcart holds 1.0m and is assigned
        /// 1.00m while IsInitializing is false, the values compare equal. The field keeps 1.0m with
        /// its original scale and no notification is raised.
        /// </summary>
        public decimal? P_MaxEcart
        {
            get { return this.p_maxecart; }
            set { if (this.p_maxecart != value || this.IsInitializing) { this.p_maxecart = value; this.OnPropertyChanged("P_MaxEcart"); } }
        }
        public short? P_CptaCaisse
        {
            get { return this.p_cptacaisse; }
            set { if (this.p_cptacaisse != value || this.IsInitializing) { this.p_cptacaisse = value; this.OnPropertyChanged("P_CptaCaisse"); } }
        }
        public string P_DebitCaisse
        {
            get { return this.p_debitcaisse; }
            set { if (this.p_debitcaisse != value || this.IsInitializing) { this.p_debitcaisse = value; this.OnPropertyChanged("P_DebitCaisse"); } }
        }
        public string P_CreditCaisse
        {
            get { return this.p_creditcaisse; }
            set { if (this.p_creditcaisse != value || this.IsInitializing) { this.p_creditcaisse = value; this.OnPropertyChanged("P_CreditCaisse"); } }
        }
        public string P_JournEcartConv
        {
            get { return this.p_journecartconv; }
            set { if (this.p_journecartconv != value || this.IsInitializing) { this.p_journecartconv = value; this.OnPropertyChanged("P_JournEcartConv"); } }
        }
        /// <summary>
        /// Same value-based decimal comparison as P_MaxEcart. The two maximum fields are stored
        /// separately, and setting one never changes the other.
        /// </summary>
        public decimal? P_MaxEcartConv
        {
            get { return this.p_maxecartconv; }
            set { if (this.p_maxecartconv != value || this.IsInitializing) { this.p_maxecartconv = value; this.OnPropertyChanged("P_MaxEcartConv"); } }
        }
        public short? P_UniciteLot
        {
            get { return this.p_unicitelot; }
            set { if (this.p_unicitelot != value || this.IsInitializing) { this.p_unicitelot = value; this.OnPropertyChanged("P_UniciteLot"); } }
        }
        public short? P_UniteTemps
        {
            get { return this.p_unitetemps; }
            set { if (this.p_unitetemps != value || this.IsInitializing) { this.p_unitetemps = value; this.OnPropertyChanged("P_UniteTemps"); } }
        }
        public short? P_TransfertIFRS
        {
            get { return this.p_transfertifrs; }
            set { if (this.p_transfertifrs != value || this.IsInitializing) { this.p_transfertifrs = value; this.OnPropertyChanged("P_TransfertIFRS"); } }
        }
        /// <summary>
        /// The properties ending in Eng share names with earlier properties but have their own
        /// fields. Assigning P_ConversionEng leaves P_Conversion untouched, and the reverse is also
        /// true.
        /// </summary>
        public short? P_ConversionEng
        {
            get { return this.p_conversioneng; }
            set { if (this.p_conversioneng != value || this.IsInitializing) { this.p_conversioneng = value; this.OnPropertyChanged("P_ConversionEng"); } }
        }
        public short? P_AnalytiqueEng
        {
            get { return this.p_analytiqueeng; }
            set { if (this.p_analytiqueeng != value || this.IsInitializing) { this.p_analytiqueeng = value; this.OnPropertyChanged("P_AnalytiqueEng"); } }
        }
        public short? P_DeviseEng
        {
            get { return this.p_deviseeng; }
            set { if (this.p_deviseeng != value || this.IsInitializing) { this.p_deviseeng = value; this.OnPropertyChanged("P_DeviseEng"); } }
        }
        public short? P_TransfertDeviseEng
        {
            get { return this.p_transfertdeviseeng; }
            set { if (this.p_transfertdeviseeng != value || this.IsInitializing) { this.p_transfertdeviseeng = value; this.OnPropertyChanged("P_TransfertDeviseEng"); } }
        }
        public short? P_LigneNegEng
        {
            get { return this.p_lignenegeng; }
            set { if (this.p_lignenegeng != value || this.IsInitializing) { this.p_lignenegeng = value; this.OnPropertyChanged("P_LigneNegEng"); } }
        }
        public short? P_QuantiteEng
        {
            get { return this.p_quantiteeng; }
            set { if (this.p_quantiteeng != value || this.IsInitializing) { this.p_quantiteeng = value; this.OnPropertyChanged("P_QuantiteEng"); } }
        }
        public short? P_InfoLibreEng
        {
            get { return this.p_infolibreeng; }
            set { if (this.p_infolibreeng != value || this.IsInitializing) { this.p_infolibreeng = value; this.OnPropertyChanged("P_InfoLibreEng"); } }
        }
        public short? P_TransfertIFRSEng
        {
            get { return this.p_transfertifrseng; }
            set { if (this.p_transfertifrseng != value || this.IsInitializing) { this.p_transfertifrseng = value; this.OnPropertyChanged("P_TransfertIFRSEng"); } }
        }
        /// <summary>
        /// Two numbered short? values, independent of each other. Both are reset to zero by
        /// Initialize.
        /// </summary>
        public short? P_ValSerie01
        {
            get { return this.p_valserie01; }
            set { if (this.p_valserie01 != value || this.IsInitializing) { this.p_valserie01 = value; this.OnPropertyChanged("P_ValSerie01"); } }
        }
        public short? P_ValSerie02
        {
            get { return this.p_valserie02; }
            set { if (this.p_valserie02 != value || this.IsInitializing) { this.p_valserie02 = value; this.OnPropertyChanged("P_ValSerie02"); } }
        }
        /// <summary>
        /// DateTime equality compares ticks only and ignores DateTimeKind. Assigning the same
        /// instant with a different Kind counts as no change when IsInitializing is false, so the
        /// stored value keeps its old Kind.
        /// </summary>
        public System.DateTime? P_ExercicePrevision
        {
            get { return this.p_exerciceprevision; }
            set { if (this.p_exerciceprevision != value || this.IsInitializing) { this.p_exerciceprevision = value; this.OnPropertyChanged("P_ExercicePrevision"); } }
        }
        public short? P_PeriodicitePrevision
        {
            get { return this.p_periodiciteprevision; }
            set { if (this.p_periodiciteprevision != value || this.IsInitializing) { this.p_periodiciteprevision = value; this.OnPropertyChanged("P_PeriodicitePrevision"); } }
        }
        public short? P_InterditSommeil
        {
            get { return this.p_interditsommeil; }
            set { if (this.p_interditsommeil != value || this.IsInitializing) { this.p_interditsommeil = value; this.OnPropertyChanged("P_InterditSommeil"); } }
        }
        public short? P_GestionMulti
        {
            get { return this.p_gestionmulti; }
            set { if (this.p_gestionmulti != value || this.IsInitializing) { this.p_gestionmulti = value; this.OnPropertyChanged("P_GestionMulti"); } }
        }
        public short? P_Priorite
        {
            get { return this.p_priorite; }
            set { if (this.p_priorite != value || this.IsInitializing) { this.p_priorite = value; this.OnPropertyChanged("P_Priorite"); } }
        }
        public short? P_GestionControle
        {
            get { return this.p_gestioncontrole; }
            set { if (this.p_gestioncontrole != value || this.IsInitializing) { this.p_gestioncontrole = value; this.OnPropertyChanged("P_GestionControle"); } }
        }
        public short? P_ReportInfos
        {
            get { return this.p_reportinfos; }
            set { if (this.p_reportinfos != value || this.IsInitializing) { this.p_reportinfos = value; this.OnPropertyChanged("P_ReportInfos"); } }
        }
        public short? P_ReportPrixRev
        {
            get { return this.p_reportprixrev; }
            set { if (this.p_reportprixrev != value || this.IsInitializing) { this.p_reportprixrev = value; this.OnPropertyChanged("P_ReportPrixRev"); } }
        }
        public short? P_ComptaRegl
        {
            get { return this.p_comptaregl; }
            set { if (this.p_comptaregl != value || this.IsInitializing) { this.p_comptaregl = value; this.OnPropertyChanged("P_ComptaRegl"); } }
        }
        public short? P_BaseCalculMarge
        {
            get { return this.p_basecalculmarge; }
            set { if (this.p_basecalculmarge != value || this.IsInitializing) { this.p_basecalculmarge = value; this.OnPropertyChanged("P_BaseCalculMarge"); } }
        }
        public short? P_GestionPlanning
        {
            get { return this.p_gestionplanning; }
            set { if (this.p_gestionplanning != value || this.IsInitializing) { this.p_gestionplanning = value; this.OnPropertyChanged("P_GestionPlanning"); } }
        }
        public short? P_EvtPlanning
        {
            get { return this.p_evtplanning; }
            set { if (this.p_evtplanning != value || this.IsInitializing) { this.p_evtplanning = value; this.OnPropertyChanged("P_EvtPlanning"); } }
        }
        public short? P_RefStructuree
        {
            get { return this.p_refstructuree; }
            set { if (this.p_refstructuree != value || this.IsInitializing) { this.p_refstructuree = value; this.OnPropertyChanged("P_RefStructuree"); } }
        }
        public string P_LibellePoidsNet
        {
            get { return this.p_libellepoidsnet; }
            set { if (this.p_libellepoidsnet != value || this.IsInitializing) { this.p_libellepoidsnet = value; this.OnPropertyChanged("P_LibellePoidsNet"); } }
        }
        public string P_LibellePoidsBrut
        {
            get { return this.p_libellepoidsbrut; }
            set { if (this.p_libellepoidsbrut != value || this.IsInitializing) { this.p_libellepoidsbrut = value; this.OnPropertyChanged("P_LibellePoidsBrut"); } }
        }
        public string P_LibelleCondi
        {
            get { return this.p_libellecondi; }
            set { if (this.p_libellecondi != value || this.IsInitializing) { this.p_libellecondi = value; this.OnPropertyChanged("P_LibelleCondi"); } }
        }
        public string P_LibelleEntete1
        {
            get { return this.p_libelleentete1; }
            set { if (this.p_libelleentete1 != value || this.IsInitializing) { this.p_libelleentete1 = value; this.OnPropertyChanged("P_LibelleEntete1"); } }
        }
        public string P_LibelleEntete2
        {
            get { return this.p_libelleentete2; }
            set { if (this.p_libelleentete2 != value || this.IsInitializing) { this.p_libelleentete2 = value; this.OnPropertyChanged("P_LibelleEntete2"); } }
        }
        public string P_LibelleEntete3
        {
            get { return this.p_libelleentete3; }
            set { if (this.p_libelleentete3 != value || this.IsInitializing) { this.p_libelleentete3 = value; this.OnPropertyChanged("P_LibelleEntete3"); } }
        }
        public string P_LibelleEntete4
        {
            get { return this.p_libelleentete4; }
            set { if (this.p_libelleentete4 != value || this.IsInitializing) { this.p_libelleentete4 = value; this.OnPropertyChanged("P_LibelleEntete4"); } }
        }
        /// <summary>
        /// Last of the libelle string group. Like the others, its baseline is null rather than
        /// empty.
        /// </summary>
        public string P_LibelleReference
        {
            get { return this.p_libellereference; }
            set { if (this.p_libellereference != value || this.IsInitializing) { this.p_libellereference = value; this.OnPropertyChanged("P_LibelleReference"); } }
        }
        /// <summary>
        /// Decimal rate value with a zero baseline. The setter applies no range or sign check, so
        /// negative or very large values are stored as given.
        /// </summary>
        public decimal? P_TauxEscompte
        {
            get { return this.p_tauxescompte; }
            set { if (this.p_tauxescompte != value || this.IsInitializing) { this.p_tauxescompte = value; this.OnPropertyChanged("P_TauxEscompte"); } }
        }
        public string P_ExonerationTVA
        {
            get { return this.p_exonerationtva; }
            set { if (this.p_exonerationtva != value || this.IsInitializing) { this.p_exonerationtva = value; this.OnPropertyChanged("P_ExonerationTVA"); } }
        }
        /// <summary>
        /// AR_Ref and AR_RefAcompte use the same setter pattern as the P_ strings. The different
        /// prefix changes only the name passed to OnPropertyChanged.
        /// </summary>
        public string AR_Ref
        {
            get { return this.ar_ref; }
            set { if (this.ar_ref != value || this.IsInitializing) { this.ar_ref = value; this.OnPropertyChanged("AR_Ref"); } }
        }
        public short? P_Calendrier
        {
            get { return this.p_calendrier; }
            set { if (this.p_calendrier != value || this.IsInitializing) { this.p_calendrier = value; this.OnPropertyChanged("P_Calendrier"); } }
        }
        public short? P_AlerteNegatif
        {
            get { return this.p_alertenegatif; }
            set { if (this.p_alertenegatif != value || this.IsInitializing) { this.p_alertenegatif = value; this.OnPropertyChanged("P_AlerteNegatif"); } }
        }
        public string AR_RefAcompte
        {
            get { return this.ar_refacompte; }
            set { if (this.ar_refacompte != value || this.IsInitializing) { this.ar_refacompte = value; this.OnPropertyChanged("AR_RefAcompte"); } }
        }
        /// <summary>
        /// int? rather than short?. Values above 32767 are valid here, and the comparison is the
        /// same lifted != used by the other numeric properties.
        /// </summary>
        public int? EB_No
        {
            get { return this.eb_no; }
            set { if (this.eb_no != value || this.IsInitializing) { this.eb_no = value; this.OnPropertyChanged("EB_No"); } }
        }
        /// <summary>
        /// Remaining short? properties with zero baselines. They notify under their exact names,
        /// including the capital X.
        /// </summary>
        public short? P_LogoFacturX
        {
            get { return this.p_logofacturx; }
            set { if (this.p_logofacturx != value || this.IsInitializing) { this.p_logofacturx = value; this.OnPropertyChanged("P_LogoFacturX"); } }
        }
        public short? P_EmplLogoFacturX
        {
            get { return this.p_empllogofacturx; }
            set { if (this.p_empllogofacturx != value || this.IsInitializing) { this.p_empllogofacturx = value; this.OnPropertyChanged("P_EmplLogoFacturX"); } }
        }
        public short? P_FormatFacture
        {
            get { return this.p_formatfacture; }
            set { if (this.p_formatfacture != value || this.IsInitializing) { this.p_formatfacture = value; this.OnPropertyChanged("P_FormatFacture"); } }
        }
        /// <summary>
        /// Resets every property to a baseline by assigning through the public setters rather than
        /// the fields, so each assignment can raise a notification. On a new instance, every field
        /// except the date starts as null. Each zero assignment therefore differs from null and
        /// notifies even if IsInitializing is false. A second call on an already-reset object
        /// notifies only while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // Assignments follow the field declaration order, and notifications fire in that same
            // order. The casts make each literal a short, which then converts implicitly to
            // short?.
            this.P_ChpAnal = ((short)(0));
            this.P_ChpAnalDoc = ((short)(0));
            this.P_Conversion = ((short)(0));
            this.P_Indispo = ((short)(0));
            this.P_Echeances = ((short)(0));
            this.P_StockSaisie = ((short)(0));
            this.P_PeriodEncours = ((short)(0));
            this.P_BaseEncours = ((short)(0));
            this.P_Contremarque = ((short)(0));
            this.P_ReportAchat = ((short)(0));
            this.P_Analytique = ((short)(0));
            this.P_Devise = ((short)(0));
            this.P_TransfertDevise = ((short)(0));
            // Setting null on a string field that is already null is no change. With
            // IsInitializing false, these lines raise nothing on a new instance.
            this.P_Journal01 = null;
            this.P_Journal02 = null;
            this.P_Journal03 = null;
            this.P_Journal04 = null;
            this.P_Journal05 = null;
            this.P_Journal06 = null;
            this.P_Piece01 = ((short)(0));
            this.P_Piece02 = ((short)(0));
            this.P_Piece03 = ((short)(0));
            this.P_Piece04 = ((short)(0));
            this.P_Libelle01 = null;
            this.P_Libelle02 = null;
            this.P_Libelle03 = null;
            this.P_Libelle04 = null;
            this.P_LigneNeg = ((short)(0));
            this.P_Quantite = ((short)(0));
            this.P_InfoLibre = ((short)(0));
            this.P_Seuil = ((short)(0));
            this.P_Appel = ((short)(0));
            this.P_Arrondi = ((short)(0));
            this.P_TransfertCaisse = ((short)(0));
            this.P_JournalCaisse = null;
            this.P_PieceEcrReg = ((short)(0));
            this.P_RefEcrReg = ((short)(0));
            this.P_MvtCaisse = ((short)(0));
            this.P_JournEcartRegl = null;
            this.P_DebitRegl = null;
            this.P_CreditRegl = null;
            // The double literal 0.0 is converted to decimal zero. Because the setter compares by
            // value, a later assignment of 0m or 0.00m is not treated as a change.
            this.P_MaxEcart = ((decimal)(0.0));
            this.P_CptaCaisse = ((short)(0));
            this.P_DebitCaisse = null;
            this.P_CreditCaisse = null;
            this.P_JournEcartConv = null;
            this.P_MaxEcartConv = ((decimal)(0.0));
            this.P_UniciteLot = ((short)(0));
            this.P_UniteTemps = ((short)(0));
            this.P_TransfertIFRS = ((short)(0));
            this.P_ConversionEng = ((short)(0));
            this.P_AnalytiqueEng = ((short)(0));
            this.P_DeviseEng = ((short)(0));
            this.P_TransfertDeviseEng = ((short)(0));
            this.P_LigneNegEng = ((short)(0));
            this.P_QuantiteEng = ((short)(0));
            this.P_InfoLibreEng = ((short)(0));
            this.P_TransfertIFRSEng = ((short)(0));
            this.P_ValSerie01 = ((short)(0));
            this.P_ValSerie02 = ((short)(0));
            // The date baseline comes from the SqlDateTime type in the framework's Common
            // namespace, not from null or default(DateTime). Code checking whether this date was
            // ever set must compare against that same member rather than test for null.
            this.P_ExercicePrevision = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.P_PeriodicitePrevision = ((short)(0));
            this.P_InterditSommeil = ((short)(0));
            this.P_GestionMulti = ((short)(0));
            this.P_Priorite = ((short)(0));
            this.P_GestionControle = ((short)(0));
            this.P_ReportInfos = ((short)(0));
            this.P_ReportPrixRev = ((short)(0));
            this.P_ComptaRegl = ((short)(0));
            this.P_BaseCalculMarge = ((short)(0));
            this.P_GestionPlanning = ((short)(0));
            this.P_EvtPlanning = ((short)(0));
            this.P_RefStructuree = ((short)(0));
            this.P_LibellePoidsNet = null;
            this.P_LibellePoidsBrut = null;
            this.P_LibelleCondi = null;
            this.P_LibelleEntete1 = null;
            this.P_LibelleEntete2 = null;
            this.P_LibelleEntete3 = null;
            this.P_LibelleEntete4 = null;
            this.P_LibelleReference = null;
            this.P_TauxEscompte = ((decimal)(0.0));
            this.P_ExonerationTVA = null;
            // The AR_ strings are reset to null alongside the P_ strings. Nothing here preserves a
            // previous reference across a reset.
            this.AR_Ref = null;
            this.P_Calendrier = ((short)(0));
            this.P_AlerteNegatif = ((short)(0));
            this.AR_RefAcompte = null;
            // The int cast matches EB_No's int? type. It is the only baseline in this method that
            // is neither short nor decimal, apart from the date.
            this.EB_No = ((int)(0));
            this.P_LogoFacturX = ((short)(0));
            this.P_EmplLogoFacturX = ((short)(0));
            // Last baseline assignment. Any property added to the class needs its own line here,
            // or Initialize will leave that property holding whatever it held before the call.
            this.P_FormatFacture = ((short)(0));
        }
    }
}
