/*
 * Holds a flat set of typed values, one per property. Each value sits in a private field behind a
 * getter and a setter, and all the setters follow one pattern. A setter writes its field and calls
 * the inherited OnPropertyChanged with the property's own name. It does so only when the new value
 * differs from the stored one, or whenever the inherited IsInitializing flag is true. Initialize
 * overrides a base member and pushes a starting value through every setter in declaration order,
 * so the same change check and notification apply to those defaults. No member here reads or
 * derives one value from another; each property holds the last value that got past its setter's
 * check.
 */
using System;
using System.Data.SqlTypes;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace SageFramework2.Dal.I7_70
{
    /// <summary>
    /// Takes IsInitializing, OnPropertyChanged and the overridable Initialize from SageObject.
    /// Renaming a property or changing its type breaks the build wherever IF_DocLigne declares that
    /// member.
    /// </summary>
    internal class F_DOCLIGNE : SageFramework2.Dal.Commons.SageObject, IF_DocLigne
    {
        /// <summary>
        /// Nullable, so null and 0 are distinct states. A fresh instance holds null here until
        /// Initialize or a caller assigns a value.
        /// </summary>
        private short? do_domaine;
        public short? DO_Domaine
        {
            get
            {
                // The getter returns the field as stored, with no computation, fallback or
                // conversion, so a value that was never assigned reads back as the field's
                // default.
                return this.do_domaine;
            }
            set
            {
                // The lifted != on short? treats null as a value of its own. A stored null and an
                // incoming 0 compare unequal, so the field is written and the event fires. A
                // stored 0 and an incoming 0 with IsInitializing false skip both steps, and
                // listeners never learn of the assignment.
                if (this.do_domaine != value || this.IsInitializing == true)
                {
                    // When IsInitializing is true, even an identical value is rewritten and
                    // announced. This lets one pass push every current value to listeners
                    // regardless of what was stored before.
                    this.do_domaine = value;
                    // The field is written before the notification is raised, so a handler that
                    // reads DO_Domaine during the event already sees the new value.
                    this.OnPropertyChanged("DO_Domaine");
                }
            }
        }
        /// <summary>
        /// Unlike the numeric properties around it, this is a non-nullable short. It can never be
        /// null, and a fresh instance already holds 0 here.
        /// </summary>
        private short do_type;
        public short DO_Type
        {
            get
            {
                return this.do_type;
            }
            set
            {
                // This is a plain short comparison with no lifted null handling. Only a different
                // number or the IsInitializing flag lets the write through.
                if (this.do_type != value || this.IsInitializing == true)
                {
                    this.do_type = value;
                    // The name passed here is a string literal, not taken from the property
                    // itself. It must match the property name exactly, including case, because
                    // listeners receive only this text. A rename that misses the literal leaves
                    // them notified about a name that no longer exists.
                    this.OnPropertyChanged("DO_Type");
                }
            }
        }
        /// <summary>
        /// Strings compare by content through string's != operator, which is ordinal and
        /// case-sensitive. Replacing "A1" with "a1" counts as a change and notifies; assigning an
        /// equal string built separately does not.
        /// </summary>
        private string ct_num;
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                // null and an empty string differ here. A stored null and an incoming "" compare
                // unequal, so the assignment is kept and announced, and the reverse also holds.
                if (this.ct_num != value || this.IsInitializing == true)
                {
                    this.ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        private string do_piece;
        public string DO_Piece
        {
            get
            {
                return this.do_piece;
            }
            set
            {
                if (this.do_piece != value || this.IsInitializing == true)
                {
                    this.do_piece = value;
                    this.OnPropertyChanged("DO_Piece");
                }
            }
        }
        private string dl_piecebc;
        public string DL_PieceBC
        {
            get
            {
                return this.dl_piecebc;
            }
            set
            {
                if (this.dl_piecebc != value || this.IsInitializing == true)
                {
                    this.dl_piecebc = value;
                    this.OnPropertyChanged("DL_PieceBC");
                }
            }
        }
        private string dl_piecebl;
        public string DL_PieceBL
        {
            get
            {
                return this.dl_piecebl;
            }
            set
            {
                if (this.dl_piecebl != value || this.IsInitializing == true)
                {
                    this.dl_piecebl = value;
                    this.OnPropertyChanged("DL_PieceBL");
                }
            }
        }
        /// <summary>
        /// The date properties are DateTime?, so each can be null or hold a full DateTime including
        /// time of day.
        /// </summary>
        private DateTime? do_date;
        public DateTime? DO_Date
        {
            get
            {
                return this.do_date;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. If the same moment is
                // assigned with a different Kind while not initializing, the write is skipped and
                // the previously stored Kind stays in place.
                if (this.do_date != value || this.IsInitializing == true)
                {
                    this.do_date = value;
                    this.OnPropertyChanged("DO_Date");
                }
            }
        }
        private DateTime? dl_datebc;
        public DateTime? DL_DateBC
        {
            get
            {
                return this.dl_datebc;
            }
            set
            {
                // Assigning null over a stored date compares unequal, so the date is cleared and
                // the event fires. No guard keeps a date once it has been set.
                if (this.dl_datebc != value || this.IsInitializing == true)
                {
                    this.dl_datebc = value;
                    this.OnPropertyChanged("DL_DateBC");
                }
            }
        }
        private DateTime? dl_datebl;
        public DateTime? DL_DateBL
        {
            get
            {
                return this.dl_datebl;
            }
            set
            {
                if (this.dl_datebl != value || this.IsInitializing == true)
                {
                    this.dl_datebl = value;
                    this.OnPropertyChanged("DL_DateBL");
                }
            }
        }
        /// <summary>
        /// Nullable int uses integer equality. Any different number, or a move between null and a
        /// number, counts as a change.
        /// </summary>
        private int? dl_ligne;
        public int? DL_Ligne
        {
            get
            {
                return this.dl_ligne;
            }
            set
            {
                if (this.dl_ligne != value || this.IsInitializing == true)
                {
                    this.dl_ligne = value;
                    this.OnPropertyChanged("DL_Ligne");
                }
            }
        }
        private string do_ref;
        public string DO_Ref
        {
            get
            {
                return this.do_ref;
            }
            set
            {
                // The string is stored and announced exactly as received. No trimming, padding or
                // length limit is applied in this class, and the same holds for every string
                // property below.
                if (this.do_ref != value || this.IsInitializing == true)
                {
                    this.do_ref = value;
                    this.OnPropertyChanged("DO_Ref");
                }
            }
        }
        private short? dl_tnomencl;
        public short? DL_TNomencl
        {
            get
            {
                return this.dl_tnomencl;
            }
            set
            {
                if (this.dl_tnomencl != value || this.IsInitializing == true)
                {
                    this.dl_tnomencl = value;
                    this.OnPropertyChanged("DL_TNomencl");
                }
            }
        }
        private short? dl_trempied;
        public short? DL_TRemPied
        {
            get
            {
                return this.dl_trempied;
            }
            set
            {
                if (this.dl_trempied != value || this.IsInitializing == true)
                {
                    this.dl_trempied = value;
                    this.OnPropertyChanged("DL_TRemPied");
                }
            }
        }
        private short? dl_tremexep;
        public short? DL_TRemExep
        {
            get
            {
                return this.dl_tremexep;
            }
            set
            {
                if (this.dl_tremexep != value || this.IsInitializing == true)
                {
                    this.dl_tremexep = value;
                    this.OnPropertyChanged("DL_TRemExep");
                }
            }
        }
        private string ar_ref;
        public string AR_Ref
        {
            get
            {
                return this.ar_ref;
            }
            set
            {
                if (this.ar_ref != value || this.IsInitializing == true)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }
        private string dl_design;
        public string DL_Design
        {
            get
            {
                return this.dl_design;
            }
            set
            {
                if (this.dl_design != value || this.IsInitializing == true)
                {
                    this.dl_design = value;
                    this.OnPropertyChanged("DL_Design");
                }
            }
        }
        /// <summary>
        /// Quantities and amounts here are decimal?, compared with decimal equality.
        /// </summary>
        private decimal? dl_qte;
        public decimal? DL_Qte
        {
            get
            {
                return this.dl_qte;
            }
            set
            {
                // Decimal equality is numeric and ignores scale. With 1.0m stored and
                // IsInitializing false, assigning 1.00m counts as unchanged, so the field keeps
                // 1.0m with its original scale and no event fires.
                if (this.dl_qte != value || this.IsInitializing == true)
                {
                    this.dl_qte = value;
                    this.OnPropertyChanged("DL_Qte");
                }
            }
        }
        /// <summary>
        /// No relation to DL_Qte is enforced. Each decimal property is stored on its own, so
        /// related values can disagree unless callers keep them in step.
        /// </summary>
        private decimal? dl_qtebc;
        public decimal? DL_QteBC
        {
            get
            {
                return this.dl_qtebc;
            }
            set
            {
                if (this.dl_qtebc != value || this.IsInitializing == true)
                {
                    this.dl_qtebc = value;
                    this.OnPropertyChanged("DL_QteBC");
                }
            }
        }
        private decimal? dl_qtebl;
        public decimal? DL_QteBL
        {
            get
            {
                return this.dl_qtebl;
            }
            set
            {
                if (this.dl_qtebl != value || this.IsInitializing == true)
                {
                    this.dl_qtebl = value;
                    this.OnPropertyChanged("DL_QteBL");
                }
            }
        }
        private decimal? dl_poidsnet;
        public decimal? DL_PoidsNet
        {
            get
            {
                return this.dl_poidsnet;
            }
            set
            {
                if (this.dl_poidsnet != value || this.IsInitializing == true)
                {
                    this.dl_poidsnet = value;
                    this.OnPropertyChanged("DL_PoidsNet");
                }
            }
        }
        private decimal? dl_poidsbrut;
        public decimal? DL_PoidsBrut
        {
            get
            {
                return this.dl_poidsbrut;
            }
            set
            {
                if (this.dl_poidsbrut != value || this.IsInitializing == true)
                {
                    this.dl_poidsbrut = value;
                    this.OnPropertyChanged("DL_PoidsBrut");
                }
            }
        }
        /// <summary>
        /// Pairs with DL_Remise01REM_Type below, and the same _Valeur/_Type pairing repeats for 02
        /// and 03. Nothing here checks that a pair is set together or that its two members agree.
        /// </summary>
        private decimal? dl_remise01rem_valeur;
        public decimal? DL_Remise01REM_Valeur
        {
            get
            {
                return this.dl_remise01rem_valeur;
            }
            set
            {
                if (this.dl_remise01rem_valeur != value || this.IsInitializing == true)
                {
                    this.dl_remise01rem_valeur = value;
                    this.OnPropertyChanged("DL_Remise01REM_Valeur");
                }
            }
        }
        private short? dl_remise01rem_type;
        public short? DL_Remise01REM_Type
        {
            get
            {
                return this.dl_remise01rem_type;
            }
            set
            {
                if (this.dl_remise01rem_type != value || this.IsInitializing == true)
                {
                    this.dl_remise01rem_type = value;
                    this.OnPropertyChanged("DL_Remise01REM_Type");
                }
            }
        }
        private decimal? dl_remise02rem_valeur;
        public decimal? DL_Remise02REM_Valeur
        {
            get
            {
                return this.dl_remise02rem_valeur;
            }
            set
            {
                if (this.dl_remise02rem_valeur != value || this.IsInitializing == true)
                {
                    this.dl_remise02rem_valeur = value;
                    this.OnPropertyChanged("DL_Remise02REM_Valeur");
                }
            }
        }
        private short? dl_remise02rem_type;
        public short? DL_Remise02REM_Type
        {
            get
            {
                return this.dl_remise02rem_type;
            }
            set
            {
                if (this.dl_remise02rem_type != value || this.IsInitializing == true)
                {
                    this.dl_remise02rem_type = value;
                    this.OnPropertyChanged("DL_Remise02REM_Type");
                }
            }
        }
        private decimal? dl_remise03rem_valeur;
        public decimal? DL_Remise03REM_Valeur
        {
            get
            {
                return this.dl_remise03rem_valeur;
            }
            set
            {
                if (this.dl_remise03rem_valeur != value || this.IsInitializing == true)
                {
                    this.dl_remise03rem_valeur = value;
                    this.OnPropertyChanged("DL_Remise03REM_Valeur");
                }
            }
        }
        private short? dl_remise03rem_type;
        public short? DL_Remise03REM_Type
        {
            get
            {
                return this.dl_remise03rem_type;
            }
            set
            {
                if (this.dl_remise03rem_type != value || this.IsInitializing == true)
                {
                    this.dl_remise03rem_type = value;
                    this.OnPropertyChanged("DL_Remise03REM_Type");
                }
            }
        }
        /// <summary>
        /// Stored as given. No other property is recalculated when this one changes.
        /// </summary>
        private decimal? dl_prixunitaire;
        public decimal? DL_PrixUnitaire
        {
            get
            {
                return this.dl_prixunitaire;
            }
            set
            {
                if (this.dl_prixunitaire != value || this.IsInitializing == true)
                {
                    this.dl_prixunitaire = value;
                    this.OnPropertyChanged("DL_PrixUnitaire");
                }
            }
        }
        private decimal? dl_pubc;
        public decimal? DL_PUBC
        {
            get
            {
                return this.dl_pubc;
            }
            set
            {
                if (this.dl_pubc != value || this.IsInitializing == true)
                {
                    this.dl_pubc = value;
                    this.OnPropertyChanged("DL_PUBC");
                }
            }
        }
        /// <summary>
        /// First of three numbered groups, each a decimal DL_TaxeN with short? DL_TypeTauxN and
        /// DL_TypeTaxeN; a DL_CodeTaxeN string for each number appears further down. All of these
        /// are independent setters with no cross-validation.
        /// </summary>
        private decimal? dl_taxe1;
        public decimal? DL_Taxe1
        {
            get
            {
                return this.dl_taxe1;
            }
            set
            {
                if (this.dl_taxe1 != value || this.IsInitializing == true)
                {
                    this.dl_taxe1 = value;
                    this.OnPropertyChanged("DL_Taxe1");
                }
            }
        }
        private short? dl_typetaux1;
        public short? DL_TypeTaux1
        {
            get
            {
                return this.dl_typetaux1;
            }
            set
            {
                if (this.dl_typetaux1 != value || this.IsInitializing == true)
                {
                    this.dl_typetaux1 = value;
                    this.OnPropertyChanged("DL_TypeTaux1");
                }
            }
        }
        private short? dl_typetaxe1;
        public short? DL_TypeTaxe1
        {
            get
            {
                return this.dl_typetaxe1;
            }
            set
            {
                if (this.dl_typetaxe1 != value || this.IsInitializing == true)
                {
                    this.dl_typetaxe1 = value;
                    this.OnPropertyChanged("DL_TypeTaxe1");
                }
            }
        }
        private decimal? dl_taxe2;
        public decimal? DL_Taxe2
        {
            get
            {
                return this.dl_taxe2;
            }
            set
            {
                if (this.dl_taxe2 != value || this.IsInitializing == true)
                {
                    this.dl_taxe2 = value;
                    this.OnPropertyChanged("DL_Taxe2");
                }
            }
        }
        private short? dl_typetaux2;
        public short? DL_TypeTaux2
        {
            get
            {
                return this.dl_typetaux2;
            }
            set
            {
                if (this.dl_typetaux2 != value || this.IsInitializing == true)
                {
                    this.dl_typetaux2 = value;
                    this.OnPropertyChanged("DL_TypeTaux2");
                }
            }
        }
        private short? dl_typetaxe2;
        public short? DL_TypeTaxe2
        {
            get
            {
                return this.dl_typetaxe2;
            }
            set
            {
                if (this.dl_typetaxe2 != value || this.IsInitializing == true)
                {
                    this.dl_typetaxe2 = value;
                    this.OnPropertyChanged("DL_TypeTaxe2");
                }
            }
        }
        /// <summary>
        /// Nullable int stored as given. The setter does no lookup or range check, so zero and
        /// negative numbers are accepted like any other.
        /// </summary>
        private int? co_no;
        public int? CO_No
        {
            get
            {
                return this.co_no;
            }
            set
            {
                if (this.co_no != value || this.IsInitializing == true)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }
        /// <summary>
        /// AG_No1 and AG_No2 are two separate nullable ints with identical setters, and neither is
        /// checked against the other.
        /// </summary>
        private int? ag_no1;
        public int? AG_No1
        {
            get
            {
                return this.ag_no1;
            }
            set
            {
                if (this.ag_no1 != value || this.IsInitializing == true)
                {
                    this.ag_no1 = value;
                    this.OnPropertyChanged("AG_No1");
                }
            }
        }
        private int? ag_no2;
        public int? AG_No2
        {
            get
            {
                return this.ag_no2;
            }
            set
            {
                if (this.ag_no2 != value || this.IsInitializing == true)
                {
                    this.ag_no2 = value;
                    this.OnPropertyChanged("AG_No2");
                }
            }
        }
        private decimal? dl_prixru;
        public decimal? DL_PrixRU
        {
            get
            {
                return this.dl_prixru;
            }
            set
            {
                if (this.dl_prixru != value || this.IsInitializing == true)
                {
                    this.dl_prixru = value;
                    this.OnPropertyChanged("DL_PrixRU");
                }
            }
        }
        private decimal? dl_cmup;
        public decimal? DL_CMUP
        {
            get
            {
                return this.dl_cmup;
            }
            set
            {
                if (this.dl_cmup != value || this.IsInitializing == true)
                {
                    this.dl_cmup = value;
                    this.OnPropertyChanged("DL_CMUP");
                }
            }
        }
        /// <summary>
        /// Every short? setter accepts the full range from -32768 to 32767. No list of allowed
        /// values is applied to any of them.
        /// </summary>
        private short? dl_mvtstock;
        public short? DL_MvtStock
        {
            get
            {
                return this.dl_mvtstock;
            }
            set
            {
                if (this.dl_mvtstock != value || this.IsInitializing == true)
                {
                    this.dl_mvtstock = value;
                    this.OnPropertyChanged("DL_MvtStock");
                }
            }
        }
        private int? dt_no;
        public int? DT_No
        {
            get
            {
                return this.dt_no;
            }
            set
            {
                if (this.dt_no != value || this.IsInitializing == true)
                {
                    this.dt_no = value;
                    this.OnPropertyChanged("DT_No");
                }
            }
        }
        private string af_reffourniss;
        public string AF_RefFourniss
        {
            get
            {
                return this.af_reffourniss;
            }
            set
            {
                if (this.af_reffourniss != value || this.IsInitializing == true)
                {
                    this.af_reffourniss = value;
                    this.OnPropertyChanged("AF_RefFourniss");
                }
            }
        }
        private string eu_enumere;
        public string EU_Enumere
        {
            get
            {
                return this.eu_enumere;
            }
            set
            {
                if (this.eu_enumere != value || this.IsInitializing == true)
                {
                    this.eu_enumere = value;
                    this.OnPropertyChanged("EU_Enumere");
                }
            }
        }
        private decimal? eu_qte;
        public decimal? EU_Qte
        {
            get
            {
                return this.eu_qte;
            }
            set
            {
                if (this.eu_qte != value || this.IsInitializing == true)
                {
                    this.eu_qte = value;
                    this.OnPropertyChanged("EU_Qte");
                }
            }
        }
        private short? dl_ttc;
        public short? DL_TTC
        {
            get
            {
                return this.dl_ttc;
            }
            set
            {
                if (this.dl_ttc != value || this.IsInitializing == true)
                {
                    this.dl_ttc = value;
                    this.OnPropertyChanged("DL_TTC");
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
                if (this.de_no != value || this.IsInitializing == true)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }
        private short? dl_noref;
        public short? DL_NoRef
        {
            get
            {
                return this.dl_noref;
            }
            set
            {
                if (this.dl_noref != value || this.IsInitializing == true)
                {
                    this.dl_noref = value;
                    this.OnPropertyChanged("DL_NoRef");
                }
            }
        }
        private short? dl_typepl;
        public short? DL_TypePL
        {
            get
            {
                return this.dl_typepl;
            }
            set
            {
                if (this.dl_typepl != value || this.IsInitializing == true)
                {
                    this.dl_typepl = value;
                    this.OnPropertyChanged("DL_TypePL");
                }
            }
        }
        private decimal? dl_pudevise;
        public decimal? DL_PUDevise
        {
            get
            {
                return this.dl_pudevise;
            }
            set
            {
                if (this.dl_pudevise != value || this.IsInitializing == true)
                {
                    this.dl_pudevise = value;
                    this.OnPropertyChanged("DL_PUDevise");
                }
            }
        }
        private decimal? dl_puttc;
        public decimal? DL_PUTTC
        {
            get
            {
                return this.dl_puttc;
            }
            set
            {
                if (this.dl_puttc != value || this.IsInitializing == true)
                {
                    this.dl_puttc = value;
                    this.OnPropertyChanged("DL_PUTTC");
                }
            }
        }
        /// <summary>
        /// After Initialize every numeric property holds 0 rather than null. Once Initialize has
        /// run, HasValue no longer tells whether a caller ever assigned the value.
        /// </summary>
        private int? dl_no;
        public int? DL_No
        {
            get
            {
                return this.dl_no;
            }
            set
            {
                if (this.dl_no != value || this.IsInitializing == true)
                {
                    this.dl_no = value;
                    this.OnPropertyChanged("DL_No");
                }
            }
        }
        private DateTime? do_datelivr;
        public DateTime? DO_DateLivr
        {
            get
            {
                return this.do_datelivr;
            }
            set
            {
                if (this.do_datelivr != value || this.IsInitializing == true)
                {
                    this.do_datelivr = value;
                    this.OnPropertyChanged("DO_DateLivr");
                }
            }
        }
        private string ca_num;
        public string CA_Num
        {
            get
            {
                return this.ca_num;
            }
            set
            {
                if (this.ca_num != value || this.IsInitializing == true)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }
        private decimal? dl_taxe3;
        public decimal? DL_Taxe3
        {
            get
            {
                return this.dl_taxe3;
            }
            set
            {
                if (this.dl_taxe3 != value || this.IsInitializing == true)
                {
                    this.dl_taxe3 = value;
                    this.OnPropertyChanged("DL_Taxe3");
                }
            }
        }
        private short? dl_typetaux3;
        public short? DL_TypeTaux3
        {
            get
            {
                return this.dl_typetaux3;
            }
            set
            {
                if (this.dl_typetaux3 != value || this.IsInitializing == true)
                {
                    this.dl_typetaux3 = value;
                    this.OnPropertyChanged("DL_TypeTaux3");
                }
            }
        }
        private short? dl_typetaxe3;
        public short? DL_TypeTaxe3
        {
            get
            {
                return this.dl_typetaxe3;
            }
            set
            {
                if (this.dl_typetaxe3 != value || this.IsInitializing == true)
                {
                    this.dl_typetaxe3 = value;
                    this.OnPropertyChanged("DL_TypeTaxe3");
                }
            }
        }
        private decimal? dl_frais;
        public decimal? DL_Frais
        {
            get
            {
                return this.dl_frais;
            }
            set
            {
                if (this.dl_frais != value || this.IsInitializing == true)
                {
                    this.dl_frais = value;
                    this.OnPropertyChanged("DL_Frais");
                }
            }
        }
        private short? dl_valorise;
        public short? DL_Valorise
        {
            get
            {
                return this.dl_valorise;
            }
            set
            {
                if (this.dl_valorise != value || this.IsInitializing == true)
                {
                    this.dl_valorise = value;
                    this.OnPropertyChanged("DL_Valorise");
                }
            }
        }
        private string ar_refcompose;
        public string AR_RefCompose
        {
            get
            {
                return this.ar_refcompose;
            }
            set
            {
                if (this.ar_refcompose != value || this.IsInitializing == true)
                {
                    this.ar_refcompose = value;
                    this.OnPropertyChanged("AR_RefCompose");
                }
            }
        }
        private short? dl_nonlivre;
        public short? DL_NonLivre
        {
            get
            {
                return this.dl_nonlivre;
            }
            set
            {
                if (this.dl_nonlivre != value || this.IsInitializing == true)
                {
                    this.dl_nonlivre = value;
                    this.OnPropertyChanged("DL_NonLivre");
                }
            }
        }
        private string ac_refclient;
        public string AC_RefClient
        {
            get
            {
                return this.ac_refclient;
            }
            set
            {
                if (this.ac_refclient != value || this.IsInitializing == true)
                {
                    this.ac_refclient = value;
                    this.OnPropertyChanged("AC_RefClient");
                }
            }
        }
        /// <summary>
        /// Nothing in this class computes DL_MontantHT or DL_MontantTTC from DL_Qte,
        /// DL_PrixUnitaire or the tax groups. Any agreement between them is up to whoever assigns
        /// them.
        /// </summary>
        private decimal? dl_montantht;
        public decimal? DL_MontantHT
        {
            get
            {
                return this.dl_montantht;
            }
            set
            {
                if (this.dl_montantht != value || this.IsInitializing == true)
                {
                    this.dl_montantht = value;
                    this.OnPropertyChanged("DL_MontantHT");
                }
            }
        }
        private decimal? dl_montantttc;
        public decimal? DL_MontantTTC
        {
            get
            {
                return this.dl_montantttc;
            }
            set
            {
                if (this.dl_montantttc != value || this.IsInitializing == true)
                {
                    this.dl_montantttc = value;
                    this.OnPropertyChanged("DL_MontantTTC");
                }
            }
        }
        private short? dl_factpoids;
        public short? DL_FactPoids
        {
            get
            {
                return this.dl_factpoids;
            }
            set
            {
                if (this.dl_factpoids != value || this.IsInitializing == true)
                {
                    this.dl_factpoids = value;
                    this.OnPropertyChanged("DL_FactPoids");
                }
            }
        }
        private short? dl_escompte;
        public short? DL_Escompte
        {
            get
            {
                return this.dl_escompte;
            }
            set
            {
                if (this.dl_escompte != value || this.IsInitializing == true)
                {
                    this.dl_escompte = value;
                    this.OnPropertyChanged("DL_Escompte");
                }
            }
        }
        private string dl_piecepl;
        public string DL_PiecePL
        {
            get
            {
                return this.dl_piecepl;
            }
            set
            {
                if (this.dl_piecepl != value || this.IsInitializing == true)
                {
                    this.dl_piecepl = value;
                    this.OnPropertyChanged("DL_PiecePL");
                }
            }
        }
        private DateTime? dl_datepl;
        public DateTime? DL_DatePL
        {
            get
            {
                return this.dl_datepl;
            }
            set
            {
                if (this.dl_datepl != value || this.IsInitializing == true)
                {
                    this.dl_datepl = value;
                    this.OnPropertyChanged("DL_DatePL");
                }
            }
        }
        private decimal? dl_qtepl;
        public decimal? DL_QtePL
        {
            get
            {
                return this.dl_qtepl;
            }
            set
            {
                if (this.dl_qtepl != value || this.IsInitializing == true)
                {
                    this.dl_qtepl = value;
                    this.OnPropertyChanged("DL_QtePL");
                }
            }
        }
        private string dl_nocolis;
        public string DL_NoColis
        {
            get
            {
                return this.dl_nocolis;
            }
            set
            {
                if (this.dl_nocolis != value || this.IsInitializing == true)
                {
                    this.dl_nocolis = value;
                    this.OnPropertyChanged("DL_NoColis");
                }
            }
        }
        private int? dl_nolink;
        public int? DL_NoLink
        {
            get
            {
                return this.dl_nolink;
            }
            set
            {
                if (this.dl_nolink != value || this.IsInitializing == true)
                {
                    this.dl_nolink = value;
                    this.OnPropertyChanged("DL_NoLink");
                }
            }
        }
        private string rp_code;
        public string RP_Code
        {
            get
            {
                return this.rp_code;
            }
            set
            {
                if (this.rp_code != value || this.IsInitializing == true)
                {
                    this.rp_code = value;
                    this.OnPropertyChanged("RP_Code");
                }
            }
        }
        /// <summary>
        /// Declared int?, while DL_Qte and the other Qte properties are decimal?. A decimal must be
        /// converted explicitly before it can be assigned here, and that cast truncates toward
        /// zero, so 2.7m becomes 2.
        /// </summary>
        private int? dl_qteressource;
        public int? DL_QteRessource
        {
            get
            {
                return this.dl_qteressource;
            }
            set
            {
                if (this.dl_qteressource != value || this.IsInitializing == true)
                {
                    this.dl_qteressource = value;
                    this.OnPropertyChanged("DL_QteRessource");
                }
            }
        }
        /// <summary>
        /// The setter stores the DateTime as given, ticks and time of day included. No rounding or
        /// clamping to a narrower date type happens in this class.
        /// </summary>
        private DateTime? dl_dateavancement;
        public DateTime? DL_DateAvancement
        {
            get
            {
                return this.dl_dateavancement;
            }
            set
            {
                if (this.dl_dateavancement != value || this.IsInitializing == true)
                {
                    this.dl_dateavancement = value;
                    this.OnPropertyChanged("DL_DateAvancement");
                }
            }
        }
        private string pf_num;
        public string PF_Num
        {
            get
            {
                return this.pf_num;
            }
            set
            {
                if (this.pf_num != value || this.IsInitializing == true)
                {
                    this.pf_num = value;
                    this.OnPropertyChanged("PF_Num");
                }
            }
        }
        /// <summary>
        /// String counterparts to the three numbered tax groups above. They are compared and
        /// notified like every other string here.
        /// </summary>
        private string dl_codetaxe1;
        public string DL_CodeTaxe1
        {
            get
            {
                return this.dl_codetaxe1;
            }
            set
            {
                if (this.dl_codetaxe1 != value || this.IsInitializing == true)
                {
                    this.dl_codetaxe1 = value;
                    this.OnPropertyChanged("DL_CodeTaxe1");
                }
            }
        }
        private string dl_codetaxe2;
        public string DL_CodeTaxe2
        {
            get
            {
                return this.dl_codetaxe2;
            }
            set
            {
                if (this.dl_codetaxe2 != value || this.IsInitializing == true)
                {
                    this.dl_codetaxe2 = value;
                    this.OnPropertyChanged("DL_CodeTaxe2");
                }
            }
        }
        private string dl_codetaxe3;
        public string DL_CodeTaxe3
        {
            get
            {
                return this.dl_codetaxe3;
            }
            set
            {
                if (this.dl_codetaxe3 != value || this.IsInitializing == true)
                {
                    this.dl_codetaxe3 = value;
                    this.OnPropertyChanged("DL_CodeTaxe3");
                }
            }
        }
        private string dl_pieceofprod;
        public string DL_PieceOFProd
        {
            get
            {
                return this.dl_pieceofprod;
            }
            set
            {
                if (this.dl_pieceofprod != value || this.IsInitializing == true)
                {
                    this.dl_pieceofprod = value;
                    this.OnPropertyChanged("DL_PieceOFProd");
                }
            }
        }
        /// <summary>
        /// The property name starts with a lowercase cb, and the notification string repeats that
        /// exact casing. A listener that matches names case-sensitively has to use cbCreateur.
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
                if (this.cbcreateur != value || this.IsInitializing == true)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        /// <summary>
        /// Nothing in this class stamps this date when another property changes. It holds only what
        /// a caller or Initialize assigned.
        /// </summary>
        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || this.IsInitializing == true)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>
        /// Assigns through the properties rather than the fields, so each default passes the
        /// setter's change check and may raise OnPropertyChanged, in the order of the declarations
        /// above. With IsInitializing true, every assignment notifies; with it false, only those
        /// whose default differs from the current value do. Calling it on an instance already in
        /// use replaces every stored value with these defaults.
        /// </summary>
        public override void Initialize()
        {
            // The int literal 0 converts implicitly to short? here and below, setting a value
            // rather than null. On a fresh instance with IsInitializing false, DO_Domaine moves
            // from null to 0 and notifies, while DO_Type already holds 0 and stays silent.
            this.DO_Domaine = ((0));
            this.DO_Type = ((0));
            // On a fresh instance with IsInitializing false, assigning null to a string that is
            // already null compares equal and raises nothing. On an instance in use, the same line
            // clears whatever text was there and notifies.
            this.CT_Num = ((null));
            // Empty string rather than null. Code reading DO_Piece after Initialize can call
            // string members on it directly, whereas doing the same on CT_Num or another
            // null-default string throws NullReferenceException.
            this.DO_Piece = ((string.Empty));
            this.DL_PieceBC = ((null));
            this.DL_PieceBL = ((null));
            // Each date starts from the shared SqlSmallDateTime.MinValue member, and this method
            // sets no date to null directly. Code looking for a date that was never set should
            // compare against that member.
            this.DO_Date = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            this.DL_DateBC = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            this.DL_DateBL = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            this.DL_Ligne = ((0));
            this.DO_Ref = ((null));
            this.DL_TNomencl = ((0));
            this.DL_TRemPied = ((0));
            this.DL_TRemExep = ((0));
            this.AR_Ref = ((null));
            this.DL_Design = ((null));
            // Decimal.Zero is 0m. Because decimal equality ignores scale, a later assignment of
            // 0.00m counts as no change, and the stored zero keeps its scale.
            this.DL_Qte = (Decimal.Zero);
            this.DL_QteBC = (Decimal.Zero);
            this.DL_QteBL = (Decimal.Zero);
            this.DL_PoidsNet = (Decimal.Zero);
            this.DL_PoidsBrut = (Decimal.Zero);
            // All three numbered _Valeur and _Type pairs start at zero together, so after
            // Initialize none of them is half set.
            this.DL_Remise01REM_Valeur = (Decimal.Zero);
            this.DL_Remise01REM_Type = ((0));
            this.DL_Remise02REM_Valeur = (Decimal.Zero);
            this.DL_Remise02REM_Type = ((0));
            this.DL_Remise03REM_Valeur = (Decimal.Zero);
            this.DL_Remise03REM_Type = ((0));
            this.DL_PrixUnitaire = (Decimal.Zero);
            this.DL_PUBC = (Decimal.Zero);
            // Each numbered tax group gets zero for its decimal and both short? members, while the
            // DL_CodeTaxeN strings are set to null further down.
            this.DL_Taxe1 = (Decimal.Zero);
            this.DL_TypeTaux1 = ((0));
            this.DL_TypeTaxe1 = ((0));
            this.DL_Taxe2 = (Decimal.Zero);
            this.DL_TypeTaux2 = ((0));
            this.DL_TypeTaxe2 = ((0));
            // The nullable int defaults are 0 too, not null, matching the short? members.
            this.CO_No = ((0));
            this.AG_No1 = ((0));
            this.AG_No2 = ((0));
            this.DL_PrixRU = (Decimal.Zero);
            this.DL_CMUP = (Decimal.Zero);
            this.DL_MvtStock = ((0));
            this.DT_No = ((0));
            this.AF_RefFourniss = ((null));
            this.EU_Enumere = ((null));
            this.EU_Qte = (Decimal.Zero);
            this.DL_TTC = ((0));
            this.DE_No = ((0));
            this.DL_NoRef = ((0));
            this.DL_TypePL = ((0));
            this.DL_PUDevise = (Decimal.Zero);
            this.DL_PUTTC = (Decimal.Zero);
            this.DL_No = ((0));
            this.DO_DateLivr = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            this.CA_Num = ((null));
            this.DL_Taxe3 = (Decimal.Zero);
            this.DL_TypeTaux3 = ((0));
            this.DL_TypeTaxe3 = ((0));
            this.DL_Frais = (Decimal.Zero);
            this.DL_Valorise = ((0));
            this.AR_RefCompose = ((null));
            this.DL_NonLivre = ((0));
            this.AC_RefClient = ((null));
            this.DL_MontantHT = (Decimal.Zero);
            this.DL_MontantTTC = (Decimal.Zero);
            this.DL_FactPoids = ((0));
            this.DL_Escompte = ((0));
            this.DL_PiecePL = ((null));
            this.DL_DatePL = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            this.DL_QtePL = (Decimal.Zero);
            this.DL_NoColis = ((null));
            this.DL_NoLink = ((0));
            this.RP_Code = ((null));
            this.DL_QteRessource = ((0));
            this.DL_DateAvancement = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
            // With DO_Piece, this is one of the two string properties that start as an empty
            // string; every other string starts null.
            this.PF_Num = ((string.Empty));
            this.DL_CodeTaxe1 = ((null));
            this.DL_CodeTaxe2 = ((null));
            this.DL_CodeTaxe3 = ((null));
            this.DL_PieceOFProd = ((null));
            this.cbCreateur = ((null));
            // This is the last assignment. Because the order follows the declarations,
            // cbModification's event arrives last whenever all of them fire.
            this.cbModification = ((Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue));
        }
    }
}
