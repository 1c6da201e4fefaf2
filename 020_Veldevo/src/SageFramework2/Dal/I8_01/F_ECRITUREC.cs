/*
 * Holds one row of the F_ECRITUREC table as a SageObject, with one private field and one public
 * property per column. Every setter follows the same rule: it stores the value and calls
 * OnPropertyChanged with the property's name only when the value differs from the stored one or
 * when IsInitializing is true. Initialize resets every property through those same setters.
 * Reference columns get null, or an empty string for JO_Num and CG_Num. Numeric columns get zero,
 * date columns get SqlSmallDateTime.MinValue, and the GUID column gets null.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal.I8_01
{
	/// <summary>
	/// Classe entité de la table [F_ECRITUREC]
	/// </summary>
	internal class F_ECRITUREC : SageObject
	{
		#region Private member variables

		/// <summary>
		/// Backing fields, one per column. Nothing in this class writes them except their own
		/// property setters, and Initialize also goes through the setters, so every change passes
		/// the same comparison and notification step.
		/// </summary>
		private string jo_num;
		/// <summary>
		/// The only non-nullable numeric field, so it can never hold null; before Initialize runs
		/// it holds 0, the default for int.
		/// </summary>
		private int ec_no;
		private int? ec_nolink;
		/// <summary>
		/// Non-nullable, unlike every other date field. Before Initialize runs it holds
		/// default(DateTime), which Initialize then replaces with SqlSmallDateTime.MinValue through
		/// the setter.
		/// </summary>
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
		/// <summary>
		/// The only value-type field that Initialize leaves at null.
		/// </summary>
		private Guid? ec_factureguid;
		private DateTime? ec_datecloture;
		private string cbcreateur;
		private DateTime? cbmodification;
		#endregion

		#region Public properties

		/// <summary>
		/// Every property repeats this shape: the getter returns the field as is, and the setter
		/// assigns and notifies only when the value changed or IsInitializing is set. For example,
		/// with jo_num "A" and IsInitializing false, setting "A" again does nothing, while setting
		/// "B" stores it and raises "JO_Num".
		/// </summary>
		public string JO_Num
		{
			get
			{
				return jo_num;
			}
			set
			{
				// String != compares content ordinally, so "abc" to "ABC" counts as a change.
				// Going from null to an empty string also counts, because null and "" are not
				// equal.
				if ((jo_num != value) || IsInitializing)
				{
					jo_num = value;
					// The name is a literal that must match the property name exactly. Renaming
					// the property without editing this string would leave listeners watching a
					// name that is no longer raised.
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
				// Because of the IsInitializing term, a value equal to the stored one is still
				// assigned and announced while that flag is true. Outside that state, equal values
				// are ignored.
				if ((ec_no != value) || IsInitializing)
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
				// The comparison on int? is lifted: null versus 0 counts as different and triggers
				// the update, while null versus null compares equal and triggers nothing.
				if (ec_nolink != value || IsInitializing)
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
				// DateTime inequality compares only the tick count. A value with the same ticks
				// but a different Kind is treated as unchanged, so the stored Kind stays as it
				// was.
				if ((jm_date != value) || IsInitializing)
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
				// Like every other nullable short here, assigning null over 0, or 0 over null, is
				// a change and raises the notification.
				if (ec_jour != value || IsInitializing)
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
				if (ec_date != value || IsInitializing)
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
				if ((ec_piece != value) || IsInitializing)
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
				if ((ec_refpiece != value) || IsInitializing)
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
				if ((ec_tresopiece != value) || IsInitializing)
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
				if ((cg_num != value) || IsInitializing)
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
				if ((cg_numcont != value) || IsInitializing)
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
				if ((ct_num != value) || IsInitializing)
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
				if ((ec_intitule != value) || IsInitializing)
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
				if (n_reglement != value || IsInitializing)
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
				if (ec_echeance != value || IsInitializing)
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
				if (ec_parite != value || IsInitializing)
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
				if (ec_quantite != value || IsInitializing)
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
				if (n_devise != value || IsInitializing)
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
				if (ec_sens != value || IsInitializing)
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
				// Decimal equality ignores scale, so 1.0m and 1.00m are equal. If ec_montant holds
				// 1.0 and 1.00 is assigned while IsInitializing is false, the field keeps 1.0 and
				// no notification is raised. The same applies to the other decimal properties.
				if (ec_montant != value || IsInitializing)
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
				if (ec_lettre != value || IsInitializing)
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
				if ((ec_lettrage != value) || IsInitializing)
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
				if (ec_point != value || IsInitializing)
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
				if ((ec_pointage != value) || IsInitializing)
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
				if (ec_impression != value || IsInitializing)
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
				if (ec_cloture != value || IsInitializing)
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
				if (ec_ctype != value || IsInitializing)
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
				if (ec_rappel != value || IsInitializing)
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
				if ((ct_numcont != value) || IsInitializing)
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
				if (ec_lettreq != value || IsInitializing)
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
				if ((ec_lettrageq != value) || IsInitializing)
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
				if (ec_antype != value || IsInitializing)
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
				if (ec_rtype != value || IsInitializing)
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
				if (ec_devise != value || IsInitializing)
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
				if (ec_remise != value || IsInitializing)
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
				if (ec_exportexpert != value || IsInitializing)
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
				if ((ta_code != value) || IsInitializing)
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
				if (ec_norme != value || IsInitializing)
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
				if (ta_provenance != value || IsInitializing)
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
				if (ec_penaltype != value || IsInitializing)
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
				if (ec_datepenal != value || IsInitializing)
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
				if (ec_daterelance != value || IsInitializing)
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
				if (ec_daterappro != value || IsInitializing)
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
				if ((ec_reference != value) || IsInitializing)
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
				if (ec_statusregle != value || IsInitializing)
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
				if (ec_montantregle != value || IsInitializing)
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
				if (ec_dateregle != value || IsInitializing)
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
				// The int? comparison is lifted, as for EC_NoLink: null versus 0 is a change, null
				// versus null is not.
				if (ec_rib != value || IsInitializing)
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
				if (ec_dateop != value || IsInitializing)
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
				if (ec_nocloture != value || IsInitializing)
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
				if (ec_exportrappro != value || IsInitializing)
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
				// Nullable Guid comparison is by value. Two distinct Guid instances with the same
				// bits compare equal, and null versus Guid.Empty counts as a change.
				if (ec_factureguid != value || IsInitializing)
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
				if (ec_datecloture != value || IsInitializing)
				{
					ec_datecloture = value;
					OnPropertyChanged("EC_DateCloture");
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
				// This property's name starts in lower case, unlike the others, and the
				// notification string uses that exact spelling.
				if ((cbcreateur != value) || IsInitializing)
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
				// Same lifted DateTime comparison as the other nullable dates: null versus any
				// date counts as a change, and two dates with equal ticks do not.
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		#endregion

		#region Initialize method

		/// <summary>
		/// Initialise le member d'un objet.
		/// </summary>
		public override void Initialize()
		{
			// Each setter touches only its own field, so the order of these assignments does not
			// change the stored values. Whether each line raises a notification depends on
			// IsInitializing and the current value. On a new object with IsInitializing false,
			// EC_No = 0 matches the default and raises nothing, while JO_Num = "" differs from the
			// initial null and raises "JO_Num".
			JO_Num = string.Empty;
			EC_No = 0;
			// Nullable numeric properties are reset to 0 rather than null, so after Initialize
			// their HasValue is true. A caller checking for null will not treat them as unset.
			EC_NoLink = 0;
			// Every date column, nullable or not, is reset to SqlSmallDateTime.MinValue rather
			// than null. Code that tests HasValue on EC_Date and the other nullable dates will see
			// a value after Initialize.
			JM_Date = SqlSmallDateTime.MinValue;
			EC_Jour = 0;
			EC_Date = SqlSmallDateTime.MinValue;
			// Free-text columns are reset to null. Only JO_Num and CG_Num above get an empty
			// string, so a null test on those two reports them as set.
			EC_Piece = null;
			EC_RefPiece = null;
			EC_TresoPiece = null;
			CG_Num = string.Empty;
			CG_NumCont = null;
			CT_Num = null;
			EC_Intitule = null;
			// Same rule for the nullable short columns from here on: each becomes 0, including
			// EC_Sens, EC_Lettre and the other flags, so none of them reads as null after
			// Initialize.
			N_Reglement = 0;
			EC_Echeance = SqlSmallDateTime.MinValue;
			EC_Parite = 0;
			EC_Quantite = 0;
			N_Devise = 0;
			EC_Sens = 0;
			EC_Montant = 0;
			EC_Lettre = 0;
			EC_Lettrage = null;
			EC_Point = 0;
			EC_Pointage = null;
			EC_Impression = 0;
			EC_Cloture = 0;
			EC_CType = 0;
			EC_Rappel = 0;
			CT_NumCont = null;
			EC_LettreQ = 0;
			EC_LettrageQ = null;
			EC_ANType = 0;
			EC_RType = 0;
			EC_Devise = 0;
			EC_Remise = 0;
			EC_ExportExpert = 0;
			TA_Code = null;
			EC_Norme = 0;
			TA_Provenance = 0;
			EC_PenalType = 0;
			EC_DatePenal = SqlSmallDateTime.MinValue;
			EC_DateRelance = SqlSmallDateTime.MinValue;
			EC_DateRappro = SqlSmallDateTime.MinValue;
			EC_Reference = null;
			EC_StatusRegle = 0;
			EC_MontantRegle = 0;
			EC_DateRegle = SqlSmallDateTime.MinValue;
			// EC_RIB and EC_NoCloture, both int?, follow the same rule as EC_NoLink and are set to
			// 0, not null.
			EC_RIB = 0;
			EC_DateOp = SqlSmallDateTime.MinValue;
			EC_NoCloture = 0;
			EC_ExportRappro = 0;
			// The only value-type property Initialize resets to null; every other nullable struct
			// gets 0 or the date default.
			EC_FactureGUID = null;
			EC_DateCloture = SqlSmallDateTime.MinValue;
			cbCreateur = null;
			// cbModification is reset to the same date default as the table's other date columns,
			// not to null.
			cbModification = SqlSmallDateTime.MinValue;
		}

		#endregion
	}
}
