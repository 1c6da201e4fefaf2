/*
 * Holds one F_ECRITUREC record as private backing fields, each exposed through a property. Each
 * setter stores the new value and calls the inherited OnPropertyChanged with that property's own
 * name. It does so only when the value differs from the stored one or when the inherited
 * IsInitializing flag is true. Initialize overrides the base method and writes a fixed default
 * into every property through those same setters, and also into the inherited cbMarq, so a reset
 * raises change notifications just as ordinary edits do. The class holds no other logic: no
 * property reads another, and no setter validates or converts its input.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V9.Dto
{
	/// <summary>
	/// Derives from SageObjectV1, which supplies IsInitializing, OnPropertyChanged, cbMarq and the
	/// Initialize method overridden below; none of these are declared in this class, so their exact
	/// behaviour lives in the base type.
	/// </summary>
	internal class F_ECRITUREC : SageObjectV1
    {
    	/// <summary>
    	/// Backing fields, one per property; within this class each is written only by its own
    	/// property's setter, so every change made here passes through the notification check. Only
    	/// ec_no and jm_date are non-nullable value types, so a fresh instance holds 0 and
    	/// DateTime.MinValue in them rather than null until something assigns them.
    	/// </summary>
    	private string jo_num;
		private int ec_no;
		/// <summary>
		/// Being int?, null and 0 are distinct states here: moving from null to 0 counts as a
		/// change and raises a notification.
		/// </summary>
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
		/// <summary>
		/// For the Guid? fields null and Guid.Empty are different values, so assigning Guid.Empty
		/// to a null field is reported as a change.
		/// </summary>
		private Guid? ec_factureguid;
		private DateTime? ec_datecloture;
		private Guid? ec_facturefile;
		private DateTime? cbhashdate;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private Guid? ec_paymentid;
		private string ec_paynowurl;
		private short? ec_extprovenance;
		private int? ec_extsequence;
		private string sac_id;

		/// <summary>
		/// Sets no fields itself; until a setter or Initialize runs, every field holds its CLR
		/// default (null for strings and nullables, 0 for ec_no, DateTime.MinValue for jm_date),
		/// whatever the base constructor may do aside.
		/// </summary>
		internal F_ECRITUREC(): base()
		{
		}

        /// <summary>
        /// String properties compare with the string != operator, which compares contents.
        /// Assigning an equal string held in a different object stores nothing and raises nothing,
        /// while null and string.Empty count as different values.
        /// </summary>
        public string JO_Num
		{
			get
			{
				return jo_num;
			}

			set
			{
                // The OR with IsInitializing means that while the flag is true an equal value is
                // still stored and still reported, so a reset can announce every property even
                // when its value did not change.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    // The string passed is exactly the property's name, including case; renaming a
                    // property without updating its string would make the notification name a
                    // property that does not exist.
                    OnPropertyChanged("JO_Num");
                }
			}
		}

        /// <summary>
        /// Non-nullable int: on a fresh instance the field is already 0, so assigning 0 raises
        /// nothing unless IsInitializing is true.
        /// </summary>
        public int EC_No
		{
			get
			{
				return ec_no;
			}

			set
			{
                if (ec_no != value || IsInitializing)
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
                if (ec_nolink != value || IsInitializing)
                {
                    ec_nolink = value;
                    OnPropertyChanged("EC_NoLink");
                }
			}
		}

        /// <summary>
        /// JM_Date is the only non-nullable DateTime, so it can never be cleared to null;
        /// Initialize gives it SqlDateTime.MinValue, as it does every nullable date.
        /// </summary>
        public DateTime JM_Date
		{
			get
			{
				return jm_date;
			}

			set
			{
                if (jm_date != value || IsInitializing)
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
                if (ec_jour != value || IsInitializing)
                {
                    ec_jour = value;
                    OnPropertyChanged("EC_Jour");
                }
			}
		}

        /// <summary>
        /// Nullable DateTime comparisons are lifted: two nulls compare equal and raise nothing,
        /// while null against any date, including the value Initialize assigns, counts as a change.
        /// </summary>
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

        /// <summary>
        /// Initialize sets this to null, not string.Empty, so assigning "" afterwards is a change
        /// and raises EC_Piece.
        /// </summary>
        public string EC_Piece
		{
			get
			{
				return ec_piece;
			}

			set
			{
                if (ec_piece != value || IsInitializing)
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
                if (ec_refpiece != value || IsInitializing)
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
                if (ec_tresopiece != value || IsInitializing)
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
                if (cg_num != value || IsInitializing)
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
                if (cg_numcont != value || IsInitializing)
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
                if (ct_num != value || IsInitializing)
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
                if (ec_intitule != value || IsInitializing)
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

        /// <summary>
        /// Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares equal, so
        /// nothing is stored or reported and the field keeps the scale of 1.0m. The same holds for
        /// every decimal? property in the class.
        /// </summary>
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

        /// <summary>
        /// Assigning (short)0 to a null field is a change, because lifted != treats null and 0 as
        /// unequal, even though both may look empty to a caller.
        /// </summary>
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

        /// <summary>
        /// Lettrage strings follow the same content comparison, so rewriting an identical code from
        /// another source does not raise a notification.
        /// </summary>
        public string EC_Lettrage
		{
			get
			{
				return ec_lettrage;
			}

			set
			{
                if (ec_lettrage != value || IsInitializing)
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
                if (ec_pointage != value || IsInitializing)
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
                if (ct_numcont != value || IsInitializing)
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
                if (ec_lettrageq != value || IsInitializing)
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
                if (ta_code != value || IsInitializing)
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
                if (ec_reference != value || IsInitializing)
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

        /// <summary>
        /// EC_RIB is int?, not a reference, so a stored 0 from Initialize and a null from a fresh
        /// instance are two different starting states for this property.
        /// </summary>
        public int? EC_RIB
		{
			get
			{
				return ec_rib;
			}

			set
			{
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

        /// <summary>
        /// EC_FactureGUID and EC_FactureFile are separate Guid? values with no link enforced
        /// between them; setting one never changes the other.
        /// </summary>
        public Guid? EC_FactureGUID
		{
			get
			{
				return ec_factureguid;
			}

			set
			{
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

        public Guid? EC_FactureFile
		{
			get
			{
				return ec_facturefile;
			}

			set
			{
                if (ec_facturefile != value || IsInitializing)
                {
                    ec_facturefile = value;
                    OnPropertyChanged("EC_FactureFile");
                }
			}
		}

        /// <summary>
        /// The cb-prefixed properties start with a lowercase letter, and their notification strings
        /// keep that exact spelling, so they must stay in step when either is changed.
        /// </summary>
        public DateTime? cbHashDate
		{
			get
			{
				return cbhashdate;
			}

			set
			{
                if (cbhashdate != value || IsInitializing)
                {
                    cbhashdate = value;
                    OnPropertyChanged("cbHashDate");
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
                if (cbcreateur != value || IsInitializing)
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
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
			}
		}

        public DateTime? cbCreation
		{
			get
			{
				return cbcreation;
			}

			set
			{
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
			}
		}

        public Guid? cbCreationUser
		{
			get
			{
				return cbcreationuser;
			}

			set
			{
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
			}
		}

        /// <summary>
        /// Like the other Guid? properties, Initialize leaves this null rather than Guid.Empty.
        /// </summary>
        public Guid? EC_PaymentID
		{
			get
			{
				return ec_paymentid;
			}

			set
			{
                if (ec_paymentid != value || IsInitializing)
                {
                    ec_paymentid = value;
                    OnPropertyChanged("EC_PaymentID");
                }
			}
		}

        /// <summary>
        /// EC_PayNowUrl is stored as given, with no check on its content or format.
        /// </summary>
        public string EC_PayNowUrl
		{
			get
			{
				return ec_paynowurl;
			}

			set
			{
                if (ec_paynowurl != value || IsInitializing)
                {
                    ec_paynowurl = value;
                    OnPropertyChanged("EC_PayNowUrl");
                }
			}
		}

        public short? EC_ExtProvenance
		{
			get
			{
				return ec_extprovenance;
			}

			set
			{
                if (ec_extprovenance != value || IsInitializing)
                {
                    ec_extprovenance = value;
                    OnPropertyChanged("EC_ExtProvenance");
                }
			}
		}

        public int? EC_ExtSequence
		{
			get
			{
				return ec_extsequence;
			}

			set
			{
                if (ec_extsequence != value || IsInitializing)
                {
                    ec_extsequence = value;
                    OnPropertyChanged("EC_ExtSequence");
                }
			}
		}

        /// <summary>
        /// SAC_Id is the last property; like the others it reports through the same inherited
        /// OnPropertyChanged path.
        /// </summary>
        public string SAC_Id
		{
			get
			{
				return sac_id;
			}

			set
			{
                if (sac_id != value || IsInitializing)
                {
                    sac_id = value;
                    OnPropertyChanged("SAC_Id");
                }
			}
		}

    	/// <summary>
    	/// Resets the record by assigning every property through its setter. Any property whose
    	/// current value differs from its default, or every property while IsInitializing is true,
    	/// raises a notification in the order listed here. The defaults follow the type rather than
    	/// being uniform: JO_Num and CG_Num get string.Empty while every other string gets null.
    	/// Nullable numbers get zero rather than null, every date gets SqlDateTime.MinValue, and
    	/// the Guid? properties get null.
    	/// </summary>
    	public override void Initialize()
		{
			// JO_Num gets string.Empty rather than null, so after a reset a null check on it finds
			// a value; CG_Num below is treated the same way.
			JO_Num = string.Empty;
			EC_No = 0;
			// Nullable numbers are reset to zero, not null, so HasValue is true on each of them
			// after Initialize; EC_NoLink, EC_RIB, EC_NoCloture and EC_ExtSequence get the int 0.
			EC_NoLink = 0;
			// Dates get SqlDateTime.MinValue rather than null or default(DateTime), so after a
			// reset every date property, nullable or not, holds that same value.
			JM_Date = SqlDateTime.MinValue;
			EC_Jour = (short)0;
			EC_Date = SqlDateTime.MinValue;
			EC_Piece = null;
			EC_RefPiece = null;
			EC_TresoPiece = null;
			CG_Num = string.Empty;
			CG_NumCont = null;
			CT_Num = null;
			EC_Intitule = null;
			N_Reglement = (short)0;
			EC_Echeance = SqlDateTime.MinValue;
			EC_Parite = decimal.Zero;
			EC_Quantite = decimal.Zero;
			N_Devise = (short)0;
			EC_Sens = (short)0;
			EC_Montant = decimal.Zero;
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
			EC_Devise = decimal.Zero;
			EC_Remise = (short)0;
			EC_ExportExpert = (short)0;
			TA_Code = null;
			EC_Norme = (short)0;
			TA_Provenance = (short)0;
			EC_PenalType = (short)0;
			EC_DatePenal = SqlDateTime.MinValue;
			EC_DateRelance = SqlDateTime.MinValue;
			EC_DateRappro = SqlDateTime.MinValue;
			EC_Reference = null;
			EC_StatusRegle = (short)0;
			EC_MontantRegle = decimal.Zero;
			EC_DateRegle = SqlDateTime.MinValue;
			EC_RIB = 0;
			EC_DateOp = SqlDateTime.MinValue;
			EC_NoCloture = 0;
			EC_ExportRappro = (short)0;
			// default(Guid?) is null, not Guid.Empty, so these properties end the reset without a
			// value.
			EC_FactureGUID = default(Guid?);
			EC_DateCloture = SqlDateTime.MinValue;
			EC_FactureFile = default(Guid?);
			cbHashDate = SqlDateTime.MinValue;
			// cbMarq is declared in the base class; assigning it here resets it together with the
			// properties declared in this class.
			cbMarq = 0;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = default(Guid?);
			EC_PaymentID = default(Guid?);
			EC_PayNowUrl = null;
			EC_ExtProvenance = (short)0;
			EC_ExtSequence = 0;
			// No property reads another, so the order of these assignments changes only the order
			// in which notifications fire, not the values that end up stored.
			SAC_Id = null;
		}
	}
}
