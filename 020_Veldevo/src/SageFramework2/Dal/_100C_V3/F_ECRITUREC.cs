/*
 * Holds one record's values as a change-notifying object built on SageObject. Each public property
 * wraps a private field with the same name in lower case. Its setter stores the value and then
 * calls the inherited OnPropertyChanged with the property's name, but only when the value differs
 * from the stored one or the inherited IsInitializing flag is set. Initialize overrides the base
 * method and resets every property through those same setters, so whether it raises notifications
 * depends on IsInitializing at the time it runs.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V3
{
	/// <summary>
	/// Internal, so only code in this assembly can use it. Apart from inherited members, its whole
	/// state is the private fields below. No setter validates anything, so any string length, any
	/// sign of amount and any date passes straight through.
	/// </summary>
	internal class F_ECRITUREC: SageObject
	{
		/// <summary>
		/// Backing fields are touched only by their own property, and even Initialize writes
		/// through the properties. ec_no and jm_date are plain value types and can never be null.
		/// Every other value-type field is nullable and holds null until Initialize or a caller
		/// sets it.
		/// </summary>
		private string jo_num;
		private int ec_no;
		private int? ec_nolink;
		private DateTime jm_date;
		private short? ec_jour;
		private DateTime? ec_date;
		private string ec_piece;
		private string ec_refpiece;
		private string ec_tresopiece;
		private string cg_num;
		private string cg_numcont;
		private string ct_num;
		private string ec_intitule;
		private short? n_reglement;
		private DateTime? ec_echeance;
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
		private DateTime? ec_datepenal;
		private DateTime? ec_daterelance;
		private DateTime? ec_daterappro;
		private string ec_reference;
		private short? ec_statusregle;
		private decimal? ec_montantregle;
		private DateTime? ec_dateregle;
		private int? ec_rib;
		private DateTime? ec_dateop;
		private int? ec_nocloture;
		private short? ec_exportrappro;
		private Guid? ec_factureguid;
		private DateTime? ec_datecloture;
		private short? ec_statfinexkap;
		private string cbcreateur;
		private DateTime? cbmodification;
		private Guid? ec_facturefile;
		private DateTime? cbhashdate;
		private int? cbhashorder;
		private short? cbhashversion;

		public string JO_Num
		{
			get
			{
				return jo_num;
			}
			// Pattern shared by every setter. String equality compares by content, so assigning
			// the same text raises nothing. Null and an empty string count as different, so
			// setting "" over null notifies. While IsInitializing is true the check is bypassed
			// and the event fires even for an unchanged value.
			set
			{
				if ((jo_num != value) || (this.IsInitializing))
				{
					// The field is written before OnPropertyChanged, so a handler that reads
					// JO_Num inside the notification already sees the new value.
					jo_num = value;
					// The name passed is a literal matching the property. If the property is
					// renamed without changing this string, listeners receive a name that no
					// longer exists.
					OnPropertyChanged("JO_Num");
				}
			}
		}
		public int EC_No
		{
			get
			{
				return ec_no;
			}
			set
			{
				// This is a plain integer comparison. A freshly built object already holds 0 here,
				// so setting 0 notifies only while IsInitializing is set.
				if ((ec_no != value) || (this.IsInitializing))
				{
					ec_no = value;
					OnPropertyChanged("EC_No");
				}
			}
		}
		public int? EC_NoLink
		{
			get
			{
				return ec_nolink;
			}
			set
			{
				// Nullable comparison is lifted: null != 0 is true and null != null is false. So
				// moving from a fresh null to 0 raises EC_NoLink, and assigning null twice raises
				// it only the first time.
				if ((ec_nolink != value) || (this.IsInitializing))
				{
					ec_nolink = value;
					OnPropertyChanged("EC_NoLink");
				}
			}
		}
		public DateTime JM_Date
		{
			get
			{
				return jm_date;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. Replacing a local value with
				// a UTC value that has the same ticks is neither stored nor announced.
				if ((jm_date != value) || (this.IsInitializing))
				{
					jm_date = value;
					OnPropertyChanged("JM_Date");
				}
			}
		}
		public short? EC_Jour
		{
			get
			{
				return ec_jour;
			}
			set
			{
				if ((ec_jour != value) || (this.IsInitializing))
				{
					ec_jour = value;
					OnPropertyChanged("EC_Jour");
				}
			}
		}
		public DateTime? EC_Date
		{
			get
			{
				return ec_date;
			}
			set
			{
				// Same lifted comparison as the nullable numbers: null against any date counts as
				// a change, and two equal dates do not.
				if ((ec_date != value) || (this.IsInitializing))
				{
					ec_date = value;
					OnPropertyChanged("EC_Date");
				}
			}
		}
		public string EC_Piece
		{
			get
			{
				return ec_piece;
			}
			set
			{
				if ((ec_piece != value) || (this.IsInitializing))
				{
					ec_piece = value;
					OnPropertyChanged("EC_Piece");
				}
			}
		}
		public string EC_RefPiece
		{
			get
			{
				return ec_refpiece;
			}
			set
			{
				if ((ec_refpiece != value) || (this.IsInitializing))
				{
					ec_refpiece = value;
					OnPropertyChanged("EC_RefPiece");
				}
			}
		}
		public string EC_TresoPiece
		{
			get
			{
				return ec_tresopiece;
			}
			set
			{
				if ((ec_tresopiece != value) || (this.IsInitializing))
				{
					ec_tresopiece = value;
					OnPropertyChanged("EC_TresoPiece");
				}
			}
		}
		public string CG_Num
		{
			get
			{
				return cg_num;
			}
			set
			{
				if ((cg_num != value) || (this.IsInitializing))
				{
					cg_num = value;
					OnPropertyChanged("CG_Num");
				}
			}
		}
		public string CG_NumCont
		{
			get
			{
				return cg_numcont;
			}
			set
			{
				if ((cg_numcont != value) || (this.IsInitializing))
				{
					cg_numcont = value;
					OnPropertyChanged("CG_NumCont");
				}
			}
		}
		public string CT_Num
		{
			get
			{
				return ct_num;
			}
			set
			{
				if ((ct_num != value) || (this.IsInitializing))
				{
					ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
		}
		public string EC_Intitule
		{
			get
			{
				return ec_intitule;
			}
			set
			{
				if ((ec_intitule != value) || (this.IsInitializing))
				{
					ec_intitule = value;
					OnPropertyChanged("EC_Intitule");
				}
			}
		}
		public short? N_Reglement
		{
			get
			{
				return n_reglement;
			}
			set
			{
				if ((n_reglement != value) || (this.IsInitializing))
				{
					n_reglement = value;
					OnPropertyChanged("N_Reglement");
				}
			}
		}
		public DateTime? EC_Echeance
		{
			get
			{
				return ec_echeance;
			}
			set
			{
				if ((ec_echeance != value) || (this.IsInitializing))
				{
					ec_echeance = value;
					OnPropertyChanged("EC_Echeance");
				}
			}
		}
		public decimal? EC_Parite
		{
			get
			{
				return ec_parite;
			}
			set
			{
				// Decimal equality is numeric rather than by scale, so 1.0m and 1.00m are equal.
				// Assigning a value that differs only in decimal places keeps the old one and
				// raises nothing unless IsInitializing is set.
				if ((ec_parite != value) || (this.IsInitializing))
				{
					ec_parite = value;
					OnPropertyChanged("EC_Parite");
				}
			}
		}
		public decimal? EC_Quantite
		{
			get
			{
				return ec_quantite;
			}
			set
			{
				if ((ec_quantite != value) || (this.IsInitializing))
				{
					ec_quantite = value;
					OnPropertyChanged("EC_Quantite");
				}
			}
		}
		public short? N_Devise
		{
			get
			{
				return n_devise;
			}
			set
			{
				if ((n_devise != value) || (this.IsInitializing))
				{
					n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		public short? EC_Sens
		{
			get
			{
				return ec_sens;
			}
			set
			{
				// There is no range check here, so any short, including negatives, is stored as
				// given.
				if ((ec_sens != value) || (this.IsInitializing))
				{
					ec_sens = value;
					OnPropertyChanged("EC_Sens");
				}
			}
		}
		public decimal? EC_Montant
		{
			get
			{
				return ec_montant;
			}
			set
			{
				// As with EC_Parite, an amount differing only in scale is not stored. Null and
				// 0.0m are distinct, so the first assignment of zero over null notifies.
				if ((ec_montant != value) || (this.IsInitializing))
				{
					ec_montant = value;
					OnPropertyChanged("EC_Montant");
				}
			}
		}
		public short? EC_Lettre
		{
			get
			{
				return ec_lettre;
			}
			set
			{
				if ((ec_lettre != value) || (this.IsInitializing))
				{
					ec_lettre = value;
					OnPropertyChanged("EC_Lettre");
				}
			}
		}
		public string EC_Lettrage
		{
			get
			{
				return ec_lettrage;
			}
			set
			{
				// String comparison is ordinal and case-sensitive, so changing "a" to "A" counts
				// as a change and raises EC_Lettrage.
				if ((ec_lettrage != value) || (this.IsInitializing))
				{
					ec_lettrage = value;
					OnPropertyChanged("EC_Lettrage");
				}
			}
		}
		public short? EC_Point
		{
			get
			{
				return ec_point;
			}
			set
			{
				if ((ec_point != value) || (this.IsInitializing))
				{
					ec_point = value;
					OnPropertyChanged("EC_Point");
				}
			}
		}
		public string EC_Pointage
		{
			get
			{
				return ec_pointage;
			}
			set
			{
				if ((ec_pointage != value) || (this.IsInitializing))
				{
					ec_pointage = value;
					OnPropertyChanged("EC_Pointage");
				}
			}
		}
		public short? EC_Impression
		{
			get
			{
				return ec_impression;
			}
			set
			{
				if ((ec_impression != value) || (this.IsInitializing))
				{
					ec_impression = value;
					OnPropertyChanged("EC_Impression");
				}
			}
		}
		public short? EC_Cloture
		{
			get
			{
				return ec_cloture;
			}
			set
			{
				if ((ec_cloture != value) || (this.IsInitializing))
				{
					ec_cloture = value;
					OnPropertyChanged("EC_Cloture");
				}
			}
		}
		public short? EC_CType
		{
			get
			{
				return ec_ctype;
			}
			set
			{
				if ((ec_ctype != value) || (this.IsInitializing))
				{
					ec_ctype = value;
					OnPropertyChanged("EC_CType");
				}
			}
		}
		public short? EC_Rappel
		{
			get
			{
				return ec_rappel;
			}
			set
			{
				if ((ec_rappel != value) || (this.IsInitializing))
				{
					ec_rappel = value;
					OnPropertyChanged("EC_Rappel");
				}
			}
		}
		public string CT_NumCont
		{
			get
			{
				return ct_numcont;
			}
			set
			{
				if ((ct_numcont != value) || (this.IsInitializing))
				{
					ct_numcont = value;
					OnPropertyChanged("CT_NumCont");
				}
			}
		}
		public short? EC_LettreQ
		{
			get
			{
				return ec_lettreq;
			}
			set
			{
				if ((ec_lettreq != value) || (this.IsInitializing))
				{
					ec_lettreq = value;
					OnPropertyChanged("EC_LettreQ");
				}
			}
		}
		public string EC_LettrageQ
		{
			get
			{
				return ec_lettrageq;
			}
			set
			{
				if ((ec_lettrageq != value) || (this.IsInitializing))
				{
					ec_lettrageq = value;
					OnPropertyChanged("EC_LettrageQ");
				}
			}
		}
		public short? EC_ANType
		{
			get
			{
				return ec_antype;
			}
			set
			{
				if ((ec_antype != value) || (this.IsInitializing))
				{
					ec_antype = value;
					OnPropertyChanged("EC_ANType");
				}
			}
		}
		public short? EC_RType
		{
			get
			{
				return ec_rtype;
			}
			set
			{
				if ((ec_rtype != value) || (this.IsInitializing))
				{
					ec_rtype = value;
					OnPropertyChanged("EC_RType");
				}
			}
		}
		public decimal? EC_Devise
		{
			get
			{
				return ec_devise;
			}
			set
			{
				// This is a decimal like EC_Montant, so the same scale rule applies: 2.50m over
				// 2.5m is ignored.
				if ((ec_devise != value) || (this.IsInitializing))
				{
					ec_devise = value;
					OnPropertyChanged("EC_Devise");
				}
			}
		}
		public short? EC_Remise
		{
			get
			{
				return ec_remise;
			}
			set
			{
				if ((ec_remise != value) || (this.IsInitializing))
				{
					ec_remise = value;
					OnPropertyChanged("EC_Remise");
				}
			}
		}
		public short? EC_ExportExpert
		{
			get
			{
				return ec_exportexpert;
			}
			set
			{
				if ((ec_exportexpert != value) || (this.IsInitializing))
				{
					ec_exportexpert = value;
					OnPropertyChanged("EC_ExportExpert");
				}
			}
		}
		public string TA_Code
		{
			get
			{
				return ta_code;
			}
			set
			{
				if ((ta_code != value) || (this.IsInitializing))
				{
					ta_code = value;
					OnPropertyChanged("TA_Code");
				}
			}
		}
		public short? EC_Norme
		{
			get
			{
				return ec_norme;
			}
			set
			{
				if ((ec_norme != value) || (this.IsInitializing))
				{
					ec_norme = value;
					OnPropertyChanged("EC_Norme");
				}
			}
		}
		public short? TA_Provenance
		{
			get
			{
				return ta_provenance;
			}
			set
			{
				if ((ta_provenance != value) || (this.IsInitializing))
				{
					ta_provenance = value;
					OnPropertyChanged("TA_Provenance");
				}
			}
		}
		public short? EC_PenalType
		{
			get
			{
				return ec_penaltype;
			}
			set
			{
				if ((ec_penaltype != value) || (this.IsInitializing))
				{
					ec_penaltype = value;
					OnPropertyChanged("EC_PenalType");
				}
			}
		}
		public DateTime? EC_DatePenal
		{
			get
			{
				return ec_datepenal;
			}
			set
			{
				if ((ec_datepenal != value) || (this.IsInitializing))
				{
					ec_datepenal = value;
					OnPropertyChanged("EC_DatePenal");
				}
			}
		}
		public DateTime? EC_DateRelance
		{
			get
			{
				return ec_daterelance;
			}
			set
			{
				if ((ec_daterelance != value) || (this.IsInitializing))
				{
					ec_daterelance = value;
					OnPropertyChanged("EC_DateRelance");
				}
			}
		}
		public DateTime? EC_DateRappro
		{
			get
			{
				return ec_daterappro;
			}
			set
			{
				if ((ec_daterappro != value) || (this.IsInitializing))
				{
					ec_daterappro = value;
					OnPropertyChanged("EC_DateRappro");
				}
			}
		}
		public string EC_Reference
		{
			get
			{
				return ec_reference;
			}
			set
			{
				if ((ec_reference != value) || (this.IsInitializing))
				{
					ec_reference = value;
					OnPropertyChanged("EC_Reference");
				}
			}
		}
		public short? EC_StatusRegle
		{
			get
			{
				return ec_statusregle;
			}
			set
			{
				if ((ec_statusregle != value) || (this.IsInitializing))
				{
					ec_statusregle = value;
					OnPropertyChanged("EC_StatusRegle");
				}
			}
		}
		public decimal? EC_MontantRegle
		{
			get
			{
				return ec_montantregle;
			}
			set
			{
				if ((ec_montantregle != value) || (this.IsInitializing))
				{
					ec_montantregle = value;
					OnPropertyChanged("EC_MontantRegle");
				}
			}
		}
		public DateTime? EC_DateRegle
		{
			get
			{
				return ec_dateregle;
			}
			set
			{
				if ((ec_dateregle != value) || (this.IsInitializing))
				{
					ec_dateregle = value;
					OnPropertyChanged("EC_DateRegle");
				}
			}
		}
		public int? EC_RIB
		{
			get
			{
				return ec_rib;
			}
			set
			{
				// Lifted int comparison: 0 and null are different values, so resetting from null
				// to 0 notifies.
				if ((ec_rib != value) || (this.IsInitializing))
				{
					ec_rib = value;
					OnPropertyChanged("EC_RIB");
				}
			}
		}
		public DateTime? EC_DateOp
		{
			get
			{
				return ec_dateop;
			}
			set
			{
				if ((ec_dateop != value) || (this.IsInitializing))
				{
					ec_dateop = value;
					OnPropertyChanged("EC_DateOp");
				}
			}
		}
		public int? EC_NoCloture
		{
			get
			{
				return ec_nocloture;
			}
			set
			{
				if ((ec_nocloture != value) || (this.IsInitializing))
				{
					ec_nocloture = value;
					OnPropertyChanged("EC_NoCloture");
				}
			}
		}
		public short? EC_ExportRappro
		{
			get
			{
				return ec_exportrappro;
			}
			set
			{
				if ((ec_exportrappro != value) || (this.IsInitializing))
				{
					ec_exportrappro = value;
					OnPropertyChanged("EC_ExportRappro");
				}
			}
		}
		public Guid? EC_FactureGUID
		{
			get
			{
				return ec_factureguid;
			}
			set
			{
				// Guid? uses lifted equality, so Guid.Empty and null are treated as different
				// values and switching between them notifies.
				if ((ec_factureguid != value) || (this.IsInitializing))
				{
					ec_factureguid = value;
					OnPropertyChanged("EC_FactureGUID");
				}
			}
		}
		public DateTime? EC_DateCloture
		{
			get
			{
				return ec_datecloture;
			}
			set
			{
				if ((ec_datecloture != value) || (this.IsInitializing))
				{
					ec_datecloture = value;
					OnPropertyChanged("EC_DateCloture");
				}
			}
		}
		public short? EC_StatFinexKap
		{
			get
			{
				return ec_statfinexkap;
			}
			set
			{
				if ((ec_statfinexkap != value) || (this.IsInitializing))
				{
					ec_statfinexkap = value;
					OnPropertyChanged("EC_StatFinexKap");
				}
			}
		}
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				// The cb-prefixed properties follow exactly the same notify-on-change rule as the
				// EC ones.
				if ((cbcreateur != value) || (this.IsInitializing))
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				if ((cbmodification != value) || (this.IsInitializing))
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		public Guid? EC_FactureFile
		{
			get
			{
				return ec_facturefile;
			}
			set
			{
				if ((ec_facturefile != value) || (this.IsInitializing))
				{
					ec_facturefile = value;
					OnPropertyChanged("EC_FactureFile");
				}
			}
		}
		public DateTime? cbHashDate
		{
			get
			{
				return cbhashdate;
			}
			set
			{
				if ((cbhashdate != value) || (this.IsInitializing))
				{
					cbhashdate = value;
					OnPropertyChanged("cbHashDate");
				}
			}
		}
		public int? cbHashOrder
		{
			get
			{
				return cbhashorder;
			}
			set
			{
				if ((cbhashorder != value) || (this.IsInitializing))
				{
					cbhashorder = value;
					OnPropertyChanged("cbHashOrder");
				}
			}
		}
		public short? cbHashVersion
		{
			get
			{
				return cbhashversion;
			}
			set
			{
				if ((cbhashversion != value) || (this.IsInitializing))
				{
					cbhashversion = value;
					OnPropertyChanged("cbHashVersion");
				}
			}
		}

		/// <summary>
		/// Resets the object by assigning each property in the same order as the fields are
		/// declared, so listeners receive notifications in that order. Each assignment goes through
		/// its setter, so a value equal to the current one raises nothing unless IsInitializing is
		/// set. For example, on a fresh object EC_No = 0 is silent then, while EC_NoLink = 0 still
		/// raises because that field was null.
		/// </summary>
		public override void Initialize()
		{
			// JO_Num and CG_Num start as empty strings, while the other text properties below
			// start as null. Code that tests for null will treat these two differently.
			this.JO_Num = string.Empty;
			this.EC_No = 0;
			// EC_NoLink is nullable but is set to 0 rather than null. The same holds for every
			// nullable number below.
			this.EC_NoLink = 0;
			// Dates take MinValue from the SqlDateTime type in the Veldevo namespace, including
			// nullable ones such as EC_Date. After Initialize, null cannot be used to detect an
			// unset date.
			this.JM_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_Jour = 0;
			this.EC_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_Piece = null;
			this.EC_RefPiece = null;
			this.EC_TresoPiece = null;
			this.CG_Num = string.Empty;
			this.CG_NumCont = null;
			this.CT_Num = null;
			this.EC_Intitule = null;
			this.N_Reglement = 0;
			this.EC_Echeance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// Decimals start at 0.0m. Because equality is numeric, this notifies only if the field
			// was null or nonzero, or if IsInitializing is set.
			this.EC_Parite = 0.0m;
			this.EC_Quantite = 0.0m;
			this.N_Devise = 0;
			this.EC_Sens = 0;
			this.EC_Montant = 0.0m;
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
			this.EC_Devise = 0.0m;
			this.EC_Remise = 0;
			this.EC_ExportExpert = 0;
			this.TA_Code = null;
			this.EC_Norme = 0;
			this.TA_Provenance = 0;
			this.EC_PenalType = 0;
			this.EC_DatePenal = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_DateRelance = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_DateRappro = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_Reference = null;
			this.EC_StatusRegle = 0;
			this.EC_MontantRegle = 0.0m;
			this.EC_DateRegle = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_RIB = 0;
			this.EC_DateOp = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_NoCloture = 0;
			this.EC_ExportRappro = 0;
			// EC_FactureGUID and EC_FactureFile are the only non-string properties left null by
			// Initialize.
			this.EC_FactureGUID = null;
			this.EC_DateCloture = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.EC_StatFinexKap = 0;
			this.cbCreateur = null;
			// cbModification is the one date reset from SqlSmallDateTime.MinValue instead of
			// SqlDateTime.MinValue. A check for an unset modification date has to compare against
			// that type's minimum, not the one the other dates use.
			this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
			this.EC_FactureFile = null;
			// cbHashDate follows the common date default even though it sits next to
			// cbModification.
			this.cbHashDate = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			this.cbHashOrder = 0;
			// This is the last assignment, so when notifications fire, cbHashVersion is the final
			// property announced by a reset.
			this.cbHashVersion = 0;
		}
	}
}
