/*
 * Holds one row's values for the columns listed in the field notes, each exposed as a public
 * property backed by a private field. Every setter follows one pattern: it stores the value and
 * calls the inherited OnPropertyChanged with the property's own name, but only when the new value
 * differs from the stored one or when the inherited IsInitializing flag is set. Initialize
 * overrides a base-class method and resets every property to a default. It assigns through the
 * setters rather than the fields, so a reset raises the same notifications as an ordinary edit.
 * Nothing in the class ties one property to another, so every value is stored and reported on its
 * own.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    /// <summary>
    /// Being internal, the class can only be named inside its own assembly. The change test, the
    /// IsInitializing flag and the notification call all come from SageObjectV1; this class adds
    /// only storage, the per-property comparison and the default values.
    /// </summary>
    internal class F_DOCLIGNE : SageObjectV1, IF_DocLigne
    {

        #region Private attributes
        /// <summary>
        /// Each field note gives a column name, SQL type, length and NULL or NOT NULL. The C# type
        /// does not always follow the note: do_domaine and do_date are nullable although marked NOT
        /// NULL. Among the value-type fields, only do_type is non-nullable.
        /// </summary>
        private Int16? do_domaine;  //DO_Domaine SMALLINT NOT NULL
		/// <summary>
		/// The only value-type field that cannot hold null. As a field it starts at 0 before
		/// Initialize runs, and its setter compares plain Int16 values with no null case.
		/// </summary>
		private Int16 do_type;  //DO_Type SMALLINT NOT NULL
		/// <summary>
		/// String fields hold whatever the setter receives. No VARCHAR length from the notes is
		/// checked anywhere in this class.
		/// </summary>
		private String ct_num;  //CT_Num VARCHAR(17) NOT NULL
		private String do_piece;  //DO_Piece VARCHAR(13) NOT NULL
		private String dl_piecebc;  //DL_PieceBC VARCHAR(13) NULL
		private String dl_piecebl;  //DL_PieceBL VARCHAR(13) NULL
		/// <summary>
		/// Every DateTime? field, from this one through cbmodification, starts null as a field.
		/// Initialize later gives each one SqlSmallDateTime.MinValue.
		/// </summary>
		private DateTime? do_date;  //DO_Date DATETIME NOT NULL
		private DateTime? dl_datebc;  //DL_DateBC DATETIME NULL
		private DateTime? dl_datebl;  //DL_DateBL DATETIME NULL
		private Int32? dl_ligne;  //DL_Ligne INTEGER NULL
		private String do_ref;  //DO_Ref VARCHAR(20) NOT NULL
		private Int16? dl_tnomencl;  //DL_TNomencl SMALLINT NULL
		private Int16? dl_trempied;  //DL_TRemPied SMALLINT NULL
		private Int16? dl_tremexep;  //DL_TRemExep SMALLINT NULL
		private String ar_ref;  //AR_Ref VARCHAR(19) NULL
		private String dl_design;  //DL_Design VARCHAR(69) NOT NULL
		/// <summary>
		/// Columns noted as FLOAT are held as Decimal? here. Any conversion between the two happens
		/// outside this class, since nothing shown converts them.
		/// </summary>
		private Decimal? dl_qte;  //DL_Qte FLOAT NULL
		private Decimal? dl_qtebc;  //DL_QteBC FLOAT NULL
		private Decimal? dl_qtebl;  //DL_QteBL FLOAT NULL
		private Decimal? dl_poidsnet;  //DL_PoidsNet FLOAT NULL
		private Decimal? dl_poidsbrut;  //DL_PoidsBrut FLOAT NULL
		/// <summary>
		/// Three numbered slots, 01 to 03, each pair a Decimal? value with an Int16? type. The six
		/// fields are independent, and Initialize sets all six to 0.
		/// </summary>
		private Decimal? dl_remise01rem_valeur;  //DL_Remise01REM_Valeur FLOAT NULL
		private Int16? dl_remise01rem_type;  //DL_Remise01REM_Type SMALLINT NULL
		private Decimal? dl_remise02rem_valeur;  //DL_Remise02REM_Valeur FLOAT NULL
		private Int16? dl_remise02rem_type;  //DL_Remise02REM_Type SMALLINT NULL
		private Decimal? dl_remise03rem_valeur;  //DL_Remise03REM_Valeur FLOAT NULL
		private Int16? dl_remise03rem_type;  //DL_Remise03REM_Type SMALLINT NULL
		private Decimal? dl_prixunitaire;  //DL_PrixUnitaire FLOAT NULL
		private Decimal? dl_pubc;  //DL_PUBC FLOAT NULL
		/// <summary>
		/// Taxes come in three numbered slots. Each slot has a Decimal? amount and two Int16?
		/// fields here, plus a string code declared further down as dl_codetaxe1 to dl_codetaxe3.
		/// </summary>
		private Decimal? dl_taxe1;  //DL_Taxe1 FLOAT NULL
		private Int16? dl_typetaux1;  //DL_TypeTaux1 SMALLINT NULL
		private Int16? dl_typetaxe1;  //DL_TypeTaxe1 SMALLINT NULL
		private Decimal? dl_taxe2;  //DL_Taxe2 FLOAT NULL
		private Int16? dl_typetaux2;  //DL_TypeTaux2 SMALLINT NULL
		private Int16? dl_typetaxe2;  //DL_TypeTaxe2 SMALLINT NULL
		private Int32? co_no;  //CO_No INTEGER NULL
		private Int32? ag_no1;  //AG_No1 INTEGER NULL
		private Int32? ag_no2;  //AG_No2 INTEGER NULL
		private Decimal? dl_prixru;  //DL_PrixRU FLOAT NULL
		private Decimal? dl_cmup;  //DL_CMUP FLOAT NULL
		private Int16? dl_mvtstock;  //DL_MvtStock SMALLINT NULL
		private Int32? dt_no;  //DT_No INTEGER NULL
		private String af_reffourniss;  //AF_RefFourniss VARCHAR(20) NULL
		private String eu_enumere;  //EU_Enumere VARCHAR(3) NULL
		private Decimal? eu_qte;  //EU_Qte FLOAT NULL
		private Int16? dl_ttc;  //DL_TTC SMALLINT NULL
		private Int32? de_no;  //DE_No INTEGER NULL
		private Int16? dl_noref;  //DL_NoRef SMALLINT NULL
		private Int16? dl_typepl;  //DL_TypePL SMALLINT NULL
		private Decimal? dl_pudevise;  //DL_PUDevise FLOAT NULL
		private Decimal? dl_puttc;  //DL_PUTTC FLOAT NULL
		private Int32? dl_no;  //DL_No INTEGER NULL
		private DateTime? do_datelivr;  //DO_DateLivr DATETIME NULL
		private String ca_num;  //CA_Num VARCHAR(17) NULL
		private Decimal? dl_taxe3;  //DL_Taxe3 FLOAT NULL
		private Int16? dl_typetaux3;  //DL_TypeTaux3 SMALLINT NULL
		private Int16? dl_typetaxe3;  //DL_TypeTaxe3 SMALLINT NULL
		private Decimal? dl_frais;  //DL_Frais FLOAT NULL
		private Int16? dl_valorise;  //DL_Valorise SMALLINT NULL
		private String ar_refcompose;  //AR_RefCompose VARCHAR(19) NULL
		private Int16? dl_nonlivre;  //DL_NonLivre SMALLINT NULL
		private String ac_refclient;  //AC_RefClient VARCHAR(17) NULL
		private Decimal? dl_montantht;  //DL_MontantHT FLOAT NULL
		private Decimal? dl_montantttc;  //DL_MontantTTC FLOAT NULL
		private Int16? dl_factpoids;  //DL_FactPoids SMALLINT NULL
		private Int16? dl_escompte;  //DL_Escompte SMALLINT NULL
		private String dl_piecepl;  //DL_PiecePL VARCHAR(13) NULL
		private DateTime? dl_datepl;  //DL_DatePL DATETIME NULL
		private Decimal? dl_qtepl;  //DL_QtePL FLOAT NULL
		private String dl_nocolis;  //DL_NoColis VARCHAR(19) NULL
		private Int32? dl_nolink;  //DL_NoLink INTEGER NULL
		private String rp_code;  //RP_Code VARCHAR(13) NULL
		private Int32? dl_qteressource;  //DL_QteRessource INTEGER NULL
		private DateTime? dl_dateavancement;  //DL_DateAvancement DATETIME NULL
		/// <summary>
		/// Marked NOT NULL in its note. Together with do_piece, it is one of the two strings that
		/// Initialize sets to String.Empty rather than null.
		/// </summary>
		private String pf_num;  //PF_Num VARCHAR(14) NOT NULL
		private String dl_codetaxe1;  //DL_CodeTaxe1 VARCHAR(9) NULL
		private String dl_codetaxe2;  //DL_CodeTaxe2 VARCHAR(9) NULL
		private String dl_codetaxe3;  //DL_CodeTaxe3 VARCHAR(9) NULL
		private String dl_pieceofprod;  //DL_PieceOFProd VARCHAR(13) NULL
		/// <summary>
		/// These two fields keep the lowercase cb prefix from their column names. Their properties
		/// and notification strings keep it too.
		/// </summary>
		private String cbcreateur;  //cbCreateur VARCHAR(51) NULL
		private DateTime? cbmodification;  //cbModification DATETIME NULL

        #endregion

        #region Properties

        /// <summary>
        /// Outside initialization, assigning 2 when the field already holds 2 does nothing.
        /// Assigning 3 stores it and raises "DO_Domaine". Because the field is Int16?, the lifted
        /// != treats null and 0 as different, so going from null to 0 also stores and raises.
        /// </summary>
        public Int16? DO_Domaine
        {
          get
          {
            return do_domaine;
          }
          set
          {
            // The || IsInitializing clause forces a store and a notification even when the value
            // is unchanged. While the flag is set, every assignment is reported.
            if (do_domaine != value || IsInitializing)
            {
              do_domaine = value;
              // The string passed must be the property's exact name. If the property is renamed
              // and the string is not, the reported name no longer matches any property.
              OnPropertyChanged("DO_Domaine");
            }
          }
        }

        /// <summary>
        /// DO_Type is Int16, not nullable, so callers cannot assign null. A change from 0 to 0
        /// raises nothing unless IsInitializing is set.
        /// </summary>
        public Int16 DO_Type
        {
          get
          {
            return do_type;
          }
          set
          {
            if (do_type != value || IsInitializing)
            {
              do_type = value;
              OnPropertyChanged("DO_Type");
            }
          }
        }

        /// <summary>
        /// String != compares content, not reference. Assigning a different string instance with
        /// the same text raises nothing outside initialization, while null and "" count as
        /// different and do trigger a store and notification.
        /// </summary>
        public String CT_Num
        {
          get
          {
            return ct_num;
          }
          set
          {
            if (ct_num != value || IsInitializing)
            {
              ct_num = value;
              OnPropertyChanged("CT_Num");
            }
          }
        }

        /// <summary>
        /// DO_Piece is stored exactly as given. A 20-character value is kept whole even though its
        /// column note says VARCHAR(13).
        /// </summary>
        public String DO_Piece
        {
          get
          {
            return do_piece;
          }
          set
          {
            if (do_piece != value || IsInitializing)
            {
              do_piece = value;
              OnPropertyChanged("DO_Piece");
            }
          }
        }

        public String DL_PieceBC
        {
          get
          {
            return dl_piecebc;
          }
          set
          {
            if (dl_piecebc != value || IsInitializing)
            {
              dl_piecebc = value;
              OnPropertyChanged("DL_PieceBC");
            }
          }
        }

        public String DL_PieceBL
        {
          get
          {
            return dl_piecebl;
          }
          set
          {
            if (dl_piecebl != value || IsInitializing)
            {
              dl_piecebl = value;
              OnPropertyChanged("DL_PieceBL");
            }
          }
        }

        /// <summary>
        /// Lifted DateTime? comparison treats two nulls as equal. DateTime equality compares ticks
        /// only, so a value that differs from the stored one only in its Kind is not stored and
        /// raises nothing outside initialization.
        /// </summary>
        public DateTime? DO_Date
        {
          get
          {
            return do_date;
          }
          set
          {
            if (do_date != value || IsInitializing)
            {
              do_date = value;
              OnPropertyChanged("DO_Date");
            }
          }
        }

        public DateTime? DL_DateBC
        {
          get
          {
            return dl_datebc;
          }
          set
          {
            if (dl_datebc != value || IsInitializing)
            {
              dl_datebc = value;
              OnPropertyChanged("DL_DateBC");
            }
          }
        }

        public DateTime? DL_DateBL
        {
          get
          {
            return dl_datebl;
          }
          set
          {
            if (dl_datebl != value || IsInitializing)
            {
              dl_datebl = value;
              OnPropertyChanged("DL_DateBL");
            }
          }
        }

        /// <summary>
        /// INTEGER columns map to Int32? here. The same lifted comparison applies: null to 0 is a
        /// change, 0 to 0 is not.
        /// </summary>
        public Int32? DL_Ligne
        {
          get
          {
            return dl_ligne;
          }
          set
          {
            if (dl_ligne != value || IsInitializing)
            {
              dl_ligne = value;
              OnPropertyChanged("DL_Ligne");
            }
          }
        }

        public String DO_Ref
        {
          get
          {
            return do_ref;
          }
          set
          {
            if (do_ref != value || IsInitializing)
            {
              do_ref = value;
              OnPropertyChanged("DO_Ref");
            }
          }
        }

        public Int16? DL_TNomencl
        {
          get
          {
            return dl_tnomencl;
          }
          set
          {
            if (dl_tnomencl != value || IsInitializing)
            {
              dl_tnomencl = value;
              OnPropertyChanged("DL_TNomencl");
            }
          }
        }

        public Int16? DL_TRemPied
        {
          get
          {
            return dl_trempied;
          }
          set
          {
            if (dl_trempied != value || IsInitializing)
            {
              dl_trempied = value;
              OnPropertyChanged("DL_TRemPied");
            }
          }
        }

        public Int16? DL_TRemExep
        {
          get
          {
            return dl_tremexep;
          }
          set
          {
            if (dl_tremexep != value || IsInitializing)
            {
              dl_tremexep = value;
              OnPropertyChanged("DL_TRemExep");
            }
          }
        }

        public String AR_Ref
        {
          get
          {
            return ar_ref;
          }
          set
          {
            if (ar_ref != value || IsInitializing)
            {
              ar_ref = value;
              OnPropertyChanged("AR_Ref");
            }
          }
        }

        /// <summary>
        /// DL_Design accepts any length, including values longer than the 69 in its column note. It
        /// also accepts null, which is what Initialize gives it.
        /// </summary>
        public String DL_Design
        {
          get
          {
            return dl_design;
          }
          set
          {
            if (dl_design != value || IsInitializing)
            {
              dl_design = value;
              OnPropertyChanged("DL_Design");
            }
          }
        }

        /// <summary>
        /// Decimal equality ignores scale. If the field holds 1.0 and 1.00 is assigned outside
        /// initialization, the values compare equal, nothing is stored, and the field keeps 1.0
        /// with its original scale.
        /// </summary>
        public Decimal? DL_Qte
        {
          get
          {
            return dl_qte;
          }
          set
          {
            // During initialization this branch always runs, so the scale of the assigned decimal
            // replaces the old one even when the two are numerically equal.
            if (dl_qte != value || IsInitializing)
            {
              dl_qte = value;
              OnPropertyChanged("DL_Qte");
            }
          }
        }

        public Decimal? DL_QteBC
        {
          get
          {
            return dl_qtebc;
          }
          set
          {
            if (dl_qtebc != value || IsInitializing)
            {
              dl_qtebc = value;
              OnPropertyChanged("DL_QteBC");
            }
          }
        }

        public Decimal? DL_QteBL
        {
          get
          {
            return dl_qtebl;
          }
          set
          {
            if (dl_qtebl != value || IsInitializing)
            {
              dl_qtebl = value;
              OnPropertyChanged("DL_QteBL");
            }
          }
        }

        public Decimal? DL_PoidsNet
        {
          get
          {
            return dl_poidsnet;
          }
          set
          {
            if (dl_poidsnet != value || IsInitializing)
            {
              dl_poidsnet = value;
              OnPropertyChanged("DL_PoidsNet");
            }
          }
        }

        public Decimal? DL_PoidsBrut
        {
          get
          {
            return dl_poidsbrut;
          }
          set
          {
            if (dl_poidsbrut != value || IsInitializing)
            {
              dl_poidsbrut = value;
              OnPropertyChanged("DL_PoidsBrut");
            }
          }
        }

        /// <summary>
        /// The value of discount slot 01. Its type lives in DL_Remise01REM_Type, and changing one
        /// never touches the other. Each raises its own notification.
        /// </summary>
        public Decimal? DL_Remise01REM_Valeur
        {
          get
          {
            return dl_remise01rem_valeur;
          }
          set
          {
            if (dl_remise01rem_valeur != value || IsInitializing)
            {
              dl_remise01rem_valeur = value;
              OnPropertyChanged("DL_Remise01REM_Valeur");
            }
          }
        }

        public Int16? DL_Remise01REM_Type
        {
          get
          {
            return dl_remise01rem_type;
          }
          set
          {
            if (dl_remise01rem_type != value || IsInitializing)
            {
              dl_remise01rem_type = value;
              OnPropertyChanged("DL_Remise01REM_Type");
            }
          }
        }

        public Decimal? DL_Remise02REM_Valeur
        {
          get
          {
            return dl_remise02rem_valeur;
          }
          set
          {
            if (dl_remise02rem_valeur != value || IsInitializing)
            {
              dl_remise02rem_valeur = value;
              OnPropertyChanged("DL_Remise02REM_Valeur");
            }
          }
        }

        public Int16? DL_Remise02REM_Type
        {
          get
          {
            return dl_remise02rem_type;
          }
          set
          {
            if (dl_remise02rem_type != value || IsInitializing)
            {
              dl_remise02rem_type = value;
              OnPropertyChanged("DL_Remise02REM_Type");
            }
          }
        }

        public Decimal? DL_Remise03REM_Valeur
        {
          get
          {
            return dl_remise03rem_valeur;
          }
          set
          {
            if (dl_remise03rem_valeur != value || IsInitializing)
            {
              dl_remise03rem_valeur = value;
              OnPropertyChanged("DL_Remise03REM_Valeur");
            }
          }
        }

        public Int16? DL_Remise03REM_Type
        {
          get
          {
            return dl_remise03rem_type;
          }
          set
          {
            if (dl_remise03rem_type != value || IsInitializing)
            {
              dl_remise03rem_type = value;
              OnPropertyChanged("DL_Remise03REM_Type");
            }
          }
        }

        public Decimal? DL_PrixUnitaire
        {
          get
          {
            return dl_prixunitaire;
          }
          set
          {
            if (dl_prixunitaire != value || IsInitializing)
            {
              dl_prixunitaire = value;
              OnPropertyChanged("DL_PrixUnitaire");
            }
          }
        }

        public Decimal? DL_PUBC
        {
          get
          {
            return dl_pubc;
          }
          set
          {
            if (dl_pubc != value || IsInitializing)
            {
              dl_pubc = value;
              OnPropertyChanged("DL_PUBC");
            }
          }
        }

        /// <summary>
        /// The amount for tax slot 1. Its companions DL_TypeTaux1, DL_TypeTaxe1 and DL_CodeTaxe1
        /// are separate properties, and none of them is updated when this one changes.
        /// </summary>
        public Decimal? DL_Taxe1
        {
          get
          {
            return dl_taxe1;
          }
          set
          {
            if (dl_taxe1 != value || IsInitializing)
            {
              dl_taxe1 = value;
              OnPropertyChanged("DL_Taxe1");
            }
          }
        }

        public Int16? DL_TypeTaux1
        {
          get
          {
            return dl_typetaux1;
          }
          set
          {
            if (dl_typetaux1 != value || IsInitializing)
            {
              dl_typetaux1 = value;
              OnPropertyChanged("DL_TypeTaux1");
            }
          }
        }

        public Int16? DL_TypeTaxe1
        {
          get
          {
            return dl_typetaxe1;
          }
          set
          {
            if (dl_typetaxe1 != value || IsInitializing)
            {
              dl_typetaxe1 = value;
              OnPropertyChanged("DL_TypeTaxe1");
            }
          }
        }

        public Decimal? DL_Taxe2
        {
          get
          {
            return dl_taxe2;
          }
          set
          {
            if (dl_taxe2 != value || IsInitializing)
            {
              dl_taxe2 = value;
              OnPropertyChanged("DL_Taxe2");
            }
          }
        }

        public Int16? DL_TypeTaux2
        {
          get
          {
            return dl_typetaux2;
          }
          set
          {
            if (dl_typetaux2 != value || IsInitializing)
            {
              dl_typetaux2 = value;
              OnPropertyChanged("DL_TypeTaux2");
            }
          }
        }

        public Int16? DL_TypeTaxe2
        {
          get
          {
            return dl_typetaxe2;
          }
          set
          {
            if (dl_typetaxe2 != value || IsInitializing)
            {
              dl_typetaxe2 = value;
              OnPropertyChanged("DL_TypeTaxe2");
            }
          }
        }

        /// <summary>
        /// Like the other Int32? identifier-style properties (AG_No1, AG_No2, DT_No, DE_No, DL_No,
        /// DL_NoLink), CO_No starts at 0 after Initialize rather than null.
        /// </summary>
        public Int32? CO_No
        {
          get
          {
            return co_no;
          }
          set
          {
            if (co_no != value || IsInitializing)
            {
              co_no = value;
              OnPropertyChanged("CO_No");
            }
          }
        }

        public Int32? AG_No1
        {
          get
          {
            return ag_no1;
          }
          set
          {
            if (ag_no1 != value || IsInitializing)
            {
              ag_no1 = value;
              OnPropertyChanged("AG_No1");
            }
          }
        }

        public Int32? AG_No2
        {
          get
          {
            return ag_no2;
          }
          set
          {
            if (ag_no2 != value || IsInitializing)
            {
              ag_no2 = value;
              OnPropertyChanged("AG_No2");
            }
          }
        }

        public Decimal? DL_PrixRU
        {
          get
          {
            return dl_prixru;
          }
          set
          {
            if (dl_prixru != value || IsInitializing)
            {
              dl_prixru = value;
              OnPropertyChanged("DL_PrixRU");
            }
          }
        }

        public Decimal? DL_CMUP
        {
          get
          {
            return dl_cmup;
          }
          set
          {
            if (dl_cmup != value || IsInitializing)
            {
              dl_cmup = value;
              OnPropertyChanged("DL_CMUP");
            }
          }
        }

        public Int16? DL_MvtStock
        {
          get
          {
            return dl_mvtstock;
          }
          set
          {
            if (dl_mvtstock != value || IsInitializing)
            {
              dl_mvtstock = value;
              OnPropertyChanged("DL_MvtStock");
            }
          }
        }

        public Int32? DT_No
        {
          get
          {
            return dt_no;
          }
          set
          {
            if (dt_no != value || IsInitializing)
            {
              dt_no = value;
              OnPropertyChanged("DT_No");
            }
          }
        }

        public String AF_RefFourniss
        {
          get
          {
            return af_reffourniss;
          }
          set
          {
            if (af_reffourniss != value || IsInitializing)
            {
              af_reffourniss = value;
              OnPropertyChanged("AF_RefFourniss");
            }
          }
        }

        public String EU_Enumere
        {
          get
          {
            return eu_enumere;
          }
          set
          {
            if (eu_enumere != value || IsInitializing)
            {
              eu_enumere = value;
              OnPropertyChanged("EU_Enumere");
            }
          }
        }

        public Decimal? EU_Qte
        {
          get
          {
            return eu_qte;
          }
          set
          {
            if (eu_qte != value || IsInitializing)
            {
              eu_qte = value;
              OnPropertyChanged("EU_Qte");
            }
          }
        }

        /// <summary>
        /// Int16? like the other small flag-style columns. Initialize sets it to 0, so null only
        /// appears if a caller assigns it.
        /// </summary>
        public Int16? DL_TTC
        {
          get
          {
            return dl_ttc;
          }
          set
          {
            if (dl_ttc != value || IsInitializing)
            {
              dl_ttc = value;
              OnPropertyChanged("DL_TTC");
            }
          }
        }

        public Int32? DE_No
        {
          get
          {
            return de_no;
          }
          set
          {
            if (de_no != value || IsInitializing)
            {
              de_no = value;
              OnPropertyChanged("DE_No");
            }
          }
        }

        public Int16? DL_NoRef
        {
          get
          {
            return dl_noref;
          }
          set
          {
            if (dl_noref != value || IsInitializing)
            {
              dl_noref = value;
              OnPropertyChanged("DL_NoRef");
            }
          }
        }

        public Int16? DL_TypePL
        {
          get
          {
            return dl_typepl;
          }
          set
          {
            if (dl_typepl != value || IsInitializing)
            {
              dl_typepl = value;
              OnPropertyChanged("DL_TypePL");
            }
          }
        }

        /// <summary>
        /// DL_PUDevise, DL_PUTTC and DL_PrixUnitaire are separate stored values. Setting one does
        /// not recompute or notify for the others.
        /// </summary>
        public Decimal? DL_PUDevise
        {
          get
          {
            return dl_pudevise;
          }
          set
          {
            if (dl_pudevise != value || IsInitializing)
            {
              dl_pudevise = value;
              OnPropertyChanged("DL_PUDevise");
            }
          }
        }

        public Decimal? DL_PUTTC
        {
          get
          {
            return dl_puttc;
          }
          set
          {
            if (dl_puttc != value || IsInitializing)
            {
              dl_puttc = value;
              OnPropertyChanged("DL_PUTTC");
            }
          }
        }

        public Int32? DL_No
        {
          get
          {
            return dl_no;
          }
          set
          {
            if (dl_no != value || IsInitializing)
            {
              dl_no = value;
              OnPropertyChanged("DL_No");
            }
          }
        }

        public DateTime? DO_DateLivr
        {
          get
          {
            return do_datelivr;
          }
          set
          {
            if (do_datelivr != value || IsInitializing)
            {
              do_datelivr = value;
              OnPropertyChanged("DO_DateLivr");
            }
          }
        }

        public String CA_Num
        {
          get
          {
            return ca_num;
          }
          set
          {
            if (ca_num != value || IsInitializing)
            {
              ca_num = value;
              OnPropertyChanged("CA_Num");
            }
          }
        }

        public Decimal? DL_Taxe3
        {
          get
          {
            return dl_taxe3;
          }
          set
          {
            if (dl_taxe3 != value || IsInitializing)
            {
              dl_taxe3 = value;
              OnPropertyChanged("DL_Taxe3");
            }
          }
        }

        public Int16? DL_TypeTaux3
        {
          get
          {
            return dl_typetaux3;
          }
          set
          {
            if (dl_typetaux3 != value || IsInitializing)
            {
              dl_typetaux3 = value;
              OnPropertyChanged("DL_TypeTaux3");
            }
          }
        }

        public Int16? DL_TypeTaxe3
        {
          get
          {
            return dl_typetaxe3;
          }
          set
          {
            if (dl_typetaxe3 != value || IsInitializing)
            {
              dl_typetaxe3 = value;
              OnPropertyChanged("DL_TypeTaxe3");
            }
          }
        }

        public Decimal? DL_Frais
        {
          get
          {
            return dl_frais;
          }
          set
          {
            if (dl_frais != value || IsInitializing)
            {
              dl_frais = value;
              OnPropertyChanged("DL_Frais");
            }
          }
        }

        public Int16? DL_Valorise
        {
          get
          {
            return dl_valorise;
          }
          set
          {
            if (dl_valorise != value || IsInitializing)
            {
              dl_valorise = value;
              OnPropertyChanged("DL_Valorise");
            }
          }
        }

        public String AR_RefCompose
        {
          get
          {
            return ar_refcompose;
          }
          set
          {
            if (ar_refcompose != value || IsInitializing)
            {
              ar_refcompose = value;
              OnPropertyChanged("AR_RefCompose");
            }
          }
        }

        public Int16? DL_NonLivre
        {
          get
          {
            return dl_nonlivre;
          }
          set
          {
            if (dl_nonlivre != value || IsInitializing)
            {
              dl_nonlivre = value;
              OnPropertyChanged("DL_NonLivre");
            }
          }
        }

        public String AC_RefClient
        {
          get
          {
            return ac_refclient;
          }
          set
          {
            if (ac_refclient != value || IsInitializing)
            {
              ac_refclient = value;
              OnPropertyChanged("AC_RefClient");
            }
          }
        }

        /// <summary>
        /// DL_MontantHT is held independently of DL_MontantTTC and the unit-price properties.
        /// Nothing in this class derives either amount from quantities, prices or taxes.
        /// </summary>
        public Decimal? DL_MontantHT
        {
          get
          {
            return dl_montantht;
          }
          set
          {
            if (dl_montantht != value || IsInitializing)
            {
              dl_montantht = value;
              OnPropertyChanged("DL_MontantHT");
            }
          }
        }

        /// <summary>
        /// Assigning here raises only "DL_MontantTTC". A listener that needs DL_MontantHT in step
        /// must track both notifications.
        /// </summary>
        public Decimal? DL_MontantTTC
        {
          get
          {
            return dl_montantttc;
          }
          set
          {
            if (dl_montantttc != value || IsInitializing)
            {
              dl_montantttc = value;
              OnPropertyChanged("DL_MontantTTC");
            }
          }
        }

        public Int16? DL_FactPoids
        {
          get
          {
            return dl_factpoids;
          }
          set
          {
            if (dl_factpoids != value || IsInitializing)
            {
              dl_factpoids = value;
              OnPropertyChanged("DL_FactPoids");
            }
          }
        }

        public Int16? DL_Escompte
        {
          get
          {
            return dl_escompte;
          }
          set
          {
            if (dl_escompte != value || IsInitializing)
            {
              dl_escompte = value;
              OnPropertyChanged("DL_Escompte");
            }
          }
        }

        public String DL_PiecePL
        {
          get
          {
            return dl_piecepl;
          }
          set
          {
            if (dl_piecepl != value || IsInitializing)
            {
              dl_piecepl = value;
              OnPropertyChanged("DL_PiecePL");
            }
          }
        }

        public DateTime? DL_DatePL
        {
          get
          {
            return dl_datepl;
          }
          set
          {
            if (dl_datepl != value || IsInitializing)
            {
              dl_datepl = value;
              OnPropertyChanged("DL_DatePL");
            }
          }
        }

        public Decimal? DL_QtePL
        {
          get
          {
            return dl_qtepl;
          }
          set
          {
            if (dl_qtepl != value || IsInitializing)
            {
              dl_qtepl = value;
              OnPropertyChanged("DL_QtePL");
            }
          }
        }

        public String DL_NoColis
        {
          get
          {
            return dl_nocolis;
          }
          set
          {
            if (dl_nocolis != value || IsInitializing)
            {
              dl_nocolis = value;
              OnPropertyChanged("DL_NoColis");
            }
          }
        }

        public Int32? DL_NoLink
        {
          get
          {
            return dl_nolink;
          }
          set
          {
            if (dl_nolink != value || IsInitializing)
            {
              dl_nolink = value;
              OnPropertyChanged("DL_NoLink");
            }
          }
        }

        public String RP_Code
        {
          get
          {
            return rp_code;
          }
          set
          {
            if (rp_code != value || IsInitializing)
            {
              rp_code = value;
              OnPropertyChanged("RP_Code");
            }
          }
        }

        /// <summary>
        /// DL_QteRessource is Int32?, unlike the other quantity properties, which are Decimal?. A
        /// fractional value cannot be stored here.
        /// </summary>
        public Int32? DL_QteRessource
        {
          get
          {
            return dl_qteressource;
          }
          set
          {
            if (dl_qteressource != value || IsInitializing)
            {
              dl_qteressource = value;
              OnPropertyChanged("DL_QteRessource");
            }
          }
        }

        public DateTime? DL_DateAvancement
        {
          get
          {
            return dl_dateavancement;
          }
          set
          {
            if (dl_dateavancement != value || IsInitializing)
            {
              dl_dateavancement = value;
              OnPropertyChanged("DL_DateAvancement");
            }
          }
        }

        /// <summary>
        /// The other NOT NULL string that Initialize sets to String.Empty. After a reset it reads
        /// "" rather than null.
        /// </summary>
        public String PF_Num
        {
          get
          {
            return pf_num;
          }
          set
          {
            if (pf_num != value || IsInitializing)
            {
              pf_num = value;
              OnPropertyChanged("PF_Num");
            }
          }
        }

        /// <summary>
        /// The first of the three tax-code strings. Each one pairs by number with DL_Taxe1 to
        /// DL_Taxe3 and is stored without any check on its length.
        /// </summary>
        public String DL_CodeTaxe1
        {
          get
          {
            return dl_codetaxe1;
          }
          set
          {
            if (dl_codetaxe1 != value || IsInitializing)
            {
              dl_codetaxe1 = value;
              OnPropertyChanged("DL_CodeTaxe1");
            }
          }
        }

        public String DL_CodeTaxe2
        {
          get
          {
            return dl_codetaxe2;
          }
          set
          {
            if (dl_codetaxe2 != value || IsInitializing)
            {
              dl_codetaxe2 = value;
              OnPropertyChanged("DL_CodeTaxe2");
            }
          }
        }

        public String DL_CodeTaxe3
        {
          get
          {
            return dl_codetaxe3;
          }
          set
          {
            if (dl_codetaxe3 != value || IsInitializing)
            {
              dl_codetaxe3 = value;
              OnPropertyChanged("DL_CodeTaxe3");
            }
          }
        }

        public String DL_PieceOFProd
        {
          get
          {
            return dl_pieceofprod;
          }
          set
          {
            if (dl_pieceofprod != value || IsInitializing)
            {
              dl_pieceofprod = value;
              OnPropertyChanged("DL_PieceOFProd");
            }
          }
        }

        /// <summary>
        /// The notification string keeps the lowercase "cb", matching the property name exactly.
        /// </summary>
        public String cbCreateur
        {
          get
          {
            return cbcreateur;
          }
          set
          {
            if (cbcreateur != value || IsInitializing)
            {
              cbcreateur = value;
              OnPropertyChanged("cbCreateur");
            }
          }
        }

        /// <summary>
        /// The last property in the class. After Initialize it holds SqlSmallDateTime.MinValue like
        /// every other date property.
        /// </summary>
        public DateTime? cbModification
        {
          get
          {
            return cbmodification;
          }
          set
          {
            if (cbmodification != value || IsInitializing)
            {
              cbmodification = value;
              OnPropertyChanged("cbModification");
            }
          }
        }



        #endregion

        #region Constructors
        /// <summary>
        /// Initialize assigns every property once, in field declaration order, through its setter.
        /// Because no setter reads another property, the order does not change the resulting
        /// values, only the order of notifications. If IsInitializing is set while this runs, each
        /// of the assignments raises a notification even when the value is already the default.
        /// Otherwise, only properties whose stored value differs from the default are reported.
        /// </summary>
        public override void Initialize()
        {
            // The int literal 0 converts implicitly to Int16?. A freshly created object whose
            // field is null therefore sees a change here and raises "DO_Domaine".
            this.DO_Domaine = 0; 
			this.DO_Type = 0; 
			// Every string property receives null here, except DO_Piece and PF_Num, which receive
			// String.Empty.
			this.CT_Num = null; 
			// String.Empty rather than null. A later assignment of null to DO_Piece counts as a
			// change and is reported.
			this.DO_Piece = String.Empty; 
			this.DL_PieceBC = null; 
			this.DL_PieceBL = null; 
			// Every DateTime? property receives SqlSmallDateTime.MinValue rather than null. After
			// Initialize, none of the seven date properties holds null.
			this.DO_Date = SqlSmallDateTime.MinValue; 
			this.DL_DateBC = SqlSmallDateTime.MinValue; 
			this.DL_DateBL = SqlSmallDateTime.MinValue; 
			// Every Int16?, Int32? and Decimal? property is set to 0 rather than null. After
			// Initialize, a null numeric value can only come from a later assignment.
			this.DL_Ligne = 0; 
			this.DO_Ref = null; 
			this.DL_TNomencl = 0; 
			this.DL_TRemPied = 0; 
			this.DL_TRemExep = 0; 
			this.AR_Ref = null; 
			this.DL_Design = null; 
			// The int literal 0 converts to decimal 0 with no fractional digits. A later
			// assignment of 0.00 compares equal and is not stored outside initialization.
			this.DL_Qte = 0; 
			this.DL_QteBC = 0; 
			this.DL_QteBL = 0; 
			this.DL_PoidsNet = 0; 
			this.DL_PoidsBrut = 0; 
			// All three discount slots are zeroed in pairs, value then type, in slot order.
			this.DL_Remise01REM_Valeur = 0; 
			this.DL_Remise01REM_Type = 0; 
			this.DL_Remise02REM_Valeur = 0; 
			this.DL_Remise02REM_Type = 0; 
			this.DL_Remise03REM_Valeur = 0; 
			this.DL_Remise03REM_Type = 0; 
			this.DL_PrixUnitaire = 0; 
			this.DL_PUBC = 0; 
			// Tax slots are zeroed here and further down for slot 3. Their code strings are set to
			// null near the end of the method.
			this.DL_Taxe1 = 0; 
			this.DL_TypeTaux1 = 0; 
			this.DL_TypeTaxe1 = 0; 
			this.DL_Taxe2 = 0; 
			this.DL_TypeTaux2 = 0; 
			this.DL_TypeTaxe2 = 0; 
			this.CO_No = 0; 
			this.AG_No1 = 0; 
			this.AG_No2 = 0; 
			this.DL_PrixRU = 0; 
			this.DL_CMUP = 0; 
			this.DL_MvtStock = 0; 
			this.DT_No = 0; 
			this.AF_RefFourniss = null; 
			this.EU_Enumere = null; 
			this.EU_Qte = 0; 
			this.DL_TTC = 0; 
			this.DE_No = 0; 
			this.DL_NoRef = 0; 
			this.DL_TypePL = 0; 
			this.DL_PUDevise = 0; 
			this.DL_PUTTC = 0; 
			this.DL_No = 0; 
			// Like the other dates, DO_DateLivr is set to SqlSmallDateTime.MinValue, not null.
			this.DO_DateLivr = SqlSmallDateTime.MinValue; 
			this.CA_Num = null; 
			this.DL_Taxe3 = 0; 
			this.DL_TypeTaux3 = 0; 
			this.DL_TypeTaxe3 = 0; 
			this.DL_Frais = 0; 
			this.DL_Valorise = 0; 
			this.AR_RefCompose = null; 
			this.DL_NonLivre = 0; 
			this.AC_RefClient = null; 
			this.DL_MontantHT = 0; 
			this.DL_MontantTTC = 0; 
			this.DL_FactPoids = 0; 
			this.DL_Escompte = 0; 
			this.DL_PiecePL = null; 
			this.DL_DatePL = SqlSmallDateTime.MinValue; 
			this.DL_QtePL = 0; 
			this.DL_NoColis = null; 
			this.DL_NoLink = 0; 
			this.RP_Code = null; 
			this.DL_QteRessource = 0; 
			this.DL_DateAvancement = SqlSmallDateTime.MinValue; 
			// The second String.Empty default. Every other string assigned in this method is null.
			this.PF_Num = String.Empty; 
			this.DL_CodeTaxe1 = null; 
			this.DL_CodeTaxe2 = null; 
			this.DL_CodeTaxe3 = null; 
			this.DL_PieceOFProd = null; 
			this.cbCreateur = null; 
			// The final assignment. After it returns, every property holds its default, subject to
			// the same change test as any other assignment.
			this.cbModification = SqlSmallDateTime.MinValue; 
		}
        #endregion
    }

}
