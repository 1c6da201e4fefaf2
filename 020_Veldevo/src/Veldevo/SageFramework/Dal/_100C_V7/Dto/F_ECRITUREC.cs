/*
 * Holds a flat record of 61 values, each exposed as a property backed by its own private field, on
 * top of the inherited SageObjectV1 behaviour. Every setter follows one rule: it stores the
 * incoming value and calls the inherited OnPropertyChanged with the property's name only when the
 * value differs from the stored one or the inherited IsInitializing flag is true. Initialize
 * overrides the base method and resets all 61 properties through those same setters rather than
 * writing the fields directly, so a reset can raise one notification per property. The properties
 * share no state with each other beyond IsInitializing and the notification call.
 */
using System;

using Veldevo.SageFramework.Dal.Common;


namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// Each of the 61 fields has exactly one property that reads and writes it, and Initialize
    /// assigns every property once, so adding a value means adding a field, a property and a line
    /// in Initialize together.
    /// </summary>
    internal class F_ECRITUREC : SageObjectV1
    {

        #region Fields

        /// <summary>
        /// Backing fields are written only by the property setters below, never directly elsewhere
        /// in this class, so every change to them passes through the compare-and-notify rule.
        /// </summary>
        private string jo_num;
        /// <summary>
        /// Unlike most fields here, ec_no is a plain int, so it can never hold null and starts at 0
        /// before Initialize runs.
        /// </summary>
        private int ec_no;
        private int? ec_nolink;
        /// <summary>
        /// jm_date is a non-nullable DateTime, so before Initialize runs it holds
        /// default(DateTime), not the SqlDateTime.MinValue that Initialize later assigns.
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
        /// <summary>
        /// The decimal? fields compare by numeric value in the setters, so their scale can be kept
        /// from an earlier assignment, as traced at EC_Parite.
        /// </summary>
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
        /// The Guid? fields are the only ones Initialize resets to null apart from the strings, so
        /// their starting state and their reset state match.
        /// </summary>
        private Guid? ec_factureguid;
        private DateTime? ec_datecloture;
        private string cbcreateur;
        private DateTime? cbmodification;
        private Guid? ec_facturefile;
        private DateTime? cbhashdate;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private Guid? ec_paymentid;
        private string ec_paynowurl;

        #endregion

        #region Properties

        /// <summary>
        /// The same getter and setter shape repeats for every property below, changing only the
        /// field, its type and the name string.
        /// </summary>
        public string JO_Num
        {
            get { return jo_num; }
            set
            {
                // String != compares content ordinally and case-sensitively, so assigning a
                // different string instance with the same characters is skipped; null and empty
                // string count as different, so moving from null to "" notifies.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    // The literal must match the property name exactly, because it is the only
                    // link between this setter and whatever the inherited OnPropertyChanged
                    // reports; renaming the property without the string leaves them out of step.
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        /// <summary>
        /// With a plain int the check is a simple value comparison: a field holding 5 and an
        /// assignment of 5 leaves the field alone and raises nothing unless IsInitializing is true.
        /// </summary>
        public int EC_No
        {
            get { return ec_no; }
            set
            {
                if (ec_no != value || IsInitializing)
                {
                    ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        /// <summary>
        /// For int? the != operator is lifted: null versus null counts as equal, null versus 0
        /// counts as different. Setting 0 on a fresh instance whose field is null therefore stores
        /// 0 and notifies.
        /// </summary>
        public int? EC_NoLink
        {
            get { return ec_nolink; }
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
        /// DateTime != compares ticks only and ignores Kind, so assigning the same instant with a
        /// different Kind is treated as no change and the stored Kind stays as it was, unless
        /// IsInitializing is true.
        /// </summary>
        public DateTime JM_Date
        {
            get { return jm_date; }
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
            get { return ec_jour; }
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
        /// On a fresh instance ec_date is null, so the first non-null assignment always differs and
        /// notifies, while setting null again is skipped.
        /// </summary>
        public DateTime? EC_Date
        {
            get { return ec_date; }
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
            get { return ec_piece; }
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
            get { return ec_refpiece; }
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
            get { return ec_tresopiece; }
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
            get { return cg_num; }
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
            get { return cg_numcont; }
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
            get { return ct_num; }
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
            get { return ec_intitule; }
            set
            {
                if (ec_intitule != value || IsInitializing)
                {
                    ec_intitule = value;
                    OnPropertyChanged("EC_Intitule");
                }
            }
        }

        /// <summary>
        /// short? compares like int?: a stored 2 and an assigned 2 are equal, while a stored null
        /// and an assigned 0 are not.
        /// </summary>
        public short? N_Reglement
        {
            get { return n_reglement; }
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
            get { return ec_echeance; }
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
        /// Decimal equality ignores trailing zeros: with 1.0m stored, assigning 1.00m counts as
        /// equal, so the field keeps 1.0m and no notification fires unless IsInitializing is true.
        /// </summary>
        public decimal? EC_Parite
        {
            get { return ec_parite; }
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
            get { return ec_quantite; }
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
            get { return n_devise; }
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
            get { return ec_sens; }
            set
            {
                if (ec_sens != value || IsInitializing)
                {
                    ec_sens = value;
                    OnPropertyChanged("EC_Sens");
                }
            }
        }

        /// <summary>
        /// EC_Montant follows the same decimal rule as EC_Parite, so a value that differs only in
        /// scale does not replace the stored one.
        /// </summary>
        public decimal? EC_Montant
        {
            get { return ec_montant; }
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
            get { return ec_lettre; }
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
            get { return ec_lettrage; }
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
            get { return ec_point; }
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
            get { return ec_pointage; }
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
            get { return ec_impression; }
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
            get { return ec_cloture; }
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
            get { return ec_ctype; }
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
            get { return ec_rappel; }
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
            get { return ct_numcont; }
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
            get { return ec_lettreq; }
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
            get { return ec_lettrageq; }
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
            get { return ec_antype; }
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
            get { return ec_rtype; }
            set
            {
                if (ec_rtype != value || IsInitializing)
                {
                    ec_rtype = value;
                    OnPropertyChanged("EC_RType");
                }
            }
        }

        /// <summary>
        /// EC_Devise is a decimal? while N_Devise above is a short?, so the two are compared and
        /// reset differently: this one takes System.Decimal.Zero in Initialize.
        /// </summary>
        public decimal? EC_Devise
        {
            get { return ec_devise; }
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
            get { return ec_remise; }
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
            get { return ec_exportexpert; }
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
            get { return ta_code; }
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
            get { return ec_norme; }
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
            get { return ta_provenance; }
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
            get { return ec_penaltype; }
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
            get { return ec_datepenal; }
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
            get { return ec_daterelance; }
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
            get { return ec_daterappro; }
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
            get { return ec_reference; }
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
            get { return ec_statusregle; }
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
            get { return ec_montantregle; }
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
            get { return ec_dateregle; }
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
        /// EC_RIB and EC_NoCloture are the two int? properties besides EC_NoLink, and they also
        /// compare with lifted null rules.
        /// </summary>
        public int? EC_RIB
        {
            get { return ec_rib; }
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
            get { return ec_dateop; }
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
            get { return ec_nocloture; }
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
            get { return ec_exportrappro; }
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
        /// Guid? compares by value, so an identical Guid arriving in a new variable is skipped, and
        /// null versus Guid.Empty counts as a change.
        /// </summary>
        public Guid? EC_FactureGUID
        {
            get { return ec_factureguid; }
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
            get { return ec_datecloture; }
            set
            {
                if (ec_datecloture != value || IsInitializing)
                {
                    ec_datecloture = value;
                    OnPropertyChanged("EC_DateCloture");
                }
            }
        }

        /// <summary>
        /// The cb properties keep their lower-case prefix, and the notification strings use that
        /// exact casing, so listeners see "cbCreateur" and not any other spelling.
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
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
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        public Guid? EC_FactureFile
        {
            get { return ec_facturefile; }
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
        /// cbHashDate is one of three cb DateTime? properties that Initialize sets to
        /// SqlDateTime.MinValue rather than null.
        /// </summary>
        public DateTime? cbHashDate
        {
            get { return cbhashdate; }
            set
            {
                if (cbhashdate != value || IsInitializing)
                {
                    cbhashdate = value;
                    OnPropertyChanged("cbHashDate");
                }
            }
        }

        public DateTime? cbCreation
        {
            get { return cbcreation; }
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
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }

        public Guid? EC_PaymentID
        {
            get { return ec_paymentid; }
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
        /// EC_PayNowUrl is the last property and the last one Initialize resets, so its
        /// notification, if raised, comes after all the others.
        /// </summary>
        public string EC_PayNowUrl
        {
            get { return ec_paynowurl; }
            set
            {
                if (ec_paynowurl != value || IsInitializing)
                {
                    ec_paynowurl = value;
                    OnPropertyChanged("EC_PayNowUrl");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resets all 61 properties in declaration order. Because it goes through the setters, each
        /// assignment either notifies or is skipped by the compare rule; with IsInitializing true
        /// every one stores and notifies, while with it false only values that differ from the
        /// current state do.
        /// </summary>
        public override void Initialize()
        {
            // JO_Num and CG_Num are the only two strings reset to String.Empty; every other string
            // property is reset to null, and the setter treats those two states as different.
            JO_Num = System.String.Empty;
            // On a fresh instance ec_no is already 0, so this line only raises a notification when
            // IsInitializing is true or the instance was changed before.
            EC_No = 0;
            // Nullable numeric properties are reset to 0, not null. On a fresh instance each field
            // moves from null to 0, so each of these assignments counts as a change.
            EC_NoLink = 0;
            // SqlDateTime.MinValue is assigned to a non-nullable DateTime here and to DateTime?
            // properties below. It differs from default(DateTime), so the first Initialize on a
            // fresh instance changes jm_date.
            JM_Date = SqlDateTime.MinValue;
            EC_Jour = 0;
            EC_Date = SqlDateTime.MinValue;
            // Resetting to null on a fresh instance leaves the field as it was, so no notification
            // unless IsInitializing is true; on a reused instance holding text, this clears it and
            // notifies.
            EC_Piece = null;
            EC_RefPiece = null;
            EC_TresoPiece = null;
            CG_Num = System.String.Empty;
            CG_NumCont = null;
            CT_Num = null;
            EC_Intitule = null;
            N_Reglement = 0;
            EC_Echeance = SqlDateTime.MinValue;
            // System.Decimal.Zero replaces a null on a fresh instance, so the decimal? properties
            // change state here; an existing 0.00m would count as equal to it and keep its scale.
            EC_Parite = System.Decimal.Zero;
            EC_Quantite = System.Decimal.Zero;
            N_Devise = 0;
            EC_Sens = 0;
            EC_Montant = System.Decimal.Zero;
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
            EC_Devise = System.Decimal.Zero;
            EC_Remise = 0;
            EC_ExportExpert = 0;
            TA_Code = null;
            EC_Norme = 0;
            TA_Provenance = 0;
            EC_PenalType = 0;
            EC_DatePenal = SqlDateTime.MinValue;
            EC_DateRelance = SqlDateTime.MinValue;
            EC_DateRappro = SqlDateTime.MinValue;
            EC_Reference = null;
            EC_StatusRegle = 0;
            EC_MontantRegle = System.Decimal.Zero;
            EC_DateRegle = SqlDateTime.MinValue;
            EC_RIB = 0;
            EC_DateOp = SqlDateTime.MinValue;
            EC_NoCloture = 0;
            EC_ExportRappro = 0;
            // On a fresh instance the Guid? fields are already null, so these resets are skipped
            // by the setter unless IsInitializing is true or a Guid was assigned earlier.
            EC_FactureGUID = null;
            EC_DateCloture = SqlDateTime.MinValue;
            cbCreateur = null;
            // cbModification, cbHashDate and cbCreation get the same floor date as the EC date
            // properties, so code that reads them cannot tell a reset value from a stored one of
            // the same date.
            cbModification = SqlDateTime.MinValue;
            EC_FactureFile = null;
            cbHashDate = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
            EC_PaymentID = null;
            // Being the last assignment, this ends the reset sequence; any listener reacting to
            // notifications sees the properties above already reset when this one fires.
            EC_PayNowUrl = null;
        }

        #endregion
    }
}
