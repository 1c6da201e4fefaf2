/*
 * Holds the values of one document line as typed properties, each backed by a private field, and
 * reports every effective change through the base class's OnPropertyChanged, passing the
 * property's own name as a string. Every setter follows the same rule. It stores the value and
 * notifies when the new value differs from the stored one under the C# != operator, or
 * unconditionally while the base's IsInitializing flag is true. Initialize overrides the base and
 * writes a default into every property through those same setters. Whether defaults raise
 * notifications therefore depends on IsInitializing and on what each field already held.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
	/// <summary>
	/// Ligne de document (F_DOCLIGNE): one property per column its repository reads and writes.
	/// </summary>
	internal class F_DOCLIGNE
		: SageObjectV1
		, IF_DocLigne
	{
		#region Private Fields

		/// <summary>
		/// Backing fields hold the raw values. Every field except do_type is nullable or a
		/// reference type, so a field reads null until something assigns it, which is distinct from
		/// zero. Only the property setters below write these fields; assigning a field directly
		/// would store the value without any change notification.
		/// </summary>
		private short? do_domaine;
		/// <summary>
		/// do_type is a plain short, so it can never be null: a freshly constructed object reads 0
		/// here, while every nullable field reads null until Initialize or a caller sets it.
		/// </summary>
		private short do_type;
		private string ct_num;
		private string do_piece;
		private string dl_piecebc;
		private string dl_piecebl;
		private DateTime? do_date;
		private DateTime? dl_datebc;
		private DateTime? dl_datebl;
		private int? dl_ligne;
		private string do_ref;
		private short? dl_tnomencl;
		private short? dl_trempied;
		private short? dl_tremexep;
		private string ar_ref;
		private string dl_design;
		private decimal? dl_qte;
		private decimal? dl_qtebc;
		private decimal? dl_qtebl;
		private decimal? dl_poidsnet;
		private decimal? dl_poidsbrut;
		private decimal? dl_remise01rem_valeur;
		private short? dl_remise01rem_type;
		private decimal? dl_remise02rem_valeur;
		private short? dl_remise02rem_type;
		private decimal? dl_remise03rem_valeur;
		private short? dl_remise03rem_type;
		private decimal? dl_prixunitaire;
		private decimal? dl_pubc;
		private decimal? dl_taxe1;
		private short? dl_typetaux1;
		private short? dl_typetaxe1;
		private decimal? dl_taxe2;
		private short? dl_typetaux2;
		private short? dl_typetaxe2;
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
		private int? dl_no;
		private DateTime? do_datelivr;
		private string ca_num;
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
		private DateTime? dl_datepl;
		private decimal? dl_qtepl;
		private string dl_nocolis;
		private int? dl_nolink;
		private string rp_code;
		private int? dl_qteressource;
		private DateTime? dl_dateavancement;
		private string pf_num;
		private string dl_codetaxe1;
		private string dl_codetaxe2;
		private string dl_codetaxe3;
		private int? dl_pieceofprod;
		private string dl_piecede;
		private DateTime? dl_datede;
		private decimal? dl_qtede;
		private string dl_operation;
		private int? dl_nosoustotal;
		private string cbcreateur;
		private DateTime? cbmodification;
		private int? ca_no;
		/// <summary>
		/// cbhash is an array, so the setter's != compares references, not contents. A new array
		/// with identical bytes counts as a change and notifies, while writing into the stored
		/// array's elements never notifies.
		/// </summary>
		private byte[] cbhash;
		private short? do_doctype;

		#endregion Private Fields

		#region Public Properties

		/// <summary>
		/// Every property below follows this pattern. The getter returns the field. The setter uses
		/// lifted != on nullable types, so null to 0 is a change (null != 0 is true) but null to
		/// null is not. When the check passes, the field is written before OnPropertyChanged runs,
		/// so a handler that reads the property back sees the new value.
		/// </summary>
		public short? DO_Domaine
		{
			get { return this.do_domaine; }
			set
			{
				// IsInitializing forces this branch even for an equal value. For example,
				// assigning 0 over a stored 0 notifies while that flag is true and does nothing
				// otherwise.
				if(this.do_domaine != value || this.IsInitializing)
				{
					this.do_domaine = value;
					// The literal must match the property name exactly. The compiler does not
					// check it, so renaming a property without updating its literal leaves
					// listeners keyed on the name waiting for a name that is never raised.
					this.OnPropertyChanged("DO_Domaine");
				}
			}
		}

		/// <summary>
		/// DO_Type compares non-nullable shorts, so it has no null state; the value Initialize
		/// later assigns, 0, is the same one the field already holds after construction.
		/// </summary>
		public short DO_Type
		{
			get { return this.do_type; }
			set
			{
				if(this.do_type != value || this.IsInitializing)
				{
					this.do_type = value;
					this.OnPropertyChanged("DO_Type");
				}
			}
		}

		/// <summary>
		/// String properties compare with the string != operator, which is ordinal value equality.
		/// Assigning an equal string held in a different instance does not notify, and null and ""
		/// count as different values.
		/// </summary>
		public string CT_Num
		{
			get { return this.ct_num; }
			set
			{
				if(this.ct_num != value || this.IsInitializing)
				{
					this.ct_num = value;
					this.OnPropertyChanged("CT_Num");
				}
			}
		}

		/// <summary>
		/// DO_Piece is one of only two string properties that Initialize sets to string.Empty
		/// instead of null; PF_Num is the other. After Initialize it reads "" rather than null.
		/// </summary>
		public string DO_Piece
		{
			get { return this.do_piece; }
			set
			{
				if(this.do_piece != value || this.IsInitializing)
				{
					this.do_piece = value;
					this.OnPropertyChanged("DO_Piece");
				}
			}
		}

		public string DL_PieceBC
		{
			get { return this.dl_piecebc; }
			set
			{
				if(this.dl_piecebc != value || this.IsInitializing)
				{
					this.dl_piecebc = value;
					this.OnPropertyChanged("DL_PieceBC");
				}
			}
		}

		public string DL_PieceBL
		{
			get { return this.dl_piecebl; }
			set
			{
				if(this.dl_piecebl != value || this.IsInitializing)
				{
					this.dl_piecebl = value;
					this.OnPropertyChanged("DL_PieceBL");
				}
			}
		}

		/// <summary>
		/// DateTime? equality compares ticks only and ignores DateTimeKind. Replacing a Local value
		/// with a Utc value of the same ticks is therefore not a change, raises nothing and keeps
		/// the old Kind.
		/// </summary>
		public DateTime? DO_Date
		{
			get { return this.do_date; }
			set
			{
				if(this.do_date != value || this.IsInitializing)
				{
					this.do_date = value;
					this.OnPropertyChanged("DO_Date");
				}
			}
		}

		public DateTime? DL_DateBC
		{
			get { return this.dl_datebc; }
			set
			{
				if(this.dl_datebc != value || this.IsInitializing)
				{
					this.dl_datebc = value;
					this.OnPropertyChanged("DL_DateBC");
				}
			}
		}

		public DateTime? DL_DateBL
		{
			get { return this.dl_datebl; }
			set
			{
				if(this.dl_datebl != value || this.IsInitializing)
				{
					this.dl_datebl = value;
					this.OnPropertyChanged("DL_DateBL");
				}
			}
		}

		/// <summary>
		/// DL_Ligne is an int?, so it reads null before Initialize and 0 after. Nothing in this
		/// class assigns or checks line numbering beyond storing what it is given.
		/// </summary>
		public int? DL_Ligne
		{
			get { return this.dl_ligne; }
			set
			{
				if(this.dl_ligne != value || this.IsInitializing)
				{
					this.dl_ligne = value;
					this.OnPropertyChanged("DL_Ligne");
				}
			}
		}

		public string DO_Ref
		{
			get { return this.do_ref; }
			set
			{
				if(this.do_ref != value || this.IsInitializing)
				{
					this.do_ref = value;
					this.OnPropertyChanged("DO_Ref");
				}
			}
		}

		public short? DL_TNomencl
		{
			get { return this.dl_tnomencl; }
			set
			{
				if(this.dl_tnomencl != value || this.IsInitializing)
				{
					this.dl_tnomencl = value;
					this.OnPropertyChanged("DL_TNomencl");
				}
			}
		}

		public short? DL_TRemPied
		{
			get { return this.dl_trempied; }
			set
			{
				if(this.dl_trempied != value || this.IsInitializing)
				{
					this.dl_trempied = value;
					this.OnPropertyChanged("DL_TRemPied");
				}
			}
		}

		public short? DL_TRemExep
		{
			get { return this.dl_tremexep; }
			set
			{
				if(this.dl_tremexep != value || this.IsInitializing)
				{
					this.dl_tremexep = value;
					this.OnPropertyChanged("DL_TRemExep");
				}
			}
		}

		public string AR_Ref
		{
			get { return this.ar_ref; }
			set
			{
				if(this.ar_ref != value || this.IsInitializing)
				{
					this.ar_ref = value;
					this.OnPropertyChanged("AR_Ref");
				}
			}
		}

		public string DL_Design
		{
			get { return this.dl_design; }
			set
			{
				if(this.dl_design != value || this.IsInitializing)
				{
					this.dl_design = value;
					this.OnPropertyChanged("DL_Design");
				}
			}
		}

		/// <summary>
		/// Decimal equality ignores scale. Setting 2.50m over a stored 2.5m is not a change:
		/// nothing is raised and the field keeps 2.5m, so a later ToString shows the old scale.
		/// </summary>
		public decimal? DL_Qte
		{
			get { return this.dl_qte; }
			set
			{
				if(this.dl_qte != value || this.IsInitializing)
				{
					this.dl_qte = value;
					this.OnPropertyChanged("DL_Qte");
				}
			}
		}

		public decimal? DL_QteBC
		{
			get { return this.dl_qtebc; }
			set
			{
				if(this.dl_qtebc != value || this.IsInitializing)
				{
					this.dl_qtebc = value;
					this.OnPropertyChanged("DL_QteBC");
				}
			}
		}

		public decimal? DL_QteBL
		{
			get { return this.dl_qtebl; }
			set
			{
				if(this.dl_qtebl != value || this.IsInitializing)
				{
					this.dl_qtebl = value;
					this.OnPropertyChanged("DL_QteBL");
				}
			}
		}

		public decimal? DL_PoidsNet
		{
			get { return this.dl_poidsnet; }
			set
			{
				if(this.dl_poidsnet != value || this.IsInitializing)
				{
					this.dl_poidsnet = value;
					this.OnPropertyChanged("DL_PoidsNet");
				}
			}
		}

		public decimal? DL_PoidsBrut
		{
			get { return this.dl_poidsbrut; }
			set
			{
				if(this.dl_poidsbrut != value || this.IsInitializing)
				{
					this.dl_poidsbrut = value;
					this.OnPropertyChanged("DL_PoidsBrut");
				}
			}
		}

		/// <summary>
		/// Each of the three DL_RemiseNN slots pairs a decimal value with a short type code. The
		/// setters treat the two halves independently, so updating both halves of one slot raises
		/// two separate notifications, in the order the caller assigns them.
		/// </summary>
		public decimal? DL_Remise01REM_Valeur
		{
			get { return this.dl_remise01rem_valeur; }
			set
			{
				if(this.dl_remise01rem_valeur != value || this.IsInitializing)
				{
					this.dl_remise01rem_valeur = value;
					this.OnPropertyChanged("DL_Remise01REM_Valeur");
				}
			}
		}

		public short? DL_Remise01REM_Type
		{
			get { return this.dl_remise01rem_type; }
			set
			{
				if(this.dl_remise01rem_type != value || this.IsInitializing)
				{
					this.dl_remise01rem_type = value;
					this.OnPropertyChanged("DL_Remise01REM_Type");
				}
			}
		}

		public decimal? DL_Remise02REM_Valeur
		{
			get { return this.dl_remise02rem_valeur; }
			set
			{
				if(this.dl_remise02rem_valeur != value || this.IsInitializing)
				{
					this.dl_remise02rem_valeur = value;
					this.OnPropertyChanged("DL_Remise02REM_Valeur");
				}
			}
		}

		public short? DL_Remise02REM_Type
		{
			get { return this.dl_remise02rem_type; }
			set
			{
				if(this.dl_remise02rem_type != value || this.IsInitializing)
				{
					this.dl_remise02rem_type = value;
					this.OnPropertyChanged("DL_Remise02REM_Type");
				}
			}
		}

		public decimal? DL_Remise03REM_Valeur
		{
			get { return this.dl_remise03rem_valeur; }
			set
			{
				if(this.dl_remise03rem_valeur != value || this.IsInitializing)
				{
					this.dl_remise03rem_valeur = value;
					this.OnPropertyChanged("DL_Remise03REM_Valeur");
				}
			}
		}

		public short? DL_Remise03REM_Type
		{
			get { return this.dl_remise03rem_type; }
			set
			{
				if(this.dl_remise03rem_type != value || this.IsInitializing)
				{
					this.dl_remise03rem_type = value;
					this.OnPropertyChanged("DL_Remise03REM_Type");
				}
			}
		}

		public decimal? DL_PrixUnitaire
		{
			get { return this.dl_prixunitaire; }
			set
			{
				if(this.dl_prixunitaire != value || this.IsInitializing)
				{
					this.dl_prixunitaire = value;
					this.OnPropertyChanged("DL_PrixUnitaire");
				}
			}
		}

		public decimal? DL_PUBC
		{
			get { return this.dl_pubc; }
			set
			{
				if(this.dl_pubc != value || this.IsInitializing)
				{
					this.dl_pubc = value;
					this.OnPropertyChanged("DL_PUBC");
				}
			}
		}

		/// <summary>
		/// DL_Taxe1, DL_TypeTaux1, DL_TypeTaxe1 and, further down, DL_CodeTaxe1 form one numbered
		/// group that repeats for 2 and 3. Each member notifies on its own, and nothing here keeps
		/// the members of a group consistent with each other.
		/// </summary>
		public decimal? DL_Taxe1
		{
			get { return this.dl_taxe1; }
			set
			{
				if(this.dl_taxe1 != value || this.IsInitializing)
				{
					this.dl_taxe1 = value;
					this.OnPropertyChanged("DL_Taxe1");
				}
			}
		}

		public short? DL_TypeTaux1
		{
			get { return this.dl_typetaux1; }
			set
			{
				if(this.dl_typetaux1 != value || this.IsInitializing)
				{
					this.dl_typetaux1 = value;
					this.OnPropertyChanged("DL_TypeTaux1");
				}
			}
		}

		public short? DL_TypeTaxe1
		{
			get { return this.dl_typetaxe1; }
			set
			{
				if(this.dl_typetaxe1 != value || this.IsInitializing)
				{
					this.dl_typetaxe1 = value;
					this.OnPropertyChanged("DL_TypeTaxe1");
				}
			}
		}

		public decimal? DL_Taxe2
		{
			get { return this.dl_taxe2; }
			set
			{
				if(this.dl_taxe2 != value || this.IsInitializing)
				{
					this.dl_taxe2 = value;
					this.OnPropertyChanged("DL_Taxe2");
				}
			}
		}

		public short? DL_TypeTaux2
		{
			get { return this.dl_typetaux2; }
			set
			{
				if(this.dl_typetaux2 != value || this.IsInitializing)
				{
					this.dl_typetaux2 = value;
					this.OnPropertyChanged("DL_TypeTaux2");
				}
			}
		}

		public short? DL_TypeTaxe2
		{
			get { return this.dl_typetaxe2; }
			set
			{
				if(this.dl_typetaxe2 != value || this.IsInitializing)
				{
					this.dl_typetaxe2 = value;
					this.OnPropertyChanged("DL_TypeTaxe2");
				}
			}
		}

		/// <summary>
		/// CO_No, AG_No1, AG_No2, DT_No, DE_No and CA_No are int? values that Initialize sets to 0,
		/// not null. After Initialize, a reader cannot tell an explicitly assigned 0 from the
		/// default.
		/// </summary>
		public int? CO_No
		{
			get { return this.co_no; }
			set
			{
				if(this.co_no != value || this.IsInitializing)
				{
					this.co_no = value;
					this.OnPropertyChanged("CO_No");
				}
			}
		}

		public int? AG_No1
		{
			get { return this.ag_no1; }
			set
			{
				if(this.ag_no1 != value || this.IsInitializing)
				{
					this.ag_no1 = value;
					this.OnPropertyChanged("AG_No1");
				}
			}
		}

		public int? AG_No2
		{
			get { return this.ag_no2; }
			set
			{
				if(this.ag_no2 != value || this.IsInitializing)
				{
					this.ag_no2 = value;
					this.OnPropertyChanged("AG_No2");
				}
			}
		}

		public decimal? DL_PrixRU
		{
			get { return this.dl_prixru; }
			set
			{
				if(this.dl_prixru != value || this.IsInitializing)
				{
					this.dl_prixru = value;
					this.OnPropertyChanged("DL_PrixRU");
				}
			}
		}

		public decimal? DL_CMUP
		{
			get { return this.dl_cmup; }
			set
			{
				if(this.dl_cmup != value || this.IsInitializing)
				{
					this.dl_cmup = value;
					this.OnPropertyChanged("DL_CMUP");
				}
			}
		}

		public short? DL_MvtStock
		{
			get { return this.dl_mvtstock; }
			set
			{
				if(this.dl_mvtstock != value || this.IsInitializing)
				{
					this.dl_mvtstock = value;
					this.OnPropertyChanged("DL_MvtStock");
				}
			}
		}

		public int? DT_No
		{
			get { return this.dt_no; }
			set
			{
				if(this.dt_no != value || this.IsInitializing)
				{
					this.dt_no = value;
					this.OnPropertyChanged("DT_No");
				}
			}
		}

		/// <summary>
		/// AF_RefFourniss, EU_Enumere and the other free-text references are stored exactly as
		/// given; no trimming, length check or case folding happens before the comparison or the
		/// store.
		/// </summary>
		public string AF_RefFourniss
		{
			get { return this.af_reffourniss; }
			set
			{
				if(this.af_reffourniss != value || this.IsInitializing)
				{
					this.af_reffourniss = value;
					this.OnPropertyChanged("AF_RefFourniss");
				}
			}
		}

		public string EU_Enumere
		{
			get { return this.eu_enumere; }
			set
			{
				if(this.eu_enumere != value || this.IsInitializing)
				{
					this.eu_enumere = value;
					this.OnPropertyChanged("EU_Enumere");
				}
			}
		}

		public decimal? EU_Qte
		{
			get { return this.eu_qte; }
			set
			{
				if(this.eu_qte != value || this.IsInitializing)
				{
					this.eu_qte = value;
					this.OnPropertyChanged("EU_Qte");
				}
			}
		}

		public short? DL_TTC
		{
			get { return this.dl_ttc; }
			set
			{
				if(this.dl_ttc != value || this.IsInitializing)
				{
					this.dl_ttc = value;
					this.OnPropertyChanged("DL_TTC");
				}
			}
		}

		public int? DE_No
		{
			get { return this.de_no; }
			set
			{
				if(this.de_no != value || this.IsInitializing)
				{
					this.de_no = value;
					this.OnPropertyChanged("DE_No");
				}
			}
		}

		public short? DL_NoRef
		{
			get { return this.dl_noref; }
			set
			{
				if(this.dl_noref != value || this.IsInitializing)
				{
					this.dl_noref = value;
					this.OnPropertyChanged("DL_NoRef");
				}
			}
		}

		public short? DL_TypePL
		{
			get { return this.dl_typepl; }
			set
			{
				if(this.dl_typepl != value || this.IsInitializing)
				{
					this.dl_typepl = value;
					this.OnPropertyChanged("DL_TypePL");
				}
			}
		}

		public decimal? DL_PUDevise
		{
			get { return this.dl_pudevise; }
			set
			{
				if(this.dl_pudevise != value || this.IsInitializing)
				{
					this.dl_pudevise = value;
					this.OnPropertyChanged("DL_PUDevise");
				}
			}
		}

		public decimal? DL_PUTTC
		{
			get { return this.dl_puttc; }
			set
			{
				if(this.dl_puttc != value || this.IsInitializing)
				{
					this.dl_puttc = value;
					this.OnPropertyChanged("DL_PUTTC");
				}
			}
		}

		/// <summary>
		/// DL_No is an ordinary settable property under the same compare-and-notify rule; nothing
		/// in this class generates, reserves or protects its value.
		/// </summary>
		public int? DL_No
		{
			get { return this.dl_no; }
			set
			{
				if(this.dl_no != value || this.IsInitializing)
				{
					this.dl_no = value;
					this.OnPropertyChanged("DL_No");
				}
			}
		}

		public DateTime? DO_DateLivr
		{
			get { return this.do_datelivr; }
			set
			{
				if(this.do_datelivr != value || this.IsInitializing)
				{
					this.do_datelivr = value;
					this.OnPropertyChanged("DO_DateLivr");
				}
			}
		}

		public string CA_Num
		{
			get { return this.ca_num; }
			set
			{
				if(this.ca_num != value || this.IsInitializing)
				{
					this.ca_num = value;
					this.OnPropertyChanged("CA_Num");
				}
			}
		}

		public decimal? DL_Taxe3
		{
			get { return this.dl_taxe3; }
			set
			{
				if(this.dl_taxe3 != value || this.IsInitializing)
				{
					this.dl_taxe3 = value;
					this.OnPropertyChanged("DL_Taxe3");
				}
			}
		}

		public short? DL_TypeTaux3
		{
			get { return this.dl_typetaux3; }
			set
			{
				if(this.dl_typetaux3 != value || this.IsInitializing)
				{
					this.dl_typetaux3 = value;
					this.OnPropertyChanged("DL_TypeTaux3");
				}
			}
		}

		public short? DL_TypeTaxe3
		{
			get { return this.dl_typetaxe3; }
			set
			{
				if(this.dl_typetaxe3 != value || this.IsInitializing)
				{
					this.dl_typetaxe3 = value;
					this.OnPropertyChanged("DL_TypeTaxe3");
				}
			}
		}

		public decimal? DL_Frais
		{
			get { return this.dl_frais; }
			set
			{
				if(this.dl_frais != value || this.IsInitializing)
				{
					this.dl_frais = value;
					this.OnPropertyChanged("DL_Frais");
				}
			}
		}

		public short? DL_Valorise
		{
			get { return this.dl_valorise; }
			set
			{
				if(this.dl_valorise != value || this.IsInitializing)
				{
					this.dl_valorise = value;
					this.OnPropertyChanged("DL_Valorise");
				}
			}
		}

		public string AR_RefCompose
		{
			get { return this.ar_refcompose; }
			set
			{
				if(this.ar_refcompose != value || this.IsInitializing)
				{
					this.ar_refcompose = value;
					this.OnPropertyChanged("AR_RefCompose");
				}
			}
		}

		public short? DL_NonLivre
		{
			get { return this.dl_nonlivre; }
			set
			{
				if(this.dl_nonlivre != value || this.IsInitializing)
				{
					this.dl_nonlivre = value;
					this.OnPropertyChanged("DL_NonLivre");
				}
			}
		}

		public string AC_RefClient
		{
			get { return this.ac_refclient; }
			set
			{
				if(this.ac_refclient != value || this.IsInitializing)
				{
					this.ac_refclient = value;
					this.OnPropertyChanged("AC_RefClient");
				}
			}
		}

		/// <summary>
		/// DL_MontantHT and DL_MontantTTC are stored as given. Nothing in this class derives either
		/// one from the other or from quantity and price, so changing DL_Qte or DL_PrixUnitaire
		/// leaves both amounts untouched.
		/// </summary>
		public decimal? DL_MontantHT
		{
			get { return this.dl_montantht; }
			set
			{
				if(this.dl_montantht != value || this.IsInitializing)
				{
					this.dl_montantht = value;
					this.OnPropertyChanged("DL_MontantHT");
				}
			}
		}

		public decimal? DL_MontantTTC
		{
			get { return this.dl_montantttc; }
			set
			{
				if(this.dl_montantttc != value || this.IsInitializing)
				{
					this.dl_montantttc = value;
					this.OnPropertyChanged("DL_MontantTTC");
				}
			}
		}

		public short? DL_FactPoids
		{
			get { return this.dl_factpoids; }
			set
			{
				if(this.dl_factpoids != value || this.IsInitializing)
				{
					this.dl_factpoids = value;
					this.OnPropertyChanged("DL_FactPoids");
				}
			}
		}

		public short? DL_Escompte
		{
			get { return this.dl_escompte; }
			set
			{
				if(this.dl_escompte != value || this.IsInitializing)
				{
					this.dl_escompte = value;
					this.OnPropertyChanged("DL_Escompte");
				}
			}
		}

		public string DL_PiecePL
		{
			get { return this.dl_piecepl; }
			set
			{
				if(this.dl_piecepl != value || this.IsInitializing)
				{
					this.dl_piecepl = value;
					this.OnPropertyChanged("DL_PiecePL");
				}
			}
		}

		public DateTime? DL_DatePL
		{
			get { return this.dl_datepl; }
			set
			{
				if(this.dl_datepl != value || this.IsInitializing)
				{
					this.dl_datepl = value;
					this.OnPropertyChanged("DL_DatePL");
				}
			}
		}

		public decimal? DL_QtePL
		{
			get { return this.dl_qtepl; }
			set
			{
				if(this.dl_qtepl != value || this.IsInitializing)
				{
					this.dl_qtepl = value;
					this.OnPropertyChanged("DL_QtePL");
				}
			}
		}

		public string DL_NoColis
		{
			get { return this.dl_nocolis; }
			set
			{
				if(this.dl_nocolis != value || this.IsInitializing)
				{
					this.dl_nocolis = value;
					this.OnPropertyChanged("DL_NoColis");
				}
			}
		}

		public int? DL_NoLink
		{
			get { return this.dl_nolink; }
			set
			{
				if(this.dl_nolink != value || this.IsInitializing)
				{
					this.dl_nolink = value;
					this.OnPropertyChanged("DL_NoLink");
				}
			}
		}

		public string RP_Code
		{
			get { return this.rp_code; }
			set
			{
				if(this.rp_code != value || this.IsInitializing)
				{
					this.rp_code = value;
					this.OnPropertyChanged("RP_Code");
				}
			}
		}

		/// <summary>
		/// DL_QteRessource is an int?, unlike the decimal? quantity properties, so a caller holding
		/// a fractional quantity needs an explicit cast, which truncates, before assigning it here.
		/// </summary>
		public int? DL_QteRessource
		{
			get { return this.dl_qteressource; }
			set
			{
				if(this.dl_qteressource != value || this.IsInitializing)
				{
					this.dl_qteressource = value;
					this.OnPropertyChanged("DL_QteRessource");
				}
			}
		}

		public DateTime? DL_DateAvancement
		{
			get { return this.dl_dateavancement; }
			set
			{
				if(this.dl_dateavancement != value || this.IsInitializing)
				{
					this.dl_dateavancement = value;
					this.OnPropertyChanged("DL_DateAvancement");
				}
			}
		}

		public string PF_Num
		{
			get { return this.pf_num; }
			set
			{
				if(this.pf_num != value || this.IsInitializing)
				{
					this.pf_num = value;
					this.OnPropertyChanged("PF_Num");
				}
			}
		}

		public string DL_CodeTaxe1
		{
			get { return this.dl_codetaxe1; }
			set
			{
				if(this.dl_codetaxe1 != value || this.IsInitializing)
				{
					this.dl_codetaxe1 = value;
					this.OnPropertyChanged("DL_CodeTaxe1");
				}
			}
		}

		public string DL_CodeTaxe2
		{
			get { return this.dl_codetaxe2; }
			set
			{
				if(this.dl_codetaxe2 != value || this.IsInitializing)
				{
					this.dl_codetaxe2 = value;
					this.OnPropertyChanged("DL_CodeTaxe2");
				}
			}
		}

		public string DL_CodeTaxe3
		{
			get { return this.dl_codetaxe3; }
			set
			{
				if(this.dl_codetaxe3 != value || this.IsInitializing)
				{
					this.dl_codetaxe3 = value;
					this.OnPropertyChanged("DL_CodeTaxe3");
				}
			}
		}

		/// <summary>
		/// DL_PieceOFProd holds an int?, unlike the string DL_Piece properties, and Initialize
		/// gives it 0 rather than an empty string.
		/// </summary>
		public int? DL_PieceOFProd
		{
			get { return this.dl_pieceofprod; }
			set
			{
				if(this.dl_pieceofprod != value || this.IsInitializing)
				{
					this.dl_pieceofprod = value;
					this.OnPropertyChanged("DL_PieceOFProd");
				}
			}
		}

		public string DL_PieceDE
		{
			get { return this.dl_piecede; }
			set
			{
				if(this.dl_piecede != value || this.IsInitializing)
				{
					this.dl_piecede = value;
					this.OnPropertyChanged("DL_PieceDE");
				}
			}
		}

		public DateTime? DL_DateDE
		{
			get { return this.dl_datede; }
			set
			{
				if(this.dl_datede != value || this.IsInitializing)
				{
					this.dl_datede = value;
					this.OnPropertyChanged("DL_DateDE");
				}
			}
		}

		public decimal? DL_QteDE
		{
			get { return this.dl_qtede; }
			set
			{
				if(this.dl_qtede != value || this.IsInitializing)
				{
					this.dl_qtede = value;
					this.OnPropertyChanged("DL_QteDE");
				}
			}
		}

		public string DL_Operation
		{
			get { return this.dl_operation; }
			set
			{
				if(this.dl_operation != value || this.IsInitializing)
				{
					this.dl_operation = value;
					this.OnPropertyChanged("DL_Operation");
				}
			}
		}

		public int? DL_NoSousTotal
		{
			get { return this.dl_nosoustotal; }
			set
			{
				if(this.dl_nosoustotal != value || this.IsInitializing)
				{
					this.dl_nosoustotal = value;
					this.OnPropertyChanged("DL_NoSousTotal");
				}
			}
		}

		/// <summary>
		/// The cb-prefixed properties keep lowercase leading letters, and OnPropertyChanged
		/// receives them in that exact casing. A listener that matches names case-sensitively must
		/// look for "cbCreateur", not "CBCreateur".
		/// </summary>
		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set
			{
				if(this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		/// <summary>
		/// cbModification changes only when a caller assigns it; setting any other property never
		/// refreshes it.
		/// </summary>
		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			set
			{
				if(this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

		public int? CA_No
		{
			get { return this.ca_no; }
			set
			{
				if(this.ca_no != value || this.IsInitializing)
				{
					this.ca_no = value;
					this.OnPropertyChanged("CA_No");
				}
			}
		}

		/// <summary>
		/// The getter hands out the stored array itself. A caller that changes its elements alters
		/// this object's hash bytes with no notification, and assigning that same modified array
		/// back is not a change either, because the references are equal.
		/// </summary>
		public byte[] cbHash
		{
			get { return this.cbhash; }
			set
			{
				if(this.cbhash != value || this.IsInitializing)
				{
					this.cbhash = value;
					this.OnPropertyChanged("cbHash");
				}
			}
		}

		/// <summary>
		/// DO_DocType is a short?, unlike the non-nullable DO_Type, and Initialize gives it 0.
		/// </summary>
		public short? DO_DocType
		{
			get { return this.do_doctype; }
			set
			{
				if(this.do_doctype != value || this.IsInitializing)
				{
					this.do_doctype = value;
					this.OnPropertyChanged("DO_DocType");
				}
			}
		}

		#endregion Public Properties

		#region Public Initialization Method

		/// <summary>
		/// Assigns a default to every property, in the same order as the fields. It goes through
		/// the setters rather than the fields, so each assignment passes through the change check.
		/// A listener attached before the call receives one notification for each property whose
		/// value actually differs, or for every property while IsInitializing is true. Calling
		/// Initialize a second time outside initialization therefore notifies only for properties
		/// changed since the first call.
		/// </summary>
		public override void Initialize()
		{
			// The (short)0 cast matches the short? property type. The decimal? and int? properties
			// below take the int literal 0 through implicit conversion, so each reads back as 0 in
			// its own type.
			this.DO_Domaine = (short)0;
			this.DO_Type = (short)0;
			this.CT_Num = null;
			// Only this line and the PF_Num line use string.Empty; every other string property is
			// reset to null.
			this.DO_Piece = string.Empty;
			this.DL_PieceBC = null;
			this.DL_PieceBL = null;
			// Every DateTime? property, cbModification included, is reset to SqlDateTime.MinValue
			// instead of null. After Initialize a HasValue check always finds a value, so
			// comparing with SqlDateTime.MinValue is the way to tell a default from an assigned
			// date.
			this.DO_Date = SqlDateTime.MinValue;
			this.DL_DateBC = SqlDateTime.MinValue;
			this.DL_DateBL = SqlDateTime.MinValue;
			this.DL_Ligne = 0;
			this.DO_Ref = null;
			this.DL_TNomencl = (short)0;
			this.DL_TRemPied = (short)0;
			this.DL_TRemExep = (short)0;
			this.AR_Ref = null;
			this.DL_Design = null;
			// Quantities, weights, prices and amounts all start at 0. A sum over lines left at
			// their defaults therefore adds nothing for the unfilled values; had they stayed null,
			// a lifted sum over them would itself be null.
			this.DL_Qte = 0;
			this.DL_QteBC = 0;
			this.DL_QteBL = 0;
			this.DL_PoidsNet = 0;
			this.DL_PoidsBrut = 0;
			this.DL_Remise01REM_Valeur = 0;
			this.DL_Remise01REM_Type = (short)0;
			this.DL_Remise02REM_Valeur = 0;
			this.DL_Remise02REM_Type = (short)0;
			this.DL_Remise03REM_Valeur = 0;
			this.DL_Remise03REM_Type = (short)0;
			this.DL_PrixUnitaire = 0;
			this.DL_PUBC = 0;
			this.DL_Taxe1 = 0;
			this.DL_TypeTaux1 = (short)0;
			this.DL_TypeTaxe1 = (short)0;
			this.DL_Taxe2 = 0;
			this.DL_TypeTaux2 = (short)0;
			this.DL_TypeTaxe2 = (short)0;
			this.CO_No = 0;
			this.AG_No1 = 0;
			this.AG_No2 = 0;
			this.DL_PrixRU = 0;
			this.DL_CMUP = 0;
			this.DL_MvtStock = (short)0;
			this.DT_No = 0;
			this.AF_RefFourniss = null;
			this.EU_Enumere = null;
			this.EU_Qte = 0;
			this.DL_TTC = (short)0;
			this.DE_No = 0;
			this.DL_NoRef = (short)0;
			this.DL_TypePL = (short)0;
			this.DL_PUDevise = 0;
			this.DL_PUTTC = 0;
			this.DL_No = 0;
			// DO_DateLivr follows the same date rule as DO_Date above and reads
			// SqlDateTime.MinValue after Initialize.
			this.DO_DateLivr = SqlDateTime.MinValue;
			this.CA_Num = null;
			this.DL_Taxe3 = 0;
			this.DL_TypeTaux3 = (short)0;
			this.DL_TypeTaxe3 = (short)0;
			this.DL_Frais = 0;
			this.DL_Valorise = (short)0;
			this.AR_RefCompose = null;
			this.DL_NonLivre = (short)0;
			this.AC_RefClient = null;
			this.DL_MontantHT = 0;
			this.DL_MontantTTC = 0;
			this.DL_FactPoids = (short)0;
			this.DL_Escompte = (short)0;
			this.DL_PiecePL = null;
			this.DL_DatePL = SqlDateTime.MinValue;
			this.DL_QtePL = 0;
			this.DL_NoColis = null;
			// DL_NoLink and DL_NoSousTotal start at 0 like the other int? properties, so code that
			// treats a nonzero value as a link must also accept 0 as the default.
			this.DL_NoLink = 0;
			this.RP_Code = null;
			this.DL_QteRessource = 0;
			this.DL_DateAvancement = SqlDateTime.MinValue;
			this.PF_Num = string.Empty;
			this.DL_CodeTaxe1 = null;
			this.DL_CodeTaxe2 = null;
			this.DL_CodeTaxe3 = null;
			this.DL_PieceOFProd = 0;
			this.DL_PieceDE = null;
			this.DL_DateDE = SqlDateTime.MinValue;
			this.DL_QteDE = 0;
			this.DL_Operation = null;
			this.DL_NoSousTotal = 0;
			this.cbCreateur = null;
			this.cbModification = SqlDateTime.MinValue;
			this.CA_No = 0;
			// cbHash and the string properties are the only ones Initialize leaves null. Every
			// numeric, flag and date property holds a non-null value after the call.
			this.cbHash = null;
			this.DO_DocType = (short)0;
		}

		#endregion Public Initialization Method
	}
}
