#pragma warning disable CS1591

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can use it directly. The IsInitializing flag and
    /// the OnPropertyChanged method that every setter relies on are inherited from the base class
    /// and are not defined here.
    /// </summary>
    internal class F_DOCLIGNE : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        /// <summary>
        /// Within this class every backing field is written only through its own property setter,
        /// Initialize included, so the compare-then-notify rule in the setters covers every write
        /// made here.
        /// </summary>
        private global::System.Nullable<global::System.Int16> do_domaine;

        /// <summary>
        /// do_type is the only value-type field that is not nullable. It holds any Int16 from
        /// -32768 to 32767 but never null, and it is 0 before Initialize runs.
        /// </summary>
        private global::System.Int16 do_type;

        /// <summary>
        /// String fields start as null. Their setters compare with the string != operator, which
        /// checks content ordinally, so a change of letter case only, as from "a" to "A", still
        /// counts as a change and raises a notification.
        /// </summary>
        private string ct_num;

        /// <summary>
        /// Unlike most string fields, do_piece is reset by Initialize to string.Empty instead of
        /// null. A later assignment of null therefore differs from the stored value and raises a
        /// notification.
        /// </summary>
        private string do_piece;

        private string dl_piecebc;

        private string dl_piecebl;

        /// <summary>
        /// Date fields are DateTime?, and the lifted != treats two values as equal when both are
        /// null or when their Ticks match, ignoring Kind. A value with the same ticks but a
        /// different Kind is therefore not stored unless IsInitializing is true.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> do_date;

        private global::System.Nullable<global::System.DateTime> dl_datebc;

        private global::System.Nullable<global::System.DateTime> dl_datebl;

        /// <summary>
        /// Nullable Int32 fields accept the full Int32 range or null. Setting null over a stored 0
        /// counts as a change, because lifted != returns true when exactly one side is null.
        /// </summary>
        private global::System.Nullable<global::System.Int32> dl_ligne;

        private string do_ref;

        private global::System.Nullable<global::System.Int16> dl_tnomencl;

        private global::System.Nullable<global::System.Int16> dl_trempied;

        private global::System.Nullable<global::System.Int16> dl_tremexep;

        private string ar_ref;

        private string dl_design;

        /// <summary>
        /// Decimal fields compare by numeric value, not by scale. With 1.0m stored, assigning 1.00m
        /// gives != false, so the field keeps 1.0m and nothing is raised unless IsInitializing is
        /// true.
        /// </summary>
        private global::System.Nullable<decimal> dl_qte;

        private global::System.Nullable<decimal> dl_qtebc;

        private global::System.Nullable<decimal> dl_qtebl;

        private global::System.Nullable<decimal> dl_poidsnet;

        private global::System.Nullable<decimal> dl_poidsbrut;

        /// <summary>
        /// The three numbered remise pairs each couple a decimal _valeur field with an Int16 _type
        /// field. Nothing in this class checks one member of a pair against the other.
        /// </summary>
        private global::System.Nullable<decimal> dl_remise01rem_valeur;

        private global::System.Nullable<global::System.Int16> dl_remise01rem_type;

        private global::System.Nullable<decimal> dl_remise02rem_valeur;

        private global::System.Nullable<global::System.Int16> dl_remise02rem_type;

        private global::System.Nullable<decimal> dl_remise03rem_valeur;

        private global::System.Nullable<global::System.Int16> dl_remise03rem_type;

        private global::System.Nullable<decimal> dl_prixunitaire;

        private global::System.Nullable<decimal> dl_pubc;

        /// <summary>
        /// Taxe groups 1 and 2 each pair a decimal value with two Int16 fields. Group 3 and the
        /// string code fields for all three groups are declared further down.
        /// </summary>
        private global::System.Nullable<decimal> dl_taxe1;

        private global::System.Nullable<global::System.Int16> dl_typetaux1;

        private global::System.Nullable<global::System.Int16> dl_typetaxe1;

        private global::System.Nullable<decimal> dl_taxe2;

        private global::System.Nullable<global::System.Int16> dl_typetaux2;

        private global::System.Nullable<global::System.Int16> dl_typetaxe2;

        private global::System.Nullable<global::System.Int32> co_no;

        private global::System.Nullable<global::System.Int32> ag_no1;

        private global::System.Nullable<global::System.Int32> ag_no2;

        private global::System.Nullable<decimal> dl_prixru;

        private global::System.Nullable<decimal> dl_cmup;

        private global::System.Nullable<global::System.Int16> dl_mvtstock;

        private global::System.Nullable<global::System.Int32> dt_no;

        private string af_reffourniss;

        private string eu_enumere;

        private global::System.Nullable<decimal> eu_qte;

        private global::System.Nullable<global::System.Int16> dl_ttc;

        private global::System.Nullable<global::System.Int32> de_no;

        private global::System.Nullable<global::System.Int16> dl_noref;

        private global::System.Nullable<global::System.Int16> dl_typepl;

        private global::System.Nullable<decimal> dl_pudevise;

        private global::System.Nullable<decimal> dl_puttc;

        /// <summary>
        /// dl_no is an ordinary nullable field here. Nothing in this class assigns it automatically
        /// or checks it for uniqueness, and Initialize sets it to 0 like the other Int32 fields.
        /// </summary>
        private global::System.Nullable<global::System.Int32> dl_no;

        private global::System.Nullable<global::System.DateTime> do_datelivr;

        private string ca_num;

        /// <summary>
        /// Taxe group 3 sits apart from groups 1 and 2, and Initialize keeps this placement,
        /// resetting it right after CA_Num.
        /// </summary>
        private global::System.Nullable<decimal> dl_taxe3;

        private global::System.Nullable<global::System.Int16> dl_typetaux3;

        private global::System.Nullable<global::System.Int16> dl_typetaxe3;

        private global::System.Nullable<decimal> dl_frais;

        private global::System.Nullable<global::System.Int16> dl_valorise;

        private string ar_refcompose;

        private global::System.Nullable<global::System.Int16> dl_nonlivre;

        private string ac_refclient;

        private global::System.Nullable<decimal> dl_montantht;

        private global::System.Nullable<decimal> dl_montantttc;

        private global::System.Nullable<global::System.Int16> dl_factpoids;

        private global::System.Nullable<global::System.Int16> dl_escompte;

        private string dl_piecepl;

        private global::System.Nullable<global::System.DateTime> dl_datepl;

        private global::System.Nullable<decimal> dl_qtepl;

        private string dl_nocolis;

        /// <summary>
        /// dl_nolink is a plain nullable Int32. Nothing in this class looks up or validates any
        /// other record through it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> dl_nolink;

        private string rp_code;

        /// <summary>
        /// dl_qteressource is Int32, not decimal like the other qte fields, so it holds whole
        /// numbers only. Assigning a decimal needs an explicit cast that truncates toward zero, so
        /// (int)2.7m gives 2, and out-of-range values throw OverflowException.
        /// </summary>
        private global::System.Nullable<global::System.Int32> dl_qteressource;

        private global::System.Nullable<global::System.DateTime> dl_dateavancement;

        /// <summary>
        /// pf_num is the second of the two string fields that Initialize resets to string.Empty
        /// instead of null.
        /// </summary>
        private string pf_num;

        /// <summary>
        /// The three codetaxe fields are strings that Initialize sets to null, while the matching
        /// decimal taxe fields reset to 0. A freshly initialised object therefore has taxe values
        /// of 0 with no code.
        /// </summary>
        private string dl_codetaxe1;

        private string dl_codetaxe2;

        private string dl_codetaxe3;

        /// <summary>
        /// dl_pieceofprod is a nullable Int32, while every other field with piece in its name is a
        /// string. Code that copies between them must convert the value explicitly.
        /// </summary>
        private global::System.Nullable<global::System.Int32> dl_pieceofprod;

        private string dl_piecede;

        private global::System.Nullable<global::System.DateTime> dl_datede;

        private global::System.Nullable<decimal> dl_qtede;

        private string dl_operation;

        /// <summary>
        /// The cb fields have properties named cbCreateur and cbModification with a lowercase
        /// prefix. Their notification strings keep that exact mixed casing.
        /// </summary>
        private string cbcreateur;

        private global::System.Nullable<global::System.DateTime> cbmodification;

        /// <summary>
        /// Every property follows one pattern: the getter returns the backing field, and the setter
        /// writes and notifies only on a differing value or while IsInitializing is true. Assigning
        /// an equal value outside initialization leaves the object untouched and raises nothing.
        /// </summary>
        public global::System.Nullable<global::System.Int16> DO_Domaine
        {
            get => this.do_domaine;
            // The property name reaches OnPropertyChanged as a string literal, not through nameof.
            // Renaming a property without editing its literal would leave listeners keyed on the
            // old name.
            set { if ((this.do_domaine != value) || IsInitializing) { this.do_domaine = value; this.OnPropertyChanged("DO_Domaine"); } }
        }

        public global::System.Int16 DO_Type
        {
            get => this.do_type;
            // Plain Int16 comparison with no null case. Assigning null here does not compile, so
            // callers holding an Int16? must supply a value first.
            set { if ((this.do_type != value) || IsInitializing) { this.do_type = value; this.OnPropertyChanged("DO_Type"); } }
        }

        public string CT_Num
        {
            get => this.ct_num;
            // null and "" are both possible values and compare as different. Going from null to
            // empty, or from empty to null, counts as a change and raises a notification.
            set { if ((this.ct_num != value) || IsInitializing) { this.ct_num = value; this.OnPropertyChanged("CT_Num"); } }
        }

        public string DO_Piece
        {
            get => this.do_piece;
            set { if ((this.do_piece != value) || IsInitializing) { this.do_piece = value; this.OnPropertyChanged("DO_Piece"); } }
        }

        public string DL_PieceBC
        {
            get => this.dl_piecebc;
            set { if ((this.dl_piecebc != value) || IsInitializing) { this.dl_piecebc = value; this.OnPropertyChanged("DL_PieceBC"); } }
        }

        public string DL_PieceBL
        {
            get => this.dl_piecebl;
            set { if ((this.dl_piecebl != value) || IsInitializing) { this.dl_piecebl = value; this.OnPropertyChanged("DL_PieceBL"); } }
        }

        public global::System.Nullable<global::System.DateTime> DO_Date
        {
            get => this.do_date;
            set { if ((this.do_date != value) || IsInitializing) { this.do_date = value; this.OnPropertyChanged("DO_Date"); } }
        }

        public global::System.Nullable<global::System.DateTime> DL_DateBC
        {
            get => this.dl_datebc;
            set { if ((this.dl_datebc != value) || IsInitializing) { this.dl_datebc = value; this.OnPropertyChanged("DL_DateBC"); } }
        }

        public global::System.Nullable<global::System.DateTime> DL_DateBL
        {
            get => this.dl_datebl;
            set { if ((this.dl_datebl != value) || IsInitializing) { this.dl_datebl = value; this.OnPropertyChanged("DL_DateBL"); } }
        }

        public global::System.Nullable<global::System.Int32> DL_Ligne
        {
            get => this.dl_ligne;
            set { if ((this.dl_ligne != value) || IsInitializing) { this.dl_ligne = value; this.OnPropertyChanged("DL_Ligne"); } }
        }

        public string DO_Ref
        {
            get => this.do_ref;
            set { if ((this.do_ref != value) || IsInitializing) { this.do_ref = value; this.OnPropertyChanged("DO_Ref"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TNomencl
        {
            get => this.dl_tnomencl;
            set { if ((this.dl_tnomencl != value) || IsInitializing) { this.dl_tnomencl = value; this.OnPropertyChanged("DL_TNomencl"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TRemPied
        {
            get => this.dl_trempied;
            set { if ((this.dl_trempied != value) || IsInitializing) { this.dl_trempied = value; this.OnPropertyChanged("DL_TRemPied"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TRemExep
        {
            get => this.dl_tremexep;
            set { if ((this.dl_tremexep != value) || IsInitializing) { this.dl_tremexep = value; this.OnPropertyChanged("DL_TRemExep"); } }
        }

        public string AR_Ref
        {
            get => this.ar_ref;
            set { if ((this.ar_ref != value) || IsInitializing) { this.ar_ref = value; this.OnPropertyChanged("AR_Ref"); } }
        }

        public string DL_Design
        {
            get => this.dl_design;
            set { if ((this.dl_design != value) || IsInitializing) { this.dl_design = value; this.OnPropertyChanged("DL_Design"); } }
        }

        public global::System.Nullable<decimal> DL_Qte
        {
            get => this.dl_qte;
            // With dl_qte at 0 after Initialize, assigning 5 stores 5 and raises DL_Qte once.
            // Assigning 5 again does nothing, and assigning 5.00 also does nothing, so the stored
            // value keeps the scale of 5.
            set { if ((this.dl_qte != value) || IsInitializing) { this.dl_qte = value; this.OnPropertyChanged("DL_Qte"); } }
        }

        public global::System.Nullable<decimal> DL_QteBC
        {
            get => this.dl_qtebc;
            set { if ((this.dl_qtebc != value) || IsInitializing) { this.dl_qtebc = value; this.OnPropertyChanged("DL_QteBC"); } }
        }

        public global::System.Nullable<decimal> DL_QteBL
        {
            get => this.dl_qtebl;
            set { if ((this.dl_qtebl != value) || IsInitializing) { this.dl_qtebl = value; this.OnPropertyChanged("DL_QteBL"); } }
        }

        public global::System.Nullable<decimal> DL_PoidsNet
        {
            get => this.dl_poidsnet;
            set { if ((this.dl_poidsnet != value) || IsInitializing) { this.dl_poidsnet = value; this.OnPropertyChanged("DL_PoidsNet"); } }
        }

        public global::System.Nullable<decimal> DL_PoidsBrut
        {
            get => this.dl_poidsbrut;
            set { if ((this.dl_poidsbrut != value) || IsInitializing) { this.dl_poidsbrut = value; this.OnPropertyChanged("DL_PoidsBrut"); } }
        }

        public global::System.Nullable<decimal> DL_Remise01REM_Valeur
        {
            get => this.dl_remise01rem_valeur;
            set { if ((this.dl_remise01rem_valeur != value) || IsInitializing) { this.dl_remise01rem_valeur = value; this.OnPropertyChanged("DL_Remise01REM_Valeur"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_Remise01REM_Type
        {
            get => this.dl_remise01rem_type;
            set { if ((this.dl_remise01rem_type != value) || IsInitializing) { this.dl_remise01rem_type = value; this.OnPropertyChanged("DL_Remise01REM_Type"); } }
        }

        public global::System.Nullable<decimal> DL_Remise02REM_Valeur
        {
            get => this.dl_remise02rem_valeur;
            set { if ((this.dl_remise02rem_valeur != value) || IsInitializing) { this.dl_remise02rem_valeur = value; this.OnPropertyChanged("DL_Remise02REM_Valeur"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_Remise02REM_Type
        {
            get => this.dl_remise02rem_type;
            set { if ((this.dl_remise02rem_type != value) || IsInitializing) { this.dl_remise02rem_type = value; this.OnPropertyChanged("DL_Remise02REM_Type"); } }
        }

        public global::System.Nullable<decimal> DL_Remise03REM_Valeur
        {
            get => this.dl_remise03rem_valeur;
            set { if ((this.dl_remise03rem_valeur != value) || IsInitializing) { this.dl_remise03rem_valeur = value; this.OnPropertyChanged("DL_Remise03REM_Valeur"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_Remise03REM_Type
        {
            get => this.dl_remise03rem_type;
            set { if ((this.dl_remise03rem_type != value) || IsInitializing) { this.dl_remise03rem_type = value; this.OnPropertyChanged("DL_Remise03REM_Type"); } }
        }

        public global::System.Nullable<decimal> DL_PrixUnitaire
        {
            get => this.dl_prixunitaire;
            // Setting this property does not touch DL_MontantHT, DL_MontantTTC or any other
            // property. Every stored value in this class is independent, and nothing here derives
            // one from another.
            set { if ((this.dl_prixunitaire != value) || IsInitializing) { this.dl_prixunitaire = value; this.OnPropertyChanged("DL_PrixUnitaire"); } }
        }

        public global::System.Nullable<decimal> DL_PUBC
        {
            get => this.dl_pubc;
            set { if ((this.dl_pubc != value) || IsInitializing) { this.dl_pubc = value; this.OnPropertyChanged("DL_PUBC"); } }
        }

        public global::System.Nullable<decimal> DL_Taxe1
        {
            get => this.dl_taxe1;
            // Changing DL_Taxe1 leaves DL_TypeTaux1, DL_TypeTaxe1 and DL_CodeTaxe1 as they were.
            // Callers that need the group kept consistent must set each member themselves.
            set { if ((this.dl_taxe1 != value) || IsInitializing) { this.dl_taxe1 = value; this.OnPropertyChanged("DL_Taxe1"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypeTaux1
        {
            get => this.dl_typetaux1;
            set { if ((this.dl_typetaux1 != value) || IsInitializing) { this.dl_typetaux1 = value; this.OnPropertyChanged("DL_TypeTaux1"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypeTaxe1
        {
            get => this.dl_typetaxe1;
            set { if ((this.dl_typetaxe1 != value) || IsInitializing) { this.dl_typetaxe1 = value; this.OnPropertyChanged("DL_TypeTaxe1"); } }
        }

        public global::System.Nullable<decimal> DL_Taxe2
        {
            get => this.dl_taxe2;
            set { if ((this.dl_taxe2 != value) || IsInitializing) { this.dl_taxe2 = value; this.OnPropertyChanged("DL_Taxe2"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypeTaux2
        {
            get => this.dl_typetaux2;
            set { if ((this.dl_typetaux2 != value) || IsInitializing) { this.dl_typetaux2 = value; this.OnPropertyChanged("DL_TypeTaux2"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypeTaxe2
        {
            get => this.dl_typetaxe2;
            set { if ((this.dl_typetaxe2 != value) || IsInitializing) { this.dl_typetaxe2 = value; this.OnPropertyChanged("DL_TypeTaxe2"); } }
        }

        public global::System.Nullable<global::System.Int32> CO_No
        {
            get => this.co_no;
            set { if ((this.co_no != value) || IsInitializing) { this.co_no = value; this.OnPropertyChanged("CO_No"); } }
        }

        public global::System.Nullable<global::System.Int32> AG_No1
        {
            get => this.ag_no1;
            set { if ((this.ag_no1 != value) || IsInitializing) { this.ag_no1 = value; this.OnPropertyChanged("AG_No1"); } }
        }

        public global::System.Nullable<global::System.Int32> AG_No2
        {
            get => this.ag_no2;
            set { if ((this.ag_no2 != value) || IsInitializing) { this.ag_no2 = value; this.OnPropertyChanged("AG_No2"); } }
        }

        public global::System.Nullable<decimal> DL_PrixRU
        {
            get => this.dl_prixru;
            set { if ((this.dl_prixru != value) || IsInitializing) { this.dl_prixru = value; this.OnPropertyChanged("DL_PrixRU"); } }
        }

        public global::System.Nullable<decimal> DL_CMUP
        {
            get => this.dl_cmup;
            set { if ((this.dl_cmup != value) || IsInitializing) { this.dl_cmup = value; this.OnPropertyChanged("DL_CMUP"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_MvtStock
        {
            get => this.dl_mvtstock;
            set { if ((this.dl_mvtstock != value) || IsInitializing) { this.dl_mvtstock = value; this.OnPropertyChanged("DL_MvtStock"); } }
        }

        public global::System.Nullable<global::System.Int32> DT_No
        {
            get => this.dt_no;
            set { if ((this.dt_no != value) || IsInitializing) { this.dt_no = value; this.OnPropertyChanged("DT_No"); } }
        }

        public string AF_RefFourniss
        {
            get => this.af_reffourniss;
            set { if ((this.af_reffourniss != value) || IsInitializing) { this.af_reffourniss = value; this.OnPropertyChanged("AF_RefFourniss"); } }
        }

        public string EU_Enumere
        {
            get => this.eu_enumere;
            set { if ((this.eu_enumere != value) || IsInitializing) { this.eu_enumere = value; this.OnPropertyChanged("EU_Enumere"); } }
        }

        public global::System.Nullable<decimal> EU_Qte
        {
            get => this.eu_qte;
            set { if ((this.eu_qte != value) || IsInitializing) { this.eu_qte = value; this.OnPropertyChanged("EU_Qte"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TTC
        {
            get => this.dl_ttc;
            // DL_TTC is an Int16, not a bool, so any Int16 value is stored. Nothing in this setter
            // restricts it to 0 or 1.
            set { if ((this.dl_ttc != value) || IsInitializing) { this.dl_ttc = value; this.OnPropertyChanged("DL_TTC"); } }
        }

        public global::System.Nullable<global::System.Int32> DE_No
        {
            get => this.de_no;
            set { if ((this.de_no != value) || IsInitializing) { this.de_no = value; this.OnPropertyChanged("DE_No"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_NoRef
        {
            get => this.dl_noref;
            set { if ((this.dl_noref != value) || IsInitializing) { this.dl_noref = value; this.OnPropertyChanged("DL_NoRef"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypePL
        {
            get => this.dl_typepl;
            set { if ((this.dl_typepl != value) || IsInitializing) { this.dl_typepl = value; this.OnPropertyChanged("DL_TypePL"); } }
        }

        public global::System.Nullable<decimal> DL_PUDevise
        {
            get => this.dl_pudevise;
            set { if ((this.dl_pudevise != value) || IsInitializing) { this.dl_pudevise = value; this.OnPropertyChanged("DL_PUDevise"); } }
        }

        public global::System.Nullable<decimal> DL_PUTTC
        {
            get => this.dl_puttc;
            set { if ((this.dl_puttc != value) || IsInitializing) { this.dl_puttc = value; this.OnPropertyChanged("DL_PUTTC"); } }
        }

        public global::System.Nullable<global::System.Int32> DL_No
        {
            get => this.dl_no;
            set { if ((this.dl_no != value) || IsInitializing) { this.dl_no = value; this.OnPropertyChanged("DL_No"); } }
        }

        public global::System.Nullable<global::System.DateTime> DO_DateLivr
        {
            get => this.do_datelivr;
            set { if ((this.do_datelivr != value) || IsInitializing) { this.do_datelivr = value; this.OnPropertyChanged("DO_DateLivr"); } }
        }

        public string CA_Num
        {
            get => this.ca_num;
            set { if ((this.ca_num != value) || IsInitializing) { this.ca_num = value; this.OnPropertyChanged("CA_Num"); } }
        }

        public global::System.Nullable<decimal> DL_Taxe3
        {
            get => this.dl_taxe3;
            set { if ((this.dl_taxe3 != value) || IsInitializing) { this.dl_taxe3 = value; this.OnPropertyChanged("DL_Taxe3"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypeTaux3
        {
            get => this.dl_typetaux3;
            set { if ((this.dl_typetaux3 != value) || IsInitializing) { this.dl_typetaux3 = value; this.OnPropertyChanged("DL_TypeTaux3"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_TypeTaxe3
        {
            get => this.dl_typetaxe3;
            set { if ((this.dl_typetaxe3 != value) || IsInitializing) { this.dl_typetaxe3 = value; this.OnPropertyChanged("DL_TypeTaxe3"); } }
        }

        public global::System.Nullable<decimal> DL_Frais
        {
            get => this.dl_frais;
            set { if ((this.dl_frais != value) || IsInitializing) { this.dl_frais = value; this.OnPropertyChanged("DL_Frais"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_Valorise
        {
            get => this.dl_valorise;
            set { if ((this.dl_valorise != value) || IsInitializing) { this.dl_valorise = value; this.OnPropertyChanged("DL_Valorise"); } }
        }

        public string AR_RefCompose
        {
            get => this.ar_refcompose;
            set { if ((this.ar_refcompose != value) || IsInitializing) { this.ar_refcompose = value; this.OnPropertyChanged("AR_RefCompose"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_NonLivre
        {
            get => this.dl_nonlivre;
            set { if ((this.dl_nonlivre != value) || IsInitializing) { this.dl_nonlivre = value; this.OnPropertyChanged("DL_NonLivre"); } }
        }

        public string AC_RefClient
        {
            get => this.ac_refclient;
            set { if ((this.ac_refclient != value) || IsInitializing) { this.ac_refclient = value; this.OnPropertyChanged("AC_RefClient"); } }
        }

        public global::System.Nullable<decimal> DL_MontantHT
        {
            get => this.dl_montantht;
            // The value is stored exactly as given, with no rounding. A decimal such as 12.34567
            // keeps all five places until the caller rounds it.
            set { if ((this.dl_montantht != value) || IsInitializing) { this.dl_montantht = value; this.OnPropertyChanged("DL_MontantHT"); } }
        }

        public global::System.Nullable<decimal> DL_MontantTTC
        {
            get => this.dl_montantttc;
            set { if ((this.dl_montantttc != value) || IsInitializing) { this.dl_montantttc = value; this.OnPropertyChanged("DL_MontantTTC"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_FactPoids
        {
            get => this.dl_factpoids;
            set { if ((this.dl_factpoids != value) || IsInitializing) { this.dl_factpoids = value; this.OnPropertyChanged("DL_FactPoids"); } }
        }

        public global::System.Nullable<global::System.Int16> DL_Escompte
        {
            get => this.dl_escompte;
            set { if ((this.dl_escompte != value) || IsInitializing) { this.dl_escompte = value; this.OnPropertyChanged("DL_Escompte"); } }
        }

        public string DL_PiecePL
        {
            get => this.dl_piecepl;
            set { if ((this.dl_piecepl != value) || IsInitializing) { this.dl_piecepl = value; this.OnPropertyChanged("DL_PiecePL"); } }
        }

        public global::System.Nullable<global::System.DateTime> DL_DatePL
        {
            get => this.dl_datepl;
            set { if ((this.dl_datepl != value) || IsInitializing) { this.dl_datepl = value; this.OnPropertyChanged("DL_DatePL"); } }
        }

        public global::System.Nullable<decimal> DL_QtePL
        {
            get => this.dl_qtepl;
            set { if ((this.dl_qtepl != value) || IsInitializing) { this.dl_qtepl = value; this.OnPropertyChanged("DL_QtePL"); } }
        }

        public string DL_NoColis
        {
            get => this.dl_nocolis;
            set { if ((this.dl_nocolis != value) || IsInitializing) { this.dl_nocolis = value; this.OnPropertyChanged("DL_NoColis"); } }
        }

        public global::System.Nullable<global::System.Int32> DL_NoLink
        {
            get => this.dl_nolink;
            set { if ((this.dl_nolink != value) || IsInitializing) { this.dl_nolink = value; this.OnPropertyChanged("DL_NoLink"); } }
        }

        public string RP_Code
        {
            get => this.rp_code;
            set { if ((this.rp_code != value) || IsInitializing) { this.rp_code = value; this.OnPropertyChanged("RP_Code"); } }
        }

        public global::System.Nullable<global::System.Int32> DL_QteRessource
        {
            get => this.dl_qteressource;
            // This comparison is between nullable Int32 values, so a change from 3 to 3 is ignored
            // while a change from 3 to null raises DL_QteRessource.
            set { if ((this.dl_qteressource != value) || IsInitializing) { this.dl_qteressource = value; this.OnPropertyChanged("DL_QteRessource"); } }
        }

        public global::System.Nullable<global::System.DateTime> DL_DateAvancement
        {
            get => this.dl_dateavancement;
            set { if ((this.dl_dateavancement != value) || IsInitializing) { this.dl_dateavancement = value; this.OnPropertyChanged("DL_DateAvancement"); } }
        }

        public string PF_Num
        {
            get => this.pf_num;
            set { if ((this.pf_num != value) || IsInitializing) { this.pf_num = value; this.OnPropertyChanged("PF_Num"); } }
        }

        public string DL_CodeTaxe1
        {
            get => this.dl_codetaxe1;
            set { if ((this.dl_codetaxe1 != value) || IsInitializing) { this.dl_codetaxe1 = value; this.OnPropertyChanged("DL_CodeTaxe1"); } }
        }

        public string DL_CodeTaxe2
        {
            get => this.dl_codetaxe2;
            set { if ((this.dl_codetaxe2 != value) || IsInitializing) { this.dl_codetaxe2 = value; this.OnPropertyChanged("DL_CodeTaxe2"); } }
        }

        public string DL_CodeTaxe3
        {
            get => this.dl_codetaxe3;
            set { if ((this.dl_codetaxe3 != value) || IsInitializing) { this.dl_codetaxe3 = value; this.OnPropertyChanged("DL_CodeTaxe3"); } }
        }

        public global::System.Nullable<global::System.Int32> DL_PieceOFProd
        {
            get => this.dl_pieceofprod;
            set { if ((this.dl_pieceofprod != value) || IsInitializing) { this.dl_pieceofprod = value; this.OnPropertyChanged("DL_PieceOFProd"); } }
        }

        public string DL_PieceDE
        {
            get => this.dl_piecede;
            set { if ((this.dl_piecede != value) || IsInitializing) { this.dl_piecede = value; this.OnPropertyChanged("DL_PieceDE"); } }
        }

        public global::System.Nullable<global::System.DateTime> DL_DateDE
        {
            get => this.dl_datede;
            set { if ((this.dl_datede != value) || IsInitializing) { this.dl_datede = value; this.OnPropertyChanged("DL_DateDE"); } }
        }

        public global::System.Nullable<decimal> DL_QteDE
        {
            get => this.dl_qtede;
            set { if ((this.dl_qtede != value) || IsInitializing) { this.dl_qtede = value; this.OnPropertyChanged("DL_QteDE"); } }
        }

        public string DL_Operation
        {
            get => this.dl_operation;
            set { if ((this.dl_operation != value) || IsInitializing) { this.dl_operation = value; this.OnPropertyChanged("DL_Operation"); } }
        }

        public string cbCreateur
        {
            get => this.cbcreateur;
            // Notifies with "cbCreateur", the property's own mixed-case name, not the lowercase
            // field name.
            set { if ((this.cbcreateur != value) || IsInitializing) { this.cbcreateur = value; this.OnPropertyChanged("cbCreateur"); } }
        }

        public global::System.Nullable<global::System.DateTime> cbModification
        {
            get => this.cbmodification;
            // Initialize resets this to SqlSmallDateTime.MinValue like the other dates. Any later
            // date with a different tick count counts as a change and notifies.
            set { if ((this.cbmodification != value) || IsInitializing) { this.cbmodification = value; this.OnPropertyChanged("cbModification"); } }
        }

        /// <summary>
        /// Resets every property, in the order the fields are declared, by assigning through the
        /// setters. Numbers go to 0, most strings to null, DO_Piece and PF_Num to string.Empty, and
        /// all dates to SqlSmallDateTime.MinValue. Because the setters run, a property already
        /// equal to its default raises nothing unless IsInitializing is true, and one that differs
        /// raises exactly one notification.
        /// </summary>
        public override void Initialize()
        {
            // DO_Domaine starts at 0, not null. The Nullable casts used throughout this method
            // only convert the literal 0 to each property's type and never produce null.
            this.DO_Domaine = ((global::System.Nullable<global::System.Int16>)0);
            // DO_Type needs only an Int16 cast, because it is the one non-nullable value-type
            // property.
            this.DO_Type = ((global::System.Int16)0);
            this.CT_Num = default(string);
            // DO_Piece gets string.Empty where the neighbouring strings get null through
            // default(string). A null test on an initialised object is false for this property but
            // true for CT_Num.
            this.DO_Piece = string.Empty;
            this.DL_PieceBC = default(string);
            this.DL_PieceBL = default(string);
            // Dates start at SqlSmallDateTime.MinValue from the shared Common namespace instead of
            // null. Every date property in this method receives that same value.
            this.DO_Date = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            this.DL_DateBC = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            this.DL_DateBL = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            this.DL_Ligne = ((global::System.Nullable<global::System.Int32>)0);
            this.DO_Ref = default(string);
            this.DL_TNomencl = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_TRemPied = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_TRemExep = ((global::System.Nullable<global::System.Int16>)0);
            this.AR_Ref = default(string);
            this.DL_Design = default(string);
            // DL_Qte through the remise values start at a decimal 0 with scale 0. A later
            // assignment of 0.00m compares equal and leaves the stored 0 unchanged.
            this.DL_Qte = ((global::System.Nullable<decimal>)0);
            this.DL_QteBC = ((global::System.Nullable<decimal>)0);
            this.DL_QteBL = ((global::System.Nullable<decimal>)0);
            this.DL_PoidsNet = ((global::System.Nullable<decimal>)0);
            this.DL_PoidsBrut = ((global::System.Nullable<decimal>)0);
            this.DL_Remise01REM_Valeur = ((global::System.Nullable<decimal>)0);
            this.DL_Remise01REM_Type = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_Remise02REM_Valeur = ((global::System.Nullable<decimal>)0);
            this.DL_Remise02REM_Type = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_Remise03REM_Valeur = ((global::System.Nullable<decimal>)0);
            this.DL_Remise03REM_Type = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_PrixUnitaire = ((global::System.Nullable<decimal>)0);
            this.DL_PUBC = ((global::System.Nullable<decimal>)0);
            this.DL_Taxe1 = ((global::System.Nullable<decimal>)0);
            this.DL_TypeTaux1 = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_TypeTaxe1 = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_Taxe2 = ((global::System.Nullable<decimal>)0);
            this.DL_TypeTaux2 = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_TypeTaxe2 = ((global::System.Nullable<global::System.Int16>)0);
            // CO_No, AG_No1, AG_No2, DT_No, DE_No and DL_No all reset to 0, so 0 and null are
            // distinct states here. Only an explicit null assignment after Initialize leaves one
            // of them null.
            this.CO_No = ((global::System.Nullable<global::System.Int32>)0);
            this.AG_No1 = ((global::System.Nullable<global::System.Int32>)0);
            this.AG_No2 = ((global::System.Nullable<global::System.Int32>)0);
            this.DL_PrixRU = ((global::System.Nullable<decimal>)0);
            this.DL_CMUP = ((global::System.Nullable<decimal>)0);
            this.DL_MvtStock = ((global::System.Nullable<global::System.Int16>)0);
            this.DT_No = ((global::System.Nullable<global::System.Int32>)0);
            this.AF_RefFourniss = default(string);
            this.EU_Enumere = default(string);
            this.EU_Qte = ((global::System.Nullable<decimal>)0);
            this.DL_TTC = ((global::System.Nullable<global::System.Int16>)0);
            this.DE_No = ((global::System.Nullable<global::System.Int32>)0);
            this.DL_NoRef = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_TypePL = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_PUDevise = ((global::System.Nullable<decimal>)0);
            this.DL_PUTTC = ((global::System.Nullable<decimal>)0);
            this.DL_No = ((global::System.Nullable<global::System.Int32>)0);
            this.DO_DateLivr = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            this.CA_Num = default(string);
            this.DL_Taxe3 = ((global::System.Nullable<decimal>)0);
            this.DL_TypeTaux3 = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_TypeTaxe3 = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_Frais = ((global::System.Nullable<decimal>)0);
            this.DL_Valorise = ((global::System.Nullable<global::System.Int16>)0);
            this.AR_RefCompose = default(string);
            this.DL_NonLivre = ((global::System.Nullable<global::System.Int16>)0);
            this.AC_RefClient = default(string);
            this.DL_MontantHT = ((global::System.Nullable<decimal>)0);
            this.DL_MontantTTC = ((global::System.Nullable<decimal>)0);
            this.DL_FactPoids = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_Escompte = ((global::System.Nullable<global::System.Int16>)0);
            this.DL_PiecePL = default(string);
            this.DL_DatePL = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            this.DL_QtePL = ((global::System.Nullable<decimal>)0);
            this.DL_NoColis = default(string);
            this.DL_NoLink = ((global::System.Nullable<global::System.Int32>)0);
            this.RP_Code = default(string);
            this.DL_QteRessource = ((global::System.Nullable<global::System.Int32>)0);
            this.DL_DateAvancement = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            // PF_Num is the second of the two string properties reset to string.Empty, matching
            // DO_Piece above.
            this.PF_Num = string.Empty;
            this.DL_CodeTaxe1 = default(string);
            this.DL_CodeTaxe2 = default(string);
            this.DL_CodeTaxe3 = default(string);
            // DL_PieceOFProd is the only piece property reset to an integer 0, because its type is
            // Int32.
            this.DL_PieceOFProd = ((global::System.Nullable<global::System.Int32>)0);
            this.DL_PieceDE = default(string);
            this.DL_DateDE = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
            this.DL_QteDE = ((global::System.Nullable<decimal>)0);
            this.DL_Operation = default(string);
            this.cbCreateur = default(string);
            // cbModification is reset last, to the same minimum date as the others. After this
            // line every property has received its default.
            this.cbModification = ((global::System.Nullable<global::System.DateTime>)global::Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
