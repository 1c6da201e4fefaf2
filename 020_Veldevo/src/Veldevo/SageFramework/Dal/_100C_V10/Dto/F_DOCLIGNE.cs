/*
 * Holds one row of the F_DOCLIGNE table as a mutable object. Each column has a private backing
 * field and a public property with the column's name, and Initialize resets every property to a
 * default. Reads return the field untouched. Each setter stores a value only if it differs from
 * the current one, or if the base class's IsInitializing flag is set, and then calls
 * OnPropertyChanged with the property's name. Initialize works only through these setters, so a
 * reset passes the same change test and notifies for each value it changes, or for every value
 * while IsInitializing is set.
 */
namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// DTO générated from table F_DOCLIGNE
    /// </summary>
    internal class F_DOCLIGNE : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing fields, one per property and in the same order as the properties and as the
        /// assignments in Initialize. In this class each field is read or written only by its own
        /// property, and Initialize reaches them through those properties. Before Initialize runs,
        /// nullable fields and strings start as null and the lone non-nullable number starts as 0.
        /// A nullable numeric field can therefore tell a missing value apart from a stored 0.
        /// </summary>
        private short? do_domaine;

        /// <summary>
        /// The only value-type field that is not nullable, so it cannot record a missing value. It
        /// is 0 from construction, and Initialize writes 0 again. Its property compares with a
        /// plain != rather than Nullable.Equals, because there is no null case to handle.
        /// </summary>
        private short do_type;

        /// <summary>
        /// Reference-typed string field, null until assigned. Its setter compares with the string
        /// != operator, which checks content, so a new string object with the same characters
        /// counts as unchanged.
        /// </summary>
        private string ct_num;

        /// <summary>
        /// One of exactly two string fields (the other is pf_num) that Initialize sets to
        /// string.Empty instead of null. Code that tests these two for "unset" after a reset must
        /// check for an empty string, not for null.
        /// </summary>
        private string do_piece;

        private string dl_piecebc;

        private string dl_piecebl;

        /// <summary>
        /// First of the nine DateTime? fields. Initialize sets all of them to SqlDateTime.MinValue
        /// rather than null, so after a reset a null here means a later setter call stored null on
        /// purpose.
        /// </summary>
        private System.DateTime? do_date;

        private System.DateTime? dl_datebc;

        private System.DateTime? dl_datebl;

        /// <summary>
        /// Nullable int compared through Nullable.Equals; Initialize stores 0, not null.
        /// </summary>
        private int? dl_ligne;

        private string do_ref;

        private short? dl_tnomencl;

        private short? dl_trempied;

        private short? dl_tremexep;

        private string ar_ref;

        private string dl_design;

        /// <summary>
        /// First of the decimal? quantity fields. Decimal equality ignores scale, so switching
        /// between 1.0 and 1.00 is not treated as a change by the setter.
        /// </summary>
        private decimal? dl_qte;

        private decimal? dl_qtebc;

        private decimal? dl_qtebl;

        private decimal? dl_poidsnet;

        private decimal? dl_poidsbrut;

        /// <summary>
        /// The three discount slots each pair a decimal? value with a short? type field: 01 here,
        /// then 02 and 03 below. Initialize zeroes both halves of every pair, value and type alike.
        /// </summary>
        private decimal? dl_remise01rem_valeur;

        private short? dl_remise01rem_type;

        private decimal? dl_remise02rem_valeur;

        private short? dl_remise02rem_type;

        private decimal? dl_remise03rem_valeur;

        private short? dl_remise03rem_type;

        private decimal? dl_prixunitaire;

        private decimal? dl_pubc;

        /// <summary>
        /// Tax data is spread over three numbered groups. Groups 1 and 2 (taxe, typetaux, typetaxe)
        /// sit here, group 3 comes further down, and the matching dl_codetaxe strings are declared
        /// near the end. Initialize sets the numeric parts to 0 and the code strings to null.
        /// </summary>
        private decimal? dl_taxe1;

        private short? dl_typetaux1;

        private short? dl_typetaxe1;

        private decimal? dl_taxe2;

        private short? dl_typetaux2;

        private short? dl_typetaxe2;

        /// <summary>
        /// Nullable int fields; Initialize sets each of them to 0 rather than null, just like
        /// dl_ligne.
        /// </summary>
        private int? co_no;

        private int? ag_no1;

        private int? ag_no2;

        private decimal? dl_prixru;

        private decimal? dl_cmup;

        private short? dl_mvtstock;

        private int? dt_no;

        private string af_reffourniss;

        private string eu_enumere;

        private decimal? eu_qte;

        private short? dl_ttc;

        private int? de_no;

        private short? dl_noref;

        private short? dl_typepl;

        private decimal? dl_pudevise;

        private decimal? dl_puttc;

        /// <summary>
        /// Nullable int, reset to 0 like the other int? fields; nothing in this class assigns it
        /// any other value.
        /// </summary>
        private int? dl_no;

        private System.DateTime? do_datelivr;

        private string ca_num;

        /// <summary>
        /// Third tax group, declared apart from groups 1 and 2 but handled the same way by its
        /// property and by Initialize.
        /// </summary>
        private decimal? dl_taxe3;

        private short? dl_typetaux3;

        private short? dl_typetaxe3;

        private decimal? dl_frais;

        private short? dl_valorise;

        private string ar_refcompose;

        private short? dl_nonlivre;

        private string ac_refclient;

        private decimal? dl_montantht;

        private decimal? dl_montantttc;

        private short? dl_factpoids;

        private short? dl_escompte;

        private string dl_piecepl;

        private System.DateTime? dl_datepl;

        private decimal? dl_qtepl;

        private string dl_nocolis;

        private int? dl_nolink;

        private string rp_code;

        private int? dl_qteressource;

        private System.DateTime? dl_dateavancement;

        private string pf_num;

        /// <summary>
        /// Code strings for the three tax groups; each is null after Initialize, unlike the numeric
        /// tax fields, which become 0.
        /// </summary>
        private string dl_codetaxe1;

        private string dl_codetaxe2;

        private string dl_codetaxe3;

        private int? dl_pieceofprod;

        private string dl_piecede;

        private System.DateTime? dl_datede;

        private decimal? dl_qtede;

        private string dl_operation;

        private int? dl_nosoustotal;

        /// <summary>
        /// The cb-prefixed fields keep a lower-case prefix in their property names too (cbCreateur
        /// and so on), and each notification string repeats that exact casing.
        /// </summary>
        private string cbcreateur;

        private System.DateTime? cbmodification;

        private int? ca_no;

        /// <summary>
        /// The only array field. Its property compares array references, not contents, and the
        /// getter hands out the stored array itself.
        /// </summary>
        private byte[] cbhash;

        private short? do_doctype;

        private System.DateTime? cbcreation;

        /// <summary>
        /// The only value-type field that Initialize sets to null instead of a default value.
        /// </summary>
        private System.Guid? cbcreationuser;

        private string dl_refexterne;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the DO_Domaine
        /// </summary>
        public short? DO_Domaine
        {
            // Getters return the backing field directly, with no computation, caching or lazy
            // loading, so reading a property has no side effects.
            get
            { return this.do_domaine; }

            set
            {
                // Nullable.Equals returns true when both sides are null, or both have values that
                // are equal. Example: holding null and receiving null, nothing happens. Holding 0
                // and receiving null, the values differ, so the field is updated and a
                // notification follows. The IsInitializing half of the test lets an equal value
                // through as well.
                if (Nullable.Equals(this.do_domaine, value) == false || this.IsInitializing)
                {
                    // The field is written before OnPropertyChanged runs, so any code reached from
                    // that call that reads DO_Domaine back sees the new value.
                    this.do_domaine = value;
                    // The name is passed as a literal string that matches the property name
                    // exactly. Renaming the property without renaming this string would report a
                    // name that no longer exists.
                    this.OnPropertyChanged("DO_Domaine");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Type
        /// </summary>
        public short DO_Type
        {
            get
            { return this.do_type; }

            set
            {
                // DO_Type is a plain short, so the ordinary != operator is enough. Example:
                // holding 0 and given 0, the assignment and notification are skipped unless
                // IsInitializing is set.
                if (this.do_type != value || this.IsInitializing)
                {
                    this.do_type = value;
                    this.OnPropertyChanged("DO_Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CT_Num
        /// </summary>
        public string CT_Num
        {
            get
            { return this.ct_num; }

            set
            {
                // The string != operator compares characters ordinally and is case-sensitive.
                // Changing "ab" to "AB" counts as a change, and so does null to string.Empty, even
                // though both look empty.
                if (this.ct_num != value || this.IsInitializing)
                {
                    this.ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Piece
        /// </summary>
        public string DO_Piece
        {
            get
            { return this.do_piece; }

            set
            {
                // Initialize stores string.Empty here. A later assignment of null therefore counts
                // as a change and is reported.
                if (this.do_piece != value || this.IsInitializing)
                {
                    this.do_piece = value;
                    this.OnPropertyChanged("DO_Piece");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PieceBC
        /// </summary>
        public string DL_PieceBC
        {
            get
            { return this.dl_piecebc; }

            set
            {
                if (this.dl_piecebc != value || this.IsInitializing)
                {
                    this.dl_piecebc = value;
                    this.OnPropertyChanged("DL_PieceBC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PieceBL
        /// </summary>
        public string DL_PieceBL
        {
            get
            { return this.dl_piecebl; }

            set
            {
                if (this.dl_piecebl != value || this.IsInitializing)
                {
                    this.dl_piecebl = value;
                    this.OnPropertyChanged("DL_PieceBL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Date
        /// </summary>
        public System.DateTime? DO_Date
        {
            get
            { return this.do_date; }

            set
            {
                // DateTime? uses the lifted != operator, which gives the same answer
                // Nullable.Equals would. null versus any date is a change, and two dates with the
                // same ticks are equal. DateTime equality compares ticks only, so a value
                // differing only in Kind is not reported.
                if (this.do_date != value || this.IsInitializing)
                {
                    this.do_date = value;
                    this.OnPropertyChanged("DO_Date");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_DateBC
        /// </summary>
        public System.DateTime? DL_DateBC
        {
            get
            { return this.dl_datebc; }

            set
            {
                if (this.dl_datebc != value || this.IsInitializing)
                {
                    this.dl_datebc = value;
                    this.OnPropertyChanged("DL_DateBC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_DateBL
        /// </summary>
        public System.DateTime? DL_DateBL
        {
            get
            { return this.dl_datebl; }

            set
            {
                if (this.dl_datebl != value || this.IsInitializing)
                {
                    this.dl_datebl = value;
                    this.OnPropertyChanged("DL_DateBL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Ligne
        /// </summary>
        public int? DL_Ligne
        {
            get
            { return this.dl_ligne; }

            set
            {
                // For int? values, Nullable.Equals and the lifted != used elsewhere behave the
                // same. The two styles in this class are interchangeable for the value types they
                // appear on.
                if (Nullable.Equals(this.dl_ligne, value) == false || this.IsInitializing)
                {
                    this.dl_ligne = value;
                    this.OnPropertyChanged("DL_Ligne");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_Ref
        /// </summary>
        public string DO_Ref
        {
            get
            { return this.do_ref; }

            set
            {
                if (this.do_ref != value || this.IsInitializing)
                {
                    this.do_ref = value;
                    this.OnPropertyChanged("DO_Ref");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TNomencl
        /// </summary>
        public short? DL_TNomencl
        {
            get
            { return this.dl_tnomencl; }

            set
            {
                if (Nullable.Equals(this.dl_tnomencl, value) == false || this.IsInitializing)
                {
                    this.dl_tnomencl = value;
                    this.OnPropertyChanged("DL_TNomencl");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TRemPied
        /// </summary>
        public short? DL_TRemPied
        {
            get
            { return this.dl_trempied; }

            set
            {
                if (Nullable.Equals(this.dl_trempied, value) == false || this.IsInitializing)
                {
                    this.dl_trempied = value;
                    this.OnPropertyChanged("DL_TRemPied");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TRemExep
        /// </summary>
        public short? DL_TRemExep
        {
            get
            { return this.dl_tremexep; }

            set
            {
                if (Nullable.Equals(this.dl_tremexep, value) == false || this.IsInitializing)
                {
                    this.dl_tremexep = value;
                    this.OnPropertyChanged("DL_TRemExep");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AR_Ref
        /// </summary>
        public string AR_Ref
        {
            get
            { return this.ar_ref; }

            set
            {
                if (this.ar_ref != value || this.IsInitializing)
                {
                    this.ar_ref = value;
                    this.OnPropertyChanged("AR_Ref");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Design
        /// </summary>
        public string DL_Design
        {
            get
            { return this.dl_design; }

            set
            {
                if (this.dl_design != value || this.IsInitializing)
                {
                    this.dl_design = value;
                    this.OnPropertyChanged("DL_Design");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Qte
        /// </summary>
        public decimal? DL_Qte
        {
            get
            { return this.dl_qte; }

            set
            {
                // Decimal comparison uses numeric value, not representation. Example: DL_Qte holds
                // 0 after Initialize, and setting it to 0.00m leaves the stored 0 in place with no
                // notification, unless IsInitializing is set.
                if (Nullable.Equals(this.dl_qte, value) == false || this.IsInitializing)
                {
                    this.dl_qte = value;
                    this.OnPropertyChanged("DL_Qte");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_QteBC
        /// </summary>
        public decimal? DL_QteBC
        {
            get
            { return this.dl_qtebc; }

            set
            {
                if (Nullable.Equals(this.dl_qtebc, value) == false || this.IsInitializing)
                {
                    this.dl_qtebc = value;
                    this.OnPropertyChanged("DL_QteBC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_QteBL
        /// </summary>
        public decimal? DL_QteBL
        {
            get
            { return this.dl_qtebl; }

            set
            {
                if (Nullable.Equals(this.dl_qtebl, value) == false || this.IsInitializing)
                {
                    this.dl_qtebl = value;
                    this.OnPropertyChanged("DL_QteBL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PoidsNet
        /// </summary>
        public decimal? DL_PoidsNet
        {
            get
            { return this.dl_poidsnet; }

            set
            {
                if (Nullable.Equals(this.dl_poidsnet, value) == false || this.IsInitializing)
                {
                    this.dl_poidsnet = value;
                    this.OnPropertyChanged("DL_PoidsNet");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PoidsBrut
        /// </summary>
        public decimal? DL_PoidsBrut
        {
            get
            { return this.dl_poidsbrut; }

            set
            {
                if (Nullable.Equals(this.dl_poidsbrut, value) == false || this.IsInitializing)
                {
                    this.dl_poidsbrut = value;
                    this.OnPropertyChanged("DL_PoidsBrut");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Remise01REM_Valeur
        /// </summary>
        public decimal? DL_Remise01REM_Valeur
        {
            get
            { return this.dl_remise01rem_valeur; }

            set
            {
                // The value half of discount pair 01. Its setter is independent of
                // DL_Remise01REM_Type, so the two can be changed in either order and each reports
                // its own change.
                if (Nullable.Equals(this.dl_remise01rem_valeur, value) == false || this.IsInitializing)
                {
                    this.dl_remise01rem_valeur = value;
                    this.OnPropertyChanged("DL_Remise01REM_Valeur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Remise01REM_Type
        /// </summary>
        public short? DL_Remise01REM_Type
        {
            get
            { return this.dl_remise01rem_type; }

            set
            {
                if (Nullable.Equals(this.dl_remise01rem_type, value) == false || this.IsInitializing)
                {
                    this.dl_remise01rem_type = value;
                    this.OnPropertyChanged("DL_Remise01REM_Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Remise02REM_Valeur
        /// </summary>
        public decimal? DL_Remise02REM_Valeur
        {
            get
            { return this.dl_remise02rem_valeur; }

            set
            {
                if (Nullable.Equals(this.dl_remise02rem_valeur, value) == false || this.IsInitializing)
                {
                    this.dl_remise02rem_valeur = value;
                    this.OnPropertyChanged("DL_Remise02REM_Valeur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Remise02REM_Type
        /// </summary>
        public short? DL_Remise02REM_Type
        {
            get
            { return this.dl_remise02rem_type; }

            set
            {
                if (Nullable.Equals(this.dl_remise02rem_type, value) == false || this.IsInitializing)
                {
                    this.dl_remise02rem_type = value;
                    this.OnPropertyChanged("DL_Remise02REM_Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Remise03REM_Valeur
        /// </summary>
        public decimal? DL_Remise03REM_Valeur
        {
            get
            { return this.dl_remise03rem_valeur; }

            set
            {
                if (Nullable.Equals(this.dl_remise03rem_valeur, value) == false || this.IsInitializing)
                {
                    this.dl_remise03rem_valeur = value;
                    this.OnPropertyChanged("DL_Remise03REM_Valeur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Remise03REM_Type
        /// </summary>
        public short? DL_Remise03REM_Type
        {
            get
            { return this.dl_remise03rem_type; }

            set
            {
                if (Nullable.Equals(this.dl_remise03rem_type, value) == false || this.IsInitializing)
                {
                    this.dl_remise03rem_type = value;
                    this.OnPropertyChanged("DL_Remise03REM_Type");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PrixUnitaire
        /// </summary>
        public decimal? DL_PrixUnitaire
        {
            get
            { return this.dl_prixunitaire; }

            set
            {
                if (Nullable.Equals(this.dl_prixunitaire, value) == false || this.IsInitializing)
                {
                    this.dl_prixunitaire = value;
                    this.OnPropertyChanged("DL_PrixUnitaire");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PUBC
        /// </summary>
        public decimal? DL_PUBC
        {
            get
            { return this.dl_pubc; }

            set
            {
                if (Nullable.Equals(this.dl_pubc, value) == false || this.IsInitializing)
                {
                    this.dl_pubc = value;
                    this.OnPropertyChanged("DL_PUBC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Taxe1
        /// </summary>
        public decimal? DL_Taxe1
        {
            get
            { return this.dl_taxe1; }

            set
            {
                // Setting DL_Taxe1 has no effect on DL_TypeTaux1, DL_TypeTaxe1 or DL_CodeTaxe1.
                // This class keeps no consistency between the members of a tax group.
                if (Nullable.Equals(this.dl_taxe1, value) == false || this.IsInitializing)
                {
                    this.dl_taxe1 = value;
                    this.OnPropertyChanged("DL_Taxe1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypeTaux1
        /// </summary>
        public short? DL_TypeTaux1
        {
            get
            { return this.dl_typetaux1; }

            set
            {
                if (Nullable.Equals(this.dl_typetaux1, value) == false || this.IsInitializing)
                {
                    this.dl_typetaux1 = value;
                    this.OnPropertyChanged("DL_TypeTaux1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypeTaxe1
        /// </summary>
        public short? DL_TypeTaxe1
        {
            get
            { return this.dl_typetaxe1; }

            set
            {
                if (Nullable.Equals(this.dl_typetaxe1, value) == false || this.IsInitializing)
                {
                    this.dl_typetaxe1 = value;
                    this.OnPropertyChanged("DL_TypeTaxe1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Taxe2
        /// </summary>
        public decimal? DL_Taxe2
        {
            get
            { return this.dl_taxe2; }

            set
            {
                if (Nullable.Equals(this.dl_taxe2, value) == false || this.IsInitializing)
                {
                    this.dl_taxe2 = value;
                    this.OnPropertyChanged("DL_Taxe2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypeTaux2
        /// </summary>
        public short? DL_TypeTaux2
        {
            get
            { return this.dl_typetaux2; }

            set
            {
                if (Nullable.Equals(this.dl_typetaux2, value) == false || this.IsInitializing)
                {
                    this.dl_typetaux2 = value;
                    this.OnPropertyChanged("DL_TypeTaux2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypeTaxe2
        /// </summary>
        public short? DL_TypeTaxe2
        {
            get
            { return this.dl_typetaxe2; }

            set
            {
                if (Nullable.Equals(this.dl_typetaxe2, value) == false || this.IsInitializing)
                {
                    this.dl_typetaxe2 = value;
                    this.OnPropertyChanged("DL_TypeTaxe2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CO_No
        /// </summary>
        public int? CO_No
        {
            get
            { return this.co_no; }

            set
            {
                // Nullable int: after Initialize the value is 0, so assigning null later is a
                // change, while assigning 0 is not.
                if (Nullable.Equals(this.co_no, value) == false || this.IsInitializing)
                {
                    this.co_no = value;
                    this.OnPropertyChanged("CO_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AG_No1
        /// </summary>
        public int? AG_No1
        {
            get
            { return this.ag_no1; }

            set
            {
                if (Nullable.Equals(this.ag_no1, value) == false || this.IsInitializing)
                {
                    this.ag_no1 = value;
                    this.OnPropertyChanged("AG_No1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AG_No2
        /// </summary>
        public int? AG_No2
        {
            get
            { return this.ag_no2; }

            set
            {
                if (Nullable.Equals(this.ag_no2, value) == false || this.IsInitializing)
                {
                    this.ag_no2 = value;
                    this.OnPropertyChanged("AG_No2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PrixRU
        /// </summary>
        public decimal? DL_PrixRU
        {
            get
            { return this.dl_prixru; }

            set
            {
                if (Nullable.Equals(this.dl_prixru, value) == false || this.IsInitializing)
                {
                    this.dl_prixru = value;
                    this.OnPropertyChanged("DL_PrixRU");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_CMUP
        /// </summary>
        public decimal? DL_CMUP
        {
            get
            { return this.dl_cmup; }

            set
            {
                if (Nullable.Equals(this.dl_cmup, value) == false || this.IsInitializing)
                {
                    this.dl_cmup = value;
                    this.OnPropertyChanged("DL_CMUP");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_MvtStock
        /// </summary>
        public short? DL_MvtStock
        {
            get
            { return this.dl_mvtstock; }

            set
            {
                if (Nullable.Equals(this.dl_mvtstock, value) == false || this.IsInitializing)
                {
                    this.dl_mvtstock = value;
                    this.OnPropertyChanged("DL_MvtStock");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DT_No
        /// </summary>
        public int? DT_No
        {
            get
            { return this.dt_no; }

            set
            {
                if (Nullable.Equals(this.dt_no, value) == false || this.IsInitializing)
                {
                    this.dt_no = value;
                    this.OnPropertyChanged("DT_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AF_RefFourniss
        /// </summary>
        public string AF_RefFourniss
        {
            get
            { return this.af_reffourniss; }

            set
            {
                // String setter: replacing null with null, or "x" with an equal "x", is skipped.
                if (this.af_reffourniss != value || this.IsInitializing)
                {
                    this.af_reffourniss = value;
                    this.OnPropertyChanged("AF_RefFourniss");
                }
            }
        }

        /// <summary>
        /// Gets or sets the EU_Enumere
        /// </summary>
        public string EU_Enumere
        {
            get
            { return this.eu_enumere; }

            set
            {
                if (this.eu_enumere != value || this.IsInitializing)
                {
                    this.eu_enumere = value;
                    this.OnPropertyChanged("EU_Enumere");
                }
            }
        }

        /// <summary>
        /// Gets or sets the EU_Qte
        /// </summary>
        public decimal? EU_Qte
        {
            get
            { return this.eu_qte; }

            set
            {
                if (Nullable.Equals(this.eu_qte, value) == false || this.IsInitializing)
                {
                    this.eu_qte = value;
                    this.OnPropertyChanged("EU_Qte");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TTC
        /// </summary>
        public short? DL_TTC
        {
            get
            { return this.dl_ttc; }

            set
            {
                if (Nullable.Equals(this.dl_ttc, value) == false || this.IsInitializing)
                {
                    this.dl_ttc = value;
                    this.OnPropertyChanged("DL_TTC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DE_No
        /// </summary>
        public int? DE_No
        {
            get
            { return this.de_no; }

            set
            {
                if (Nullable.Equals(this.de_no, value) == false || this.IsInitializing)
                {
                    this.de_no = value;
                    this.OnPropertyChanged("DE_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_NoRef
        /// </summary>
        public short? DL_NoRef
        {
            get
            { return this.dl_noref; }

            set
            {
                if (Nullable.Equals(this.dl_noref, value) == false || this.IsInitializing)
                {
                    this.dl_noref = value;
                    this.OnPropertyChanged("DL_NoRef");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypePL
        /// </summary>
        public short? DL_TypePL
        {
            get
            { return this.dl_typepl; }

            set
            {
                if (Nullable.Equals(this.dl_typepl, value) == false || this.IsInitializing)
                {
                    this.dl_typepl = value;
                    this.OnPropertyChanged("DL_TypePL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PUDevise
        /// </summary>
        public decimal? DL_PUDevise
        {
            get
            { return this.dl_pudevise; }

            set
            {
                if (Nullable.Equals(this.dl_pudevise, value) == false || this.IsInitializing)
                {
                    this.dl_pudevise = value;
                    this.OnPropertyChanged("DL_PUDevise");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PUTTC
        /// </summary>
        public decimal? DL_PUTTC
        {
            get
            { return this.dl_puttc; }

            set
            {
                if (Nullable.Equals(this.dl_puttc, value) == false || this.IsInitializing)
                {
                    this.dl_puttc = value;
                    this.OnPropertyChanged("DL_PUTTC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_No
        /// </summary>
        public int? DL_No
        {
            get
            { return this.dl_no; }

            set
            {
                if (Nullable.Equals(this.dl_no, value) == false || this.IsInitializing)
                {
                    this.dl_no = value;
                    this.OnPropertyChanged("DL_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DateLivr
        /// </summary>
        public System.DateTime? DO_DateLivr
        {
            get
            { return this.do_datelivr; }

            set
            {
                // The same lifted DateTime? comparison as DO_Date. After Initialize the stored
                // value is SqlDateTime.MinValue, so assigning that same value again is not
                // reported.
                if (this.do_datelivr != value || this.IsInitializing)
                {
                    this.do_datelivr = value;
                    this.OnPropertyChanged("DO_DateLivr");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_Num
        /// </summary>
        public string CA_Num
        {
            get
            { return this.ca_num; }

            set
            {
                if (this.ca_num != value || this.IsInitializing)
                {
                    this.ca_num = value;
                    this.OnPropertyChanged("CA_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Taxe3
        /// </summary>
        public decimal? DL_Taxe3
        {
            get
            { return this.dl_taxe3; }

            set
            {
                if (Nullable.Equals(this.dl_taxe3, value) == false || this.IsInitializing)
                {
                    this.dl_taxe3 = value;
                    this.OnPropertyChanged("DL_Taxe3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypeTaux3
        /// </summary>
        public short? DL_TypeTaux3
        {
            get
            { return this.dl_typetaux3; }

            set
            {
                if (Nullable.Equals(this.dl_typetaux3, value) == false || this.IsInitializing)
                {
                    this.dl_typetaux3 = value;
                    this.OnPropertyChanged("DL_TypeTaux3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_TypeTaxe3
        /// </summary>
        public short? DL_TypeTaxe3
        {
            get
            { return this.dl_typetaxe3; }

            set
            {
                if (Nullable.Equals(this.dl_typetaxe3, value) == false || this.IsInitializing)
                {
                    this.dl_typetaxe3 = value;
                    this.OnPropertyChanged("DL_TypeTaxe3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Frais
        /// </summary>
        public decimal? DL_Frais
        {
            get
            { return this.dl_frais; }

            set
            {
                if (Nullable.Equals(this.dl_frais, value) == false || this.IsInitializing)
                {
                    this.dl_frais = value;
                    this.OnPropertyChanged("DL_Frais");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Valorise
        /// </summary>
        public short? DL_Valorise
        {
            get
            { return this.dl_valorise; }

            set
            {
                if (Nullable.Equals(this.dl_valorise, value) == false || this.IsInitializing)
                {
                    this.dl_valorise = value;
                    this.OnPropertyChanged("DL_Valorise");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AR_RefCompose
        /// </summary>
        public string AR_RefCompose
        {
            get
            { return this.ar_refcompose; }

            set
            {
                if (this.ar_refcompose != value || this.IsInitializing)
                {
                    this.ar_refcompose = value;
                    this.OnPropertyChanged("AR_RefCompose");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_NonLivre
        /// </summary>
        public short? DL_NonLivre
        {
            get
            { return this.dl_nonlivre; }

            set
            {
                if (Nullable.Equals(this.dl_nonlivre, value) == false || this.IsInitializing)
                {
                    this.dl_nonlivre = value;
                    this.OnPropertyChanged("DL_NonLivre");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AC_RefClient
        /// </summary>
        public string AC_RefClient
        {
            get
            { return this.ac_refclient; }

            set
            {
                if (this.ac_refclient != value || this.IsInitializing)
                {
                    this.ac_refclient = value;
                    this.OnPropertyChanged("AC_RefClient");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_MontantHT
        /// </summary>
        public decimal? DL_MontantHT
        {
            get
            { return this.dl_montantht; }

            set
            {
                // DL_MontantHT and DL_MontantTTC are separate stored values. Setting one does not
                // recompute or touch the other, or any price or quantity property.
                if (Nullable.Equals(this.dl_montantht, value) == false || this.IsInitializing)
                {
                    this.dl_montantht = value;
                    this.OnPropertyChanged("DL_MontantHT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_MontantTTC
        /// </summary>
        public decimal? DL_MontantTTC
        {
            get
            { return this.dl_montantttc; }

            set
            {
                if (Nullable.Equals(this.dl_montantttc, value) == false || this.IsInitializing)
                {
                    this.dl_montantttc = value;
                    this.OnPropertyChanged("DL_MontantTTC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_FactPoids
        /// </summary>
        public short? DL_FactPoids
        {
            get
            { return this.dl_factpoids; }

            set
            {
                if (Nullable.Equals(this.dl_factpoids, value) == false || this.IsInitializing)
                {
                    this.dl_factpoids = value;
                    this.OnPropertyChanged("DL_FactPoids");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Escompte
        /// </summary>
        public short? DL_Escompte
        {
            get
            { return this.dl_escompte; }

            set
            {
                if (Nullable.Equals(this.dl_escompte, value) == false || this.IsInitializing)
                {
                    this.dl_escompte = value;
                    this.OnPropertyChanged("DL_Escompte");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PiecePL
        /// </summary>
        public string DL_PiecePL
        {
            get
            { return this.dl_piecepl; }

            set
            {
                if (this.dl_piecepl != value || this.IsInitializing)
                {
                    this.dl_piecepl = value;
                    this.OnPropertyChanged("DL_PiecePL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_DatePL
        /// </summary>
        public System.DateTime? DL_DatePL
        {
            get
            { return this.dl_datepl; }

            set
            {
                if (this.dl_datepl != value || this.IsInitializing)
                {
                    this.dl_datepl = value;
                    this.OnPropertyChanged("DL_DatePL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_QtePL
        /// </summary>
        public decimal? DL_QtePL
        {
            get
            { return this.dl_qtepl; }

            set
            {
                if (Nullable.Equals(this.dl_qtepl, value) == false || this.IsInitializing)
                {
                    this.dl_qtepl = value;
                    this.OnPropertyChanged("DL_QtePL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_NoColis
        /// </summary>
        public string DL_NoColis
        {
            get
            { return this.dl_nocolis; }

            set
            {
                if (this.dl_nocolis != value || this.IsInitializing)
                {
                    this.dl_nocolis = value;
                    this.OnPropertyChanged("DL_NoColis");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_NoLink
        /// </summary>
        public int? DL_NoLink
        {
            get
            { return this.dl_nolink; }

            set
            {
                if (Nullable.Equals(this.dl_nolink, value) == false || this.IsInitializing)
                {
                    this.dl_nolink = value;
                    this.OnPropertyChanged("DL_NoLink");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RP_Code
        /// </summary>
        public string RP_Code
        {
            get
            { return this.rp_code; }

            set
            {
                if (this.rp_code != value || this.IsInitializing)
                {
                    this.rp_code = value;
                    this.OnPropertyChanged("RP_Code");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_QteRessource
        /// </summary>
        public int? DL_QteRessource
        {
            get
            { return this.dl_qteressource; }

            set
            {
                if (Nullable.Equals(this.dl_qteressource, value) == false || this.IsInitializing)
                {
                    this.dl_qteressource = value;
                    this.OnPropertyChanged("DL_QteRessource");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_DateAvancement
        /// </summary>
        public System.DateTime? DL_DateAvancement
        {
            get
            { return this.dl_dateavancement; }

            set
            {
                if (this.dl_dateavancement != value || this.IsInitializing)
                {
                    this.dl_dateavancement = value;
                    this.OnPropertyChanged("DL_DateAvancement");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PF_Num
        /// </summary>
        public string PF_Num
        {
            get
            { return this.pf_num; }

            set
            {
                if (this.pf_num != value || this.IsInitializing)
                {
                    this.pf_num = value;
                    this.OnPropertyChanged("PF_Num");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_CodeTaxe1
        /// </summary>
        public string DL_CodeTaxe1
        {
            get
            { return this.dl_codetaxe1; }

            set
            {
                // The first tax code string. It is compared with string != like the other text
                // columns and is null after Initialize.
                if (this.dl_codetaxe1 != value || this.IsInitializing)
                {
                    this.dl_codetaxe1 = value;
                    this.OnPropertyChanged("DL_CodeTaxe1");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_CodeTaxe2
        /// </summary>
        public string DL_CodeTaxe2
        {
            get
            { return this.dl_codetaxe2; }

            set
            {
                if (this.dl_codetaxe2 != value || this.IsInitializing)
                {
                    this.dl_codetaxe2 = value;
                    this.OnPropertyChanged("DL_CodeTaxe2");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_CodeTaxe3
        /// </summary>
        public string DL_CodeTaxe3
        {
            get
            { return this.dl_codetaxe3; }

            set
            {
                if (this.dl_codetaxe3 != value || this.IsInitializing)
                {
                    this.dl_codetaxe3 = value;
                    this.OnPropertyChanged("DL_CodeTaxe3");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PieceOFProd
        /// </summary>
        public int? DL_PieceOFProd
        {
            get
            { return this.dl_pieceofprod; }

            set
            {
                if (Nullable.Equals(this.dl_pieceofprod, value) == false || this.IsInitializing)
                {
                    this.dl_pieceofprod = value;
                    this.OnPropertyChanged("DL_PieceOFProd");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_PieceDE
        /// </summary>
        public string DL_PieceDE
        {
            get
            { return this.dl_piecede; }

            set
            {
                if (this.dl_piecede != value || this.IsInitializing)
                {
                    this.dl_piecede = value;
                    this.OnPropertyChanged("DL_PieceDE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_DateDE
        /// </summary>
        public System.DateTime? DL_DateDE
        {
            get
            { return this.dl_datede; }

            set
            {
                if (this.dl_datede != value || this.IsInitializing)
                {
                    this.dl_datede = value;
                    this.OnPropertyChanged("DL_DateDE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_QteDE
        /// </summary>
        public decimal? DL_QteDE
        {
            get
            { return this.dl_qtede; }

            set
            {
                if (Nullable.Equals(this.dl_qtede, value) == false || this.IsInitializing)
                {
                    this.dl_qtede = value;
                    this.OnPropertyChanged("DL_QteDE");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_Operation
        /// </summary>
        public string DL_Operation
        {
            get
            { return this.dl_operation; }

            set
            {
                if (this.dl_operation != value || this.IsInitializing)
                {
                    this.dl_operation = value;
                    this.OnPropertyChanged("DL_Operation");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_NoSousTotal
        /// </summary>
        public int? DL_NoSousTotal
        {
            get
            { return this.dl_nosoustotal; }

            set
            {
                if (Nullable.Equals(this.dl_nosoustotal, value) == false || this.IsInitializing)
                {
                    this.dl_nosoustotal = value;
                    this.OnPropertyChanged("DL_NoSousTotal");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbCreateur
        /// </summary>
        public string cbCreateur
        {
            get
            { return this.cbcreateur; }

            set
            {
                // A cb-prefixed column exposed like any other. The setter applies the same change
                // test and notification as the rest, and the name passed is "cbCreateur" with its
                // lower-case prefix.
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbModification
        /// </summary>
        public System.DateTime? cbModification
        {
            get
            { return this.cbmodification; }

            set
            {
                // DateTime? comparison as in the other date setters. Initialize puts
                // SqlDateTime.MinValue here rather than null.
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CA_No
        /// </summary>
        public int? CA_No
        {
            get
            { return this.ca_no; }

            set
            {
                if (Nullable.Equals(this.ca_no, value) == false || this.IsInitializing)
                {
                    this.ca_no = value;
                    this.OnPropertyChanged("CA_No");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbHash
        /// </summary>
        public byte[] cbHash
        {
            // The getter returns the stored array object itself. A caller that edits its bytes
            // changes this object's state without going through the setter, so no notification is
            // raised.
            get
            { return this.cbhash; }

            set
            {
                // Arrays are compared by reference. Assigning a new array with identical bytes
                // counts as a change and notifies. Assigning back the same array instance after
                // editing its contents counts as no change, unless IsInitializing is set.
                if (this.cbhash != value || this.IsInitializing)
                {
                    this.cbhash = value;
                    this.OnPropertyChanged("cbHash");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DO_DocType
        /// </summary>
        public short? DO_DocType
        {
            get
            { return this.do_doctype; }

            set
            {
                if (Nullable.Equals(this.do_doctype, value) == false || this.IsInitializing)
                {
                    this.do_doctype = value;
                    this.OnPropertyChanged("DO_DocType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the cbCreation
        /// </summary>
        public System.DateTime? cbCreation
        {
            get
            { return this.cbcreation; }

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
        /// Gets or sets the cbCreationUser
        /// </summary>
        public System.Guid? cbCreationUser
        {
            get
            { return this.cbcreationuser; }

            set
            {
                // Guid? uses the lifted != operator: null versus any Guid is a change, and two
                // Guids with the same 128-bit value are equal. Since Initialize leaves this null,
                // the first non-null assignment always notifies.
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// Gets or sets the DL_RefExterne
        /// </summary>
        public string DL_RefExterne
        {
            get
            { return this.dl_refexterne; }

            set
            {
                // The last property follows the same string pattern. Reassigning an equal text
                // value is skipped unless IsInitializing is set.
                if (this.dl_refexterne != value || this.IsInitializing)
                {
                    this.dl_refexterne = value;
                    this.OnPropertyChanged("DL_RefExterne");
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Set all values to Sage default value or null
        /// </summary>
        public override void Initialize()
        {
            // Initialize overrides the base member, so a call made through a SageObjectV1
            // reference runs this body. Every assignment goes through the public setter, not the
            // field, so each one passes the change test and may call OnPropertyChanged. new
            // short?(0) and a plain 0 both store the value 0 here.
            this.DO_Domaine = new short? (0);
            // The constant 0 converts implicitly to short, so no cast is needed for the
            // non-nullable DO_Type.
            this.DO_Type = 0;
            this.CT_Num = null;
            // string.Empty rather than null; only DO_Piece and PF_Num get this treatment.
            this.DO_Piece = string.Empty;
            this.DL_PieceBC = null;
            this.DL_PieceBL = null;
            // Every DateTime? property is set to SqlDateTime.MinValue rather than null. Code that
            // checks for "no date" after a reset must compare against that value, not test
            // HasValue.
            this.DO_Date = SqlDateTime.MinValue;
            this.DL_DateBC = SqlDateTime.MinValue;
            this.DL_DateBL = SqlDateTime.MinValue;
            this.DL_Ligne = new int? (0);
            this.DO_Ref = null;
            this.DL_TNomencl = new short? (0);
            this.DL_TRemPied = new short? (0);
            this.DL_TRemExep = new short? (0);
            this.AR_Ref = null;
            this.DL_Design = null;
            // The int literal 0 converts implicitly to decimal?, giving the decimal value 0 with
            // no fractional digits.
            this.DL_Qte = 0;
            this.DL_QteBC = 0;
            this.DL_QteBL = 0;
            this.DL_PoidsNet = 0;
            this.DL_PoidsBrut = 0;
            // Each discount pair is reset to value 0 and type 0, in order 01, 02, 03.
            this.DL_Remise01REM_Valeur = 0;
            this.DL_Remise01REM_Type = new short? (0);
            this.DL_Remise02REM_Valeur = 0;
            this.DL_Remise02REM_Type = new short? (0);
            this.DL_Remise03REM_Valeur = 0;
            this.DL_Remise03REM_Type = new short? (0);
            this.DL_PrixUnitaire = 0;
            this.DL_PUBC = 0;
            this.DL_Taxe1 = 0;
            this.DL_TypeTaux1 = new short? (0);
            this.DL_TypeTaxe1 = new short? (0);
            this.DL_Taxe2 = 0;
            this.DL_TypeTaux2 = new short? (0);
            this.DL_TypeTaxe2 = new short? (0);
            // Identifier-like int? properties all become 0 instead of null, so a reset object
            // shows 0, not a missing value, in these columns.
            this.CO_No = new int? (0);
            this.AG_No1 = new int? (0);
            this.AG_No2 = new int? (0);
            this.DL_PrixRU = 0;
            this.DL_CMUP = 0;
            this.DL_MvtStock = new short? (0);
            this.DT_No = new int? (0);
            this.AF_RefFourniss = null;
            this.EU_Enumere = null;
            this.EU_Qte = 0;
            this.DL_TTC = new short? (0);
            this.DE_No = new int? (0);
            this.DL_NoRef = new short? (0);
            this.DL_TypePL = new short? (0);
            this.DL_PUDevise = 0;
            this.DL_PUTTC = 0;
            this.DL_No = new int? (0);
            // Same SqlDateTime.MinValue default as the earlier date properties.
            this.DO_DateLivr = SqlDateTime.MinValue;
            this.CA_Num = null;
            this.DL_Taxe3 = 0;
            this.DL_TypeTaux3 = new short? (0);
            this.DL_TypeTaxe3 = new short? (0);
            this.DL_Frais = 0;
            this.DL_Valorise = new short? (0);
            this.AR_RefCompose = null;
            this.DL_NonLivre = new short? (0);
            this.AC_RefClient = null;
            this.DL_MontantHT = 0;
            this.DL_MontantTTC = 0;
            this.DL_FactPoids = new short? (0);
            this.DL_Escompte = new short? (0);
            this.DL_PiecePL = null;
            this.DL_DatePL = SqlDateTime.MinValue;
            this.DL_QtePL = 0;
            this.DL_NoColis = null;
            this.DL_NoLink = new int? (0);
            this.RP_Code = null;
            this.DL_QteRessource = new int? (0);
            this.DL_DateAvancement = SqlDateTime.MinValue;
            // The second and last string property reset to string.Empty instead of null.
            this.PF_Num = string.Empty;
            this.DL_CodeTaxe1 = null;
            this.DL_CodeTaxe2 = null;
            this.DL_CodeTaxe3 = null;
            this.DL_PieceOFProd = new int? (0);
            this.DL_PieceDE = null;
            this.DL_DateDE = SqlDateTime.MinValue;
            this.DL_QteDE = 0;
            this.DL_Operation = null;
            this.DL_NoSousTotal = new int? (0);
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.CA_No = new int? (0);
            // cbHash becomes null, dropping any array held before. The reference comparison treats
            // this as a change only if an array was held.
            this.cbHash = null;
            this.DO_DocType = new short? (0);
            this.cbCreation = SqlDateTime.MinValue;
            // The only value-type property reset to null. If it was already null and
            // IsInitializing is off, no notification is raised.
            this.cbCreationUser = null;
            // The reset ends with the last column. No assignment in Initialize reads another
            // property, so the order of these lines only sets the order in which notifications
            // fire.
            this.DL_RefExterne = null;
        }
        #endregion
    }
}
