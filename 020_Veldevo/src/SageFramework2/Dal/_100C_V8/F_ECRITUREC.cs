/*
 * Holds one F_ECRITUREC record as typed private fields, each exposed through a public property
 * whose setter stores the value and calls OnPropertyChanged with the property's name. A setter
 * fires only when the new value differs from the stored one under the C# != operator, or when
 * IsInitializing is true. Nullable fields compare null as different from zero, an empty string or
 * an empty Guid, so moving between null and a default value counts as a change. Initialize assigns
 * a default to every property through its setter, so defaults take the same compare-and-notify
 * path as any other write.
 */
using System;
using System.Security.Cryptography;


using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V8
{
    /// <summary>
	///	Une écriture comptable (F_ECRITUREC) 
	/// </summary>
    internal class F_ECRITUREC : SageObject
    {
        #region Private Attributes
        /// <summary>
        /// Backing field for JO_Num. String fields here may hold null or text; Initialize sets this
        /// one and cg_num to string.Empty and the other string fields to null, and the setters
        /// treat those two defaults as different values.
        /// </summary>
        private string jo_num;
        /// <summary>
        /// Non-nullable int, so it can never be null; its lowest state is 0, which Initialize
        /// assigns.
        /// </summary>
        private int ec_no;
        /// <summary>
        /// Nullable int: null and 0 are distinct states here, and the setter raises a change when
        /// moving between them.
        /// </summary>
        private int? ec_nolink;
        /// <summary>
        /// Non-nullable DateTime, unlike the other date fields, so it always holds a date;
        /// Initialize sets it to SqlDateTime.MinValue rather than leaving it empty.
        /// </summary>
        private DateTime jm_date;
        private Int16? ec_jour;
        private DateTime? ec_date;
        private string ec_piece;
        private string ec_refpiece;
        private string ec_tresopiece;
        private string cg_num;
        private string cg_numcont;
        private string ct_num;
        private string ec_intitule;
        private Int16? n_reglement;
        private DateTime? ec_echeance;
        /// <summary>
        /// Decimal fields compare by numeric value, not by scale, so a stored 2.50m is considered
        /// equal to an incoming 2.5m.
        /// </summary>
        private decimal? ec_parite;
        private decimal? ec_quantite;
        private Int16? n_devise;
        private Int16? ec_sens;
        private decimal? ec_montant;
        private Int16? ec_lettre;
        private string ec_lettrage;
        private Int16? ec_point;
        private string ec_pointage;
        private Int16? ec_impression;
        private Int16? ec_cloture;
        private Int16? ec_ctype;
        private Int16? ec_rappel;
        private string ct_numcont;
        private Int16? ec_lettreq;
        private string ec_lettrageq;
        private Int16? ec_antype;
        private Int16? ec_rtype;
        private decimal? ec_devise;
        private Int16? ec_remise;
        private Int16? ec_exportexpert;
        private string ta_code;
        private Int16? ec_norme;
        private Int16? ta_provenance;
        private Int16? ec_penaltype;
        private DateTime? ec_datepenal;
        private DateTime? ec_daterelance;
        private DateTime? ec_daterappro;
        private string ec_reference;
        private Int16? ec_statusregle;
        private decimal? ec_montantregle;
        private DateTime? ec_dateregle;
        private int? ec_rib;
        private DateTime? ec_dateop;
        private int? ec_nocloture;
        private Int16? ec_exportrappro;
        /// <summary>
        /// Guid fields are nullable; null and Guid.Empty are different values for the setter, so
        /// assigning Guid.Empty over null raises a change.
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
        private Int16? ec_extprovenance;
        private int? ec_extsequence;
        private int? cbhashorder;
        private Int16? cbhashversion;
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Every property follows this pattern: the getter returns the field unchanged, and the
        /// setter compares, assigns, then notifies. String != in C# compares contents ordinally and
        /// case-sensitively, so "abc" replacing "ABC" notifies, while the same text in a new string
        /// instance does not.
        /// </summary>
        public string JO_Num
        {
            get { return jo_num; }
            set
            {
                // Without IsInitializing, assigning the value already held is a no-op with no
                // event. With IsInitializing true, the field is rewritten and OnPropertyChanged
                // runs even for an identical value.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    // The notification name is a string literal equal to the property name;
                    // renaming the property without editing this literal would keep sending the
                    // old name.
                    OnPropertyChanged("JO_Num");
                }
            }
        }		

        /// <summary>
        /// Plain int comparison: setting 5 over 5 does nothing unless IsInitializing is true, and
        /// setting 6 over 5 stores 6 and notifies once.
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
        /// Lifted comparison on int?: null != 0 is true, so writing null over the 0 set by
        /// Initialize notifies, while null over null does not.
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
        /// DateTime equality compares ticks only and ignores Kind, so a Utc value replacing a Local
        /// value with the same ticks is treated as unchanged and the stored Kind stays as it was.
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

        /// <summary>
        /// Int16? property; integer constants such as the 0 in Initialize convert implicitly
        /// because they fit in a short, but a non-constant int would need a cast.
        /// </summary>
        public Int16? EC_Jour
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
        /// Nullable DateTime: null differs from SqlDateTime.MinValue, so clearing a date that
        /// Initialize defaulted to the minimum raises a change.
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

        /// <summary>
        /// Initialize leaves this at null; writing string.Empty afterwards counts as a change
        /// because null != "" is true.
        /// </summary>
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

        /// <summary>
        /// Initialize gives this property string.Empty, not null, so a later null assignment
        /// notifies, and an empty-string assignment notifies only while IsInitializing is true.
        /// </summary>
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
        /// Int16? comparisons are lifted the same way as int?: setting 0 over null notifies, and
        /// setting 0 over 0 does not.
        /// </summary>
        public Int16? N_Reglement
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
        /// With decimal? the value 1.0m replacing a stored 1.00m is equal, so no event fires and
        /// the field keeps the old scale of two decimal places.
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

        public Int16? N_Devise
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

        /// <summary>
        /// Stored as a nullable short; the setter enforces no range, so any short value or null is
        /// accepted.
        /// </summary>
        public Int16? EC_Sens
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
        /// Initialize sets this to 0, not null; a caller that later assigns null sees one
        /// notification, since null != 0.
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

        /// <summary>
        /// The setter only compares and stores; it does not keep this value consistent with the
        /// related string property EC_Lettrage, so each must be set on its own.
        /// </summary>
        public Int16? EC_Lettre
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

        /// <summary>
        /// Initialize sets this to null, while EC_Lettre gets 0, so right after Initialize the two
        /// hold different kinds of default.
        /// </summary>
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

        /// <summary>
        /// Like the other Int16? setters, no validation happens here; whatever short or null is
        /// assigned is stored and reported.
        /// </summary>
        public Int16? EC_Point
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

        public Int16? EC_Impression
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

        public Int16? EC_Cloture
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

        public Int16? EC_CType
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

        public Int16? EC_Rappel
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

        public Int16? EC_LettreQ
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

        public Int16? EC_ANType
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

        public Int16? EC_RType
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
        /// Decimal value compared by magnitude; 0m and 0.00m count as the same, so neither replaces
        /// the other without IsInitializing.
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

        public Int16? EC_Remise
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

        public Int16? EC_ExportExpert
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

        public Int16? EC_Norme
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

        public Int16? TA_Provenance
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

        public Int16? EC_PenalType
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

        /// <summary>
        /// Nullable date defaulted by Initialize to SqlDateTime.MinValue; comparing it with the
        /// default tells whether it has been set since.
        /// </summary>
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

        /// <summary>
        /// Nullable short with no link in code to EC_MontantRegle or EC_DateRegle; setting one of
        /// them neither updates nor checks the others.
        /// </summary>
        public Int16? EC_StatusRegle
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
        /// Nullable int; Initialize sets 0, so a record that never received a value reads 0 here
        /// rather than null.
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

        /// <summary>
        /// Nullable int defaulted to 0 by Initialize; only the setter's != check decides whether a
        /// write raises an event.
        /// </summary>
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

        public Int16? EC_ExportRappro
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
        /// Guid? property: Initialize stores null, so the first non-null Guid, including
        /// Guid.Empty, raises a change.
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
        /// String property defaulted to null by Initialize; as with the other strings, its
        /// comparison is case-sensitive.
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

        /// <summary>
        /// Nullable date that Initialize sets to SqlDateTime.MinValue; it is not updated
        /// automatically when other properties change.
        /// </summary>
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
        /// Nullable date defaulted to SqlDateTime.MinValue, like the other cb-prefixed date
        /// properties.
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

        /// <summary>
        /// Nullable Guid left null by Initialize; any Guid assigned afterwards counts as a change.
        /// </summary>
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
        /// String defaulted to null; the setter stores any text unchanged, with no format check.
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

        public Int16? EC_ExtProvenance
        {
            get { return ec_extprovenance; }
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
            get { return ec_extsequence; }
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
        /// Nullable int that Initialize sets to 0; null written later is reported as a change.
        /// </summary>
        public int? cbHashOrder
        {
            get { return cbhashorder; }
            set
            {
                if (cbhashorder != value || IsInitializing)
                {
                    cbhashorder = value;
                    OnPropertyChanged("cbHashOrder");
                }
            }
        }		

        /// <summary>
        /// Last property in the class and last field set by Initialize; a Int16? compared with
        /// lifted !=.
        /// </summary>
        public Int16? cbHashVersion
        {
            get { return cbhashversion; }
            set
            {
                if (cbhashversion != value || IsInitializing)
                {
                    cbhashversion = value;
                    OnPropertyChanged("cbHashVersion");
                }
            }
        }

        #endregion

        #region Constructors Methods

        /// <summary>
        /// Overrides the SageObject hook and resets all 65 properties in field declaration order,
        /// each through its setter. Each line therefore stores the default and notifies when it
        /// differs from the current value or when IsInitializing is true. Called on an object
        /// already at its defaults with IsInitializing false, it would raise no events at all.
        /// </summary>
        public override void Initialize()
        {
            // The key string gets string.Empty rather than null; since the setter treats "" and
            // null as different, code testing for null here will not see a freshly initialized
            // record as empty.
            JO_Num = string.Empty;
            EC_No = 0;
            // The link number starts at 0 rather than null, so a reset record never reports a null
            // link until one is assigned.
            EC_NoLink = 0;
            // SqlDateTime.MinValue is the date default for both the non-nullable JM_Date and the
            // nullable dates, so after Initialize none of the date properties is null.
            JM_Date = SqlDateTime.MinValue;
            EC_Jour = 0;
            EC_Date = SqlDateTime.MinValue;
            // Optional text properties start as null, unlike JO_Num and CG_Num, which start empty.
            EC_Piece = null;
            EC_RefPiece = null;
            EC_TresoPiece = null;
            // Second string given string.Empty instead of null, matching JO_Num.
            CG_Num = string.Empty;
            CG_NumCont = null;
            CT_Num = null;
            EC_Intitule = null;
            N_Reglement = 0;
            EC_Echeance = SqlDateTime.MinValue;
            // Decimal defaults are 0, not null; the constant converts implicitly to decimal?.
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
            EC_DatePenal = SqlDateTime.MinValue;
            EC_DateRelance = SqlDateTime.MinValue;
            EC_DateRappro = SqlDateTime.MinValue;
            EC_Reference = null;
            EC_StatusRegle = 0;
            EC_MontantRegle = 0;
            EC_DateRegle = SqlDateTime.MinValue;
            EC_RIB = 0;
            EC_DateOp = SqlDateTime.MinValue;
            EC_NoCloture = 0;
            EC_ExportRappro = 0;
            // Guid properties are the only non-string ones left null by Initialize; numeric and
            // date properties all receive a concrete value.
            EC_FactureGUID = null;
            EC_DateCloture = SqlDateTime.MinValue;
            cbCreateur = null;
            // Audit-style dates also start at SqlDateTime.MinValue rather than null, like the
            // business dates above.
            cbModification = SqlDateTime.MinValue;
            EC_FactureFile = null;
            cbHashDate = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            // Reset to null together with the other Guid properties EC_FactureGUID, EC_FactureFile
            // and EC_PaymentID.
            cbCreationUser = null;
            EC_PaymentID = null;
            EC_PayNowUrl = null;
            EC_ExtProvenance = 0;
            EC_ExtSequence = 0;
            // The two final numeric properties start at 0, closing the reset with every field
            // assigned once.
            cbHashOrder = 0;
            cbHashVersion = 0;
        }

        #endregion
    }
}
