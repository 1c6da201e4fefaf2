/*
 * Holds a flat set of typed values as a change-notifying object. Each private field backs one
 * public property. Each setter stores a new value and calls the inherited OnPropertyChanged with
 * its own property name, but only when the value differs from the stored one or the inherited
 * IsInitializing flag is true. Initialize overrides the base method and resets every property
 * through its setter, in declaration order, so a reset follows the same compare-and-notify rule as
 * any other assignment. Listeners see one notification per property that actually changes, or one
 * per property when IsInitializing is true.
 */
using System;

using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal.Common;


namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// Every property repeats one pattern, so adding a value takes three steps: declare a backing
    /// field, add a property whose setter passes its exact property name to OnPropertyChanged, and
    /// add a default line in Initialize. If the Initialize line is left out, that value keeps
    /// whatever it held before a reset.
    /// </summary>
    internal class F_ECRITUREC : SageObjectV1
    {
        /// <summary>
        /// In this class the backing fields are read and written only through their properties,
        /// including inside Initialize. Assigning a field directly elsewhere would change the value
        /// without any notification.
        /// </summary>
        private string jo_num;
        /// <summary>
        /// ec_no and jm_date are the only non-nullable value-type fields. EC_No can therefore never
        /// report a missing value, and it holds 0 from construction until something assigns it.
        /// </summary>
        private int ec_no;
        /// <summary>
        /// Like the other nullable fields, ec_nolink starts as null at construction, which differs
        /// from the 0 that Initialize later assigns.
        /// </summary>
        private int? ec_nolink;
        /// <summary>
        /// Until it is assigned, jm_date holds default(DateTime), which is DateTime.MinValue, not
        /// the SqlDateTime.MinValue that Initialize uses.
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
        /// The Guid? fields stay null both after construction and after Initialize, so HasValue is
        /// false for them until a caller supplies an identifier.
        /// </summary>
        private Guid? ec_factureguid;
        private DateTime? ec_datecloture;
        private short? ec_statfinexkap;
        private string cbcreateur;
        private DateTime? cbmodification;
        private Guid? ec_facturefile;
        private DateTime? cbhashdate;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private Guid? ec_paymentid;
        private string ec_paynowurl;

        public string JO_Num
        {
            get { return this.jo_num; }
            set
            {
                // The string != operator compares content ordinally. Assigning a different string
                // instance with the same text raises nothing. null and string.Empty compare
                // unequal, so switching between them stores the new value and raises a
                // notification.
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    // This literal is the only link between the property and its notification. If
                    // the property is renamed and the string is not updated, listeners keyed on
                    // the name stop matching.
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        public int EC_No
        {
            get { return this.ec_no; }
            set
            {
                // For the non-nullable int, a plain value comparison decides the branch. Assigning
                // 0 to a fresh object leaves the field unchanged and raises nothing unless
                // IsInitializing is true.
                if (ec_no != value || IsInitializing)
                {
                    ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }

        public int? EC_NoLink
        {
            get { return this.ec_nolink; }
            set
            {
                // The comparison is lifted over int?. Stored null against new 5 is unequal, so 5
                // is stored and raised. Null against null is equal and skipped. Stored 0 against
                // new null is unequal, so the field returns to null and raises.
                if (ec_nolink != value || IsInitializing)
                {
                    ec_nolink = value;
                    OnPropertyChanged("EC_NoLink");
                }
            }
        }

        public DateTime JM_Date
        {
            get { return this.jm_date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Suppose a value has the
                // same ticks as the stored one but a different Kind. The comparison treats it as
                // unchanged, so the field keeps its old Kind and nothing is raised, unless
                // IsInitializing is true.
                if (jm_date != value || IsInitializing)
                {
                    jm_date = value;
                    OnPropertyChanged("JM_Date");
                }
            }
        }

        public short? EC_Jour
        {
            get { return this.ec_jour; }
            set
            {
                if (ec_jour != value || IsInitializing)
                {
                    ec_jour = value;
                    OnPropertyChanged("EC_Jour");
                }
            }
        }

        public DateTime? EC_Date
        {
            get { return this.ec_date; }
            set
            {
                // For DateTime? the tick-only comparison applies when both sides have values. A
                // null on exactly one side always counts as a change, and null on both sides
                // counts as no change.
                if (ec_date != value || IsInitializing)
                {
                    ec_date = value;
                    OnPropertyChanged("EC_Date");
                }
            }
        }

        public string EC_Piece
        {
            get { return this.ec_piece; }
            set
            {
                // The same ordinal string comparison applies here. When IsInitializing is true,
                // even assigning the value already held, including null over null, still raises a
                // notification.
                if (ec_piece != value || IsInitializing)
                {
                    ec_piece = value;
                    OnPropertyChanged("EC_Piece");
                }
            }
        }

        public string EC_RefPiece
        {
            get { return this.ec_refpiece; }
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
            get { return this.ec_tresopiece; }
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
            get { return this.cg_num; }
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
            get { return this.cg_numcont; }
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
            get { return this.ct_num; }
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
            get { return this.ec_intitule; }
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
            get { return this.n_reglement; }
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
            get { return this.ec_echeance; }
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
            get { return this.ec_parite; }
            set
            {
                // decimal equality ignores scale. If 1.5m is stored and 1.50m is assigned, they
                // compare equal, so the field keeps 1.5m and nothing is raised while
                // IsInitializing is false. Code that reads the stored scale sees the first value
                // written.
                if (ec_parite != value || IsInitializing)
                {
                    ec_parite = value;
                    OnPropertyChanged("EC_Parite");
                }
            }
        }

        public decimal? EC_Quantite
        {
            get { return this.ec_quantite; }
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
            get { return this.n_devise; }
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
            get { return this.ec_sens; }
            set
            {
                // The lifted short? comparison works like the int? one. Stored 0 and new 0 are
                // equal and skipped. Stored null and new 0 are unequal, so 0 is stored and raised.
                if (ec_sens != value || IsInitializing)
                {
                    ec_sens = value;
                    OnPropertyChanged("EC_Sens");
                }
            }
        }

        public decimal? EC_Montant
        {
            get { return this.ec_montant; }
            set
            {
                if (ec_montant != value || IsInitializing)
                {
                    // EC_Montant follows the decimal rule above. Replacing 100m with 100.00m keeps
                    // 100m as stored and raises nothing unless IsInitializing is true.
                    ec_montant = value;
                    OnPropertyChanged("EC_Montant");
                }
            }
        }

        public short? EC_Lettre
        {
            get { return this.ec_lettre; }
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
            get { return this.ec_lettrage; }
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
            get { return this.ec_point; }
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
            get { return this.ec_pointage; }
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
            get { return this.ec_impression; }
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
            get { return this.ec_cloture; }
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
            get { return this.ec_ctype; }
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
            get { return this.ec_rappel; }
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
            get { return this.ct_numcont; }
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
            get { return this.ec_lettreq; }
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
            get { return this.ec_lettrageq; }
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
            get { return this.ec_antype; }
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
            get { return this.ec_rtype; }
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
            get { return this.ec_devise; }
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
            get { return this.ec_remise; }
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
            get { return this.ec_exportexpert; }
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
            get { return this.ta_code; }
            set
            {
                // TA_Code is one of the string properties that Initialize resets to null rather
                // than to string.Empty. Readers of this value must handle null after a reset.
                if (ta_code != value || IsInitializing)
                {
                    ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }

        public short? EC_Norme
        {
            get { return this.ec_norme; }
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
            get { return this.ta_provenance; }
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
            get { return this.ec_penaltype; }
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
            get { return this.ec_datepenal; }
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
            get { return this.ec_daterelance; }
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
            get { return this.ec_daterappro; }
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
            get { return this.ec_reference; }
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
            get { return this.ec_statusregle; }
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
            get { return this.ec_montantregle; }
            set
            {
                if (ec_montantregle != value || IsInitializing)
                {
                    // EC_MontantRegle is a decimal? compared with lifted equality. Scale is
                    // ignored when both sides have values, and a null on one side alone is a
                    // change.
                    ec_montantregle = value;
                    OnPropertyChanged("EC_MontantRegle");
                }
            }
        }

        public DateTime? EC_DateRegle
        {
            get { return this.ec_dateregle; }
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
            get { return this.ec_rib; }
            set
            {
                // EC_RIB is an int? that Initialize sets to 0, not null. After a reset, code that
                // tests HasValue finds a value present.
                if (ec_rib != value || IsInitializing)
                {
                    ec_rib = value;
                    OnPropertyChanged("EC_RIB");
                }
            }
        }

        public DateTime? EC_DateOp
        {
            get { return this.ec_dateop; }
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
            get { return this.ec_nocloture; }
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
            get { return this.ec_exportrappro; }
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
            get { return this.ec_factureguid; }
            set
            {
                // Guid? values compare by their full value. Assigning the same Guid again is
                // skipped unless IsInitializing is true, while moving between null and any Guid,
                // including Guid.Empty, counts as a change.
                if (ec_factureguid != value || IsInitializing)
                {
                    ec_factureguid = value;
                    OnPropertyChanged("EC_FactureGUID");
                }
            }
        }

        public DateTime? EC_DateCloture
        {
            get { return this.ec_datecloture; }
            set
            {
                if (ec_datecloture != value || IsInitializing)
                {
                    ec_datecloture = value;
                    OnPropertyChanged("EC_DateCloture");
                }
            }
        }

        public short? EC_StatFinexKap
        {
            get { return this.ec_statfinexkap; }
            set
            {
                if (ec_statfinexkap != value || IsInitializing)
                {
                    ec_statfinexkap = value;
                    OnPropertyChanged("EC_StatFinexKap");
                }
            }
        }

        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    // This property name starts with lowercase cb, and the notification string
                    // keeps that exact casing, so listeners must match cbCreateur as written.
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get { return this.cbmodification; }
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
            get { return this.ec_facturefile; }
            set
            {
                if (ec_facturefile != value || IsInitializing)
                {
                    ec_facturefile = value;
                    OnPropertyChanged("EC_FactureFile");
                }
            }
        }

        public DateTime? cbHashDate
        {
            get { return this.cbhashdate; }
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
            get { return this.cbcreation; }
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
            get { return this.cbcreationuser; }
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
            get { return this.ec_paymentid; }
            set
            {
                if (ec_paymentid != value || IsInitializing)
                {
                    ec_paymentid = value;
                    OnPropertyChanged("EC_PaymentID");
                }
            }
        }

        public string EC_PayNowUrl
        {
            get { return this.ec_paynowurl; }
            set
            {
                // EC_PayNowUrl is the last property declared, and its notification is the last one
                // Initialize can raise.
                if (ec_paynowurl != value || IsInitializing)
                {
                    ec_paynowurl = value;
                    OnPropertyChanged("EC_PayNowUrl");
                }
            }
        }

        /// <summary>
        /// Apply initialization on the DTO by setting default binding member values.
        /// </summary>
        public override void Initialize()
        {
            // Every default goes through its property setter, not the field. For example, on an
            // object fresh from construction, JO_Num moves from null to string.Empty and raises a
            // notification. EC_No moves from 0 to 0 and raises only when IsInitializing is true.
            JO_Num = string.Empty;
            // The casts only fix the literal's type to match each property, so the value stored is
            // the same as a plain 0.
            EC_No = (int)0;
            // Nullable numeric properties get zero rather than null, so after Initialize they all
            // report HasValue as true. On a fresh object, the null-to-0 change raises a
            // notification even without IsInitializing.
            EC_NoLink = (int)0;
            // Both the non-nullable JM_Date and the nullable date properties start from
            // SqlDateTime.MinValue. After a reset, no date property is null, and default(DateTime)
            // no longer appears in jm_date.
            JM_Date = SqlDateTime.MinValue;
            EC_Jour = (short)0;
            EC_Date = SqlDateTime.MinValue;
            // On a fresh object, EC_Piece is already null, so this line raises nothing unless
            // IsInitializing is true. On a reused object that holds text, the text is cleared and
            // a notification is raised.
            EC_Piece = null;
            EC_RefPiece = null;
            EC_TresoPiece = null;
            // CG_Num and JO_Num reset to string.Empty while CT_Num and the other strings reset to
            // null. A check such as value == null gives different answers for these two groups
            // after Initialize.
            CG_Num = string.Empty;
            CG_NumCont = null;
            CT_Num = null;
            EC_Intitule = null;
            N_Reglement = (short)0;
            EC_Echeance = SqlDateTime.MinValue;
            // If EC_Parite already holds a zero with a different scale, such as 0.00m, it compares
            // equal to decimal.Zero. The old zero stays stored and nothing is raised unless
            // IsInitializing is true.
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
            // EC_Devise is a decimal? reset to decimal.Zero, so it is not null after Initialize,
            // unlike the Guid? properties further down.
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
            EC_RIB = (int)0;
            EC_DateOp = SqlDateTime.MinValue;
            EC_NoCloture = (int)0;
            EC_ExportRappro = (short)0;
            // Guid? properties are reset to null. A previously set Guid is cleared and raises a
            // notification, while an already-null one is skipped unless IsInitializing is true.
            EC_FactureGUID = null;
            EC_DateCloture = SqlDateTime.MinValue;
            EC_StatFinexKap = (short)0;
            cbCreateur = null;
            // The cb-prefixed date properties are reset to SqlDateTime.MinValue like the other
            // dates. The cb-prefixed string and Guid properties are reset to null.
            cbModification = SqlDateTime.MinValue;
            EC_FactureFile = null;
            cbHashDate = SqlDateTime.MinValue;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
            EC_PaymentID = null;
            // Initialize only writes values and never reads them, so the order of these
            // assignments does not affect the results. It only sets the sequence in which
            // listeners receive notifications.
            EC_PayNowUrl = null;
        }
    }
}
