/*
 * Holds a flat set of typed values on top of SageObjectV1 and reports each change through the
 * inherited OnPropertyChanged, passing the property's own name. Every property wraps one private
 * field. Its setter writes and notifies only when the new value differs under the type's !=
 * operator, or when the inherited IsInitializing flag is true, in which case it writes and
 * notifies unconditionally. Initialize overrides the base class and pushes a default into every
 * property through those same setters, so resetting produces the same notifications as ordinary
 * edits. No validation, range check or rule linking two properties exists here, so any value of
 * the declared type is accepted.
 */
namespace Veldevo.SageFramework.Dal._100C_V3.Dto
{
    using Veldevo.SageFramework.Dal.Common;
    using System;
    
    /// <summary>
    /// Internal, so only code in the same assembly can create or bind to it. The only observable
    /// behaviour comes from the inherited OnPropertyChanged and IsInitializing; the class adds no
    /// events or state beyond its backing fields.
    /// </summary>
    internal class F_ECRITUREC : SageObjectV1
    {
        /// <summary>
        /// Backing fields, one per property below and declared in the same order. Only the property
        /// setters in this class assign them, so every change after construction passes through the
        /// equality guard and the notification call. Until Initialize or a setter runs, they hold
        /// CLR defaults: null for strings and nullables, 0 for ec_no and DateTime's default for
        /// jm_date.
        /// </summary>
        private string jo_num;
        
        /// <summary>
        /// ec_no is one of only two non-nullable fields, the other being jm_date. It can never hold
        /// null, so readers get 0 rather than null when nothing has been set.
        /// </summary>
        private int ec_no;
        
        private int? ec_nolink;
        
        /// <summary>
        /// Non-nullable, unlike ec_date below, so an unset value reads as DateTime's default rather
        /// than null until Initialize replaces it.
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
        /// This field and ec_facturefile are the only non-string fields that Initialize leaves null
        /// instead of filling with a zero-like value.
        /// </summary>
        private Guid? ec_factureguid;
        
        private DateTime? ec_datecloture;
        
        private short? ec_statfinexkap;
        
        /// <summary>
        /// This field and the two cb fields after it keep a lowercase prefix in their property
        /// names as well, so their notification strings differ in casing from the rest.
        /// </summary>
        private string cbcreateur;
        
        private DateTime? cbmodification;
        
        private Guid? ec_facturefile;
        
        private DateTime? cbhashdate;
        
        /// <summary>
        /// Every property follows this template: the getter returns the field directly, and the
        /// setter guards, writes, then notifies. Strings compare with the string != operator, which
        /// is ordinal and case-sensitive. Changing "ab" to "AB" therefore stores and notifies,
        /// while assigning an equal string held in a different instance does nothing.
        /// </summary>
        public string JO_Num
        {
            get
            {
                return this.jo_num;
            }
            set
            {
                // The equality test runs first, but IsInitializing overrides it. When the flag is
                // true the write and notification happen even for an identical value; when it is
                // false, re-assigning the current value is a silent no-op.
                if ((this.jo_num != value) 
                            || this.IsInitializing)
                {
                    this.jo_num = value;
                    // The field is written before the notification, so a handler that reads JO_Num
                    // sees the new value. The literal must match the property name exactly;
                    // renaming the property without editing this string leaves listeners waiting
                    // on a name that is never raised.
                    this.OnPropertyChanged("JO_Num");
                }
            }
        }
        
        /// <summary>
        /// Plain int equality. A fresh instance already holds 0, so setting 0 while IsInitializing
        /// is false raises nothing, even though nothing has ever been assigned.
        /// </summary>
        public int EC_No
        {
            get
            {
                return this.ec_no;
            }
            set
            {
                if ((this.ec_no != value) 
                            || this.IsInitializing)
                {
                    this.ec_no = value;
                    this.OnPropertyChanged("EC_No");
                }
            }
        }
        
        /// <summary>
        /// Uses the lifted != on int?. Null against null counts as equal, so nothing is written.
        /// Null against 0 counts as different, so going from null to 0 stores and notifies even
        /// though 0 is int's default.
        /// </summary>
        public int? EC_NoLink
        {
            get
            {
                return this.ec_nolink;
            }
            set
            {
                if ((this.ec_nolink != value) 
                            || this.IsInitializing)
                {
                    this.ec_nolink = value;
                    this.OnPropertyChanged("EC_NoLink");
                }
            }
        }
        
        /// <summary>
        /// DateTime != compares ticks only and ignores Kind. Assigning a Utc value with the same
        /// ticks as a stored Local value counts as equal, so the old Kind stays in the field and no
        /// notification is raised.
        /// </summary>
        public DateTime JM_Date
        {
            get
            {
                return this.jm_date;
            }
            set
            {
                if ((this.jm_date != value) 
                            || this.IsInitializing)
                {
                    this.jm_date = value;
                    this.OnPropertyChanged("JM_Date");
                }
            }
        }
        
        public short? EC_Jour
        {
            get
            {
                return this.ec_jour;
            }
            set
            {
                if ((this.ec_jour != value) 
                            || this.IsInitializing)
                {
                    this.ec_jour = value;
                    this.OnPropertyChanged("EC_Jour");
                }
            }
        }
        
        /// <summary>
        /// Uses the same tick comparison as JM_Date, lifted to nullable. Going from null to a date,
        /// or from a date to null, both count as changes and notify.
        /// </summary>
        public DateTime? EC_Date
        {
            get
            {
                return this.ec_date;
            }
            set
            {
                if ((this.ec_date != value) 
                            || this.IsInitializing)
                {
                    this.ec_date = value;
                    this.OnPropertyChanged("EC_Date");
                }
            }
        }
        
        /// <summary>
        /// Initialize sets this property to null, whereas JO_Num and CG_Num get string.Empty. Null
        /// and the empty string differ under !=, so switching between them is treated as a real
        /// change and notifies.
        /// </summary>
        public string EC_Piece
        {
            get
            {
                return this.ec_piece;
            }
            set
            {
                if ((this.ec_piece != value) 
                            || this.IsInitializing)
                {
                    this.ec_piece = value;
                    this.OnPropertyChanged("EC_Piece");
                }
            }
        }
        
        public string EC_RefPiece
        {
            get
            {
                return this.ec_refpiece;
            }
            set
            {
                if ((this.ec_refpiece != value) 
                            || this.IsInitializing)
                {
                    this.ec_refpiece = value;
                    this.OnPropertyChanged("EC_RefPiece");
                }
            }
        }
        
        public string EC_TresoPiece
        {
            get
            {
                return this.ec_tresopiece;
            }
            set
            {
                if ((this.ec_tresopiece != value) 
                            || this.IsInitializing)
                {
                    this.ec_tresopiece = value;
                    this.OnPropertyChanged("EC_TresoPiece");
                }
            }
        }
        
        /// <summary>
        /// Like JO_Num, this property is reset to string.Empty rather than null. Code that checks
        /// for null to detect an unset value will never see null here right after Initialize.
        /// </summary>
        public string CG_Num
        {
            get
            {
                return this.cg_num;
            }
            set
            {
                if ((this.cg_num != value) 
                            || this.IsInitializing)
                {
                    this.cg_num = value;
                    this.OnPropertyChanged("CG_Num");
                }
            }
        }
        
        public string CG_NumCont
        {
            get
            {
                return this.cg_numcont;
            }
            set
            {
                if ((this.cg_numcont != value) 
                            || this.IsInitializing)
                {
                    this.cg_numcont = value;
                    this.OnPropertyChanged("CG_NumCont");
                }
            }
        }
        
        public string CT_Num
        {
            get
            {
                return this.ct_num;
            }
            set
            {
                if ((this.ct_num != value) 
                            || this.IsInitializing)
                {
                    this.ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }
        
        public string EC_Intitule
        {
            get
            {
                return this.ec_intitule;
            }
            set
            {
                if ((this.ec_intitule != value) 
                            || this.IsInitializing)
                {
                    this.ec_intitule = value;
                    this.OnPropertyChanged("EC_Intitule");
                }
            }
        }
        
        /// <summary>
        /// Initialize gives this short? the value 0, not null. A later assignment of null therefore
        /// counts as a change and notifies, which a caller clearing the value should expect.
        /// </summary>
        public short? N_Reglement
        {
            get
            {
                return this.n_reglement;
            }
            set
            {
                if ((this.n_reglement != value) 
                            || this.IsInitializing)
                {
                    this.n_reglement = value;
                    this.OnPropertyChanged("N_Reglement");
                }
            }
        }
        
        /// <summary>
        /// Lifted DateTime? comparison, as in EC_Date. The value Initialize stores is
        /// SqlDateTime.MinValue, so re-assigning that same bound afterwards raises nothing unless
        /// IsInitializing is set.
        /// </summary>
        public DateTime? EC_Echeance
        {
            get
            {
                return this.ec_echeance;
            }
            set
            {
                if ((this.ec_echeance != value) 
                            || this.IsInitializing)
                {
                    this.ec_echeance = value;
                    this.OnPropertyChanged("EC_Echeance");
                }
            }
        }
        
        /// <summary>
        /// decimal != compares numeric value, not scale. With 1.0 stored, assigning 1.00 counts as
        /// equal, so the field keeps 1.0 and nothing notifies. The stored scale stays that of the
        /// earlier value.
        /// </summary>
        public decimal? EC_Parite
        {
            get
            {
                return this.ec_parite;
            }
            set
            {
                if ((this.ec_parite != value) 
                            || this.IsInitializing)
                {
                    this.ec_parite = value;
                    this.OnPropertyChanged("EC_Parite");
                }
            }
        }
        
        /// <summary>
        /// No sign or range rule applies, so negative quantities and zero are stored as given. The
        /// only filter is the value-equality guard shared by every setter.
        /// </summary>
        public decimal? EC_Quantite
        {
            get
            {
                return this.ec_quantite;
            }
            set
            {
                if ((this.ec_quantite != value) 
                            || this.IsInitializing)
                {
                    this.ec_quantite = value;
                    this.OnPropertyChanged("EC_Quantite");
                }
            }
        }
        
        public short? N_Devise
        {
            get
            {
                return this.n_devise;
            }
            set
            {
                if ((this.n_devise != value) 
                            || this.IsInitializing)
                {
                    this.n_devise = value;
                    this.OnPropertyChanged("N_Devise");
                }
            }
        }
        
        /// <summary>
        /// A short? with no restriction to particular values: any short, or null, is accepted and
        /// notified. This class does not tie it to EC_Montant.
        /// </summary>
        public short? EC_Sens
        {
            get
            {
                return this.ec_sens;
            }
            set
            {
                if ((this.ec_sens != value) 
                            || this.IsInitializing)
                {
                    this.ec_sens = value;
                    this.OnPropertyChanged("EC_Sens");
                }
            }
        }
        
        /// <summary>
        /// Any decimal, including negatives, passes the guard. No relation to EC_Sens, EC_Devise or
        /// EC_MontantRegle is enforced; each of these raises its own separate notification.
        /// </summary>
        public decimal? EC_Montant
        {
            get
            {
                return this.ec_montant;
            }
            set
            {
                if ((this.ec_montant != value) 
                            || this.IsInitializing)
                {
                    this.ec_montant = value;
                    this.OnPropertyChanged("EC_Montant");
                }
            }
        }
        
        /// <summary>
        /// EC_Lettre and EC_Lettrage are independent. Setting one never writes or notifies for the
        /// other, so any consistency between them is left to callers.
        /// </summary>
        public short? EC_Lettre
        {
            get
            {
                return this.ec_lettre;
            }
            set
            {
                if ((this.ec_lettre != value) 
                            || this.IsInitializing)
                {
                    this.ec_lettre = value;
                    this.OnPropertyChanged("EC_Lettre");
                }
            }
        }
        
        public string EC_Lettrage
        {
            get
            {
                return this.ec_lettrage;
            }
            set
            {
                if ((this.ec_lettrage != value) 
                            || this.IsInitializing)
                {
                    this.ec_lettrage = value;
                    this.OnPropertyChanged("EC_Lettrage");
                }
            }
        }
        
        /// <summary>
        /// Same independence as EC_Lettre: EC_Point and EC_Pointage change and notify separately,
        /// and Initialize sets this one to 0 and EC_Pointage to null.
        /// </summary>
        public short? EC_Point
        {
            get
            {
                return this.ec_point;
            }
            set
            {
                if ((this.ec_point != value) 
                            || this.IsInitializing)
                {
                    this.ec_point = value;
                    this.OnPropertyChanged("EC_Point");
                }
            }
        }
        
        public string EC_Pointage
        {
            get
            {
                return this.ec_pointage;
            }
            set
            {
                if ((this.ec_pointage != value) 
                            || this.IsInitializing)
                {
                    this.ec_pointage = value;
                    this.OnPropertyChanged("EC_Pointage");
                }
            }
        }
        
        /// <summary>
        /// Initialize sets every short? flag-like property from here through EC_Rappel to 0. Each
        /// one is therefore non-null after a reset, and a check like HasValue cannot tell "reset"
        /// from "set to 0".
        /// </summary>
        public short? EC_Impression
        {
            get
            {
                return this.ec_impression;
            }
            set
            {
                if ((this.ec_impression != value) 
                            || this.IsInitializing)
                {
                    this.ec_impression = value;
                    this.OnPropertyChanged("EC_Impression");
                }
            }
        }
        
        public short? EC_Cloture
        {
            get
            {
                return this.ec_cloture;
            }
            set
            {
                if ((this.ec_cloture != value) 
                            || this.IsInitializing)
                {
                    this.ec_cloture = value;
                    this.OnPropertyChanged("EC_Cloture");
                }
            }
        }
        
        public short? EC_CType
        {
            get
            {
                return this.ec_ctype;
            }
            set
            {
                if ((this.ec_ctype != value) 
                            || this.IsInitializing)
                {
                    this.ec_ctype = value;
                    this.OnPropertyChanged("EC_CType");
                }
            }
        }
        
        public short? EC_Rappel
        {
            get
            {
                return this.ec_rappel;
            }
            set
            {
                if ((this.ec_rappel != value) 
                            || this.IsInitializing)
                {
                    this.ec_rappel = value;
                    this.OnPropertyChanged("EC_Rappel");
                }
            }
        }
        
        /// <summary>
        /// A string reset to null, like CG_NumCont. Null and string.Empty are distinct here, so a
        /// caller normalising empty input should pick one form to avoid spurious change
        /// notifications.
        /// </summary>
        public string CT_NumCont
        {
            get
            {
                return this.ct_numcont;
            }
            set
            {
                if ((this.ct_numcont != value) 
                            || this.IsInitializing)
                {
                    this.ct_numcont = value;
                    this.OnPropertyChanged("CT_NumCont");
                }
            }
        }
        
        /// <summary>
        /// Parallels EC_Lettre and EC_Lettrage but is stored and notified on its own. Changing
        /// EC_Lettre does not touch this property or EC_LettrageQ.
        /// </summary>
        public short? EC_LettreQ
        {
            get
            {
                return this.ec_lettreq;
            }
            set
            {
                if ((this.ec_lettreq != value) 
                            || this.IsInitializing)
                {
                    this.ec_lettreq = value;
                    this.OnPropertyChanged("EC_LettreQ");
                }
            }
        }
        
        public string EC_LettrageQ
        {
            get
            {
                return this.ec_lettrageq;
            }
            set
            {
                if ((this.ec_lettrageq != value) 
                            || this.IsInitializing)
                {
                    this.ec_lettrageq = value;
                    this.OnPropertyChanged("EC_LettrageQ");
                }
            }
        }
        
        public short? EC_ANType
        {
            get
            {
                return this.ec_antype;
            }
            set
            {
                if ((this.ec_antype != value) 
                            || this.IsInitializing)
                {
                    this.ec_antype = value;
                    this.OnPropertyChanged("EC_ANType");
                }
            }
        }
        
        public short? EC_RType
        {
            get
            {
                return this.ec_rtype;
            }
            set
            {
                if ((this.ec_rtype != value) 
                            || this.IsInitializing)
                {
                    this.ec_rtype = value;
                    this.OnPropertyChanged("EC_RType");
                }
            }
        }
        
        /// <summary>
        /// A decimal, unlike N_Devise, which is a short. The two are separate fields with separate
        /// notifications, and Initialize sets both to zero.
        /// </summary>
        public decimal? EC_Devise
        {
            get
            {
                return this.ec_devise;
            }
            set
            {
                if ((this.ec_devise != value) 
                            || this.IsInitializing)
                {
                    this.ec_devise = value;
                    this.OnPropertyChanged("EC_Devise");
                }
            }
        }
        
        public short? EC_Remise
        {
            get
            {
                return this.ec_remise;
            }
            set
            {
                if ((this.ec_remise != value) 
                            || this.IsInitializing)
                {
                    this.ec_remise = value;
                    this.OnPropertyChanged("EC_Remise");
                }
            }
        }
        
        public short? EC_ExportExpert
        {
            get
            {
                return this.ec_exportexpert;
            }
            set
            {
                if ((this.ec_exportexpert != value) 
                            || this.IsInitializing)
                {
                    this.ec_exportexpert = value;
                    this.OnPropertyChanged("EC_ExportExpert");
                }
            }
        }
        
        /// <summary>
        /// String reset to null by Initialize. Comparison is ordinal, so codes differing only in
        /// case or trailing spaces are different values and notify.
        /// </summary>
        public string TA_Code
        {
            get
            {
                return this.ta_code;
            }
            set
            {
                if ((this.ta_code != value) 
                            || this.IsInitializing)
                {
                    this.ta_code = value;
                    this.OnPropertyChanged("TA_Code");
                }
            }
        }
        
        public short? EC_Norme
        {
            get
            {
                return this.ec_norme;
            }
            set
            {
                if ((this.ec_norme != value) 
                            || this.IsInitializing)
                {
                    this.ec_norme = value;
                    this.OnPropertyChanged("EC_Norme");
                }
            }
        }
        
        /// <summary>
        /// This property and TA_Code share a prefix but no logic. Each setter guards and notifies
        /// only for its own field.
        /// </summary>
        public short? TA_Provenance
        {
            get
            {
                return this.ta_provenance;
            }
            set
            {
                if ((this.ta_provenance != value) 
                            || this.IsInitializing)
                {
                    this.ta_provenance = value;
                    this.OnPropertyChanged("TA_Provenance");
                }
            }
        }
        
        public short? EC_PenalType
        {
            get
            {
                return this.ec_penaltype;
            }
            set
            {
                if ((this.ec_penaltype != value) 
                            || this.IsInitializing)
                {
                    this.ec_penaltype = value;
                    this.OnPropertyChanged("EC_PenalType");
                }
            }
        }
        
        /// <summary>
        /// The DateTime? properties from here through EC_DateRappro are all reset to
        /// SqlDateTime.MinValue, not null. Code testing for "no date" must compare against that
        /// bound rather than checking HasValue.
        /// </summary>
        public DateTime? EC_DatePenal
        {
            get
            {
                return this.ec_datepenal;
            }
            set
            {
                if ((this.ec_datepenal != value) 
                            || this.IsInitializing)
                {
                    this.ec_datepenal = value;
                    this.OnPropertyChanged("EC_DatePenal");
                }
            }
        }
        
        public DateTime? EC_DateRelance
        {
            get
            {
                return this.ec_daterelance;
            }
            set
            {
                if ((this.ec_daterelance != value) 
                            || this.IsInitializing)
                {
                    this.ec_daterelance = value;
                    this.OnPropertyChanged("EC_DateRelance");
                }
            }
        }
        
        public DateTime? EC_DateRappro
        {
            get
            {
                return this.ec_daterappro;
            }
            set
            {
                if ((this.ec_daterappro != value) 
                            || this.IsInitializing)
                {
                    this.ec_daterappro = value;
                    this.OnPropertyChanged("EC_DateRappro");
                }
            }
        }
        
        /// <summary>
        /// String reset to null. Being a plain auto-guarded property, it accepts strings of any
        /// length; nothing here enforces a maximum size.
        /// </summary>
        public string EC_Reference
        {
            get
            {
                return this.ec_reference;
            }
            set
            {
                if ((this.ec_reference != value) 
                            || this.IsInitializing)
                {
                    this.ec_reference = value;
                    this.OnPropertyChanged("EC_Reference");
                }
            }
        }
        
        public short? EC_StatusRegle
        {
            get
            {
                return this.ec_statusregle;
            }
            set
            {
                if ((this.ec_statusregle != value) 
                            || this.IsInitializing)
                {
                    this.ec_statusregle = value;
                    this.OnPropertyChanged("EC_StatusRegle");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of EC_Montant. The class neither compares nor limits one against
        /// the other, and Initialize sets both to zero.
        /// </summary>
        public decimal? EC_MontantRegle
        {
            get
            {
                return this.ec_montantregle;
            }
            set
            {
                if ((this.ec_montantregle != value) 
                            || this.IsInitializing)
                {
                    this.ec_montantregle = value;
                    this.OnPropertyChanged("EC_MontantRegle");
                }
            }
        }
        
        public DateTime? EC_DateRegle
        {
            get
            {
                return this.ec_dateregle;
            }
            set
            {
                if ((this.ec_dateregle != value) 
                            || this.IsInitializing)
                {
                    this.ec_dateregle = value;
                    this.OnPropertyChanged("EC_DateRegle");
                }
            }
        }
        
        /// <summary>
        /// int? reset to 0, like EC_NoLink and EC_NoCloture. Because 0 is a value and not null, a
        /// lookup keyed on this property sees 0 after Initialize.
        /// </summary>
        public int? EC_RIB
        {
            get
            {
                return this.ec_rib;
            }
            set
            {
                if ((this.ec_rib != value) 
                            || this.IsInitializing)
                {
                    this.ec_rib = value;
                    this.OnPropertyChanged("EC_RIB");
                }
            }
        }
        
        public DateTime? EC_DateOp
        {
            get
            {
                return this.ec_dateop;
            }
            set
            {
                if ((this.ec_dateop != value) 
                            || this.IsInitializing)
                {
                    this.ec_dateop = value;
                    this.OnPropertyChanged("EC_DateOp");
                }
            }
        }
        
        /// <summary>
        /// Another int? that Initialize sets to 0. Going from 0 back to null is a change under the
        /// lifted != and raises a notification.
        /// </summary>
        public int? EC_NoCloture
        {
            get
            {
                return this.ec_nocloture;
            }
            set
            {
                if ((this.ec_nocloture != value) 
                            || this.IsInitializing)
                {
                    this.ec_nocloture = value;
                    this.OnPropertyChanged("EC_NoCloture");
                }
            }
        }
        
        public short? EC_ExportRappro
        {
            get
            {
                return this.ec_exportrappro;
            }
            set
            {
                if ((this.ec_exportrappro != value) 
                            || this.IsInitializing)
                {
                    this.ec_exportrappro = value;
                    this.OnPropertyChanged("EC_ExportRappro");
                }
            }
        }
        
        /// <summary>
        /// Guid? equality compares the full value. Initialize leaves this property null, and
        /// assigning Guid.Empty afterwards counts as a change, because null and Guid.Empty differ
        /// under the lifted operator.
        /// </summary>
        public Guid? EC_FactureGUID
        {
            get
            {
                return this.ec_factureguid;
            }
            set
            {
                if ((this.ec_factureguid != value) 
                            || this.IsInitializing)
                {
                    this.ec_factureguid = value;
                    this.OnPropertyChanged("EC_FactureGUID");
                }
            }
        }
        
        /// <summary>
        /// Reset to SqlDateTime.MinValue like the other nullable dates. Its equality guard uses
        /// ticks, so the same instant with a different Kind is not re-stored.
        /// </summary>
        public DateTime? EC_DateCloture
        {
            get
            {
                return this.ec_datecloture;
            }
            set
            {
                if ((this.ec_datecloture != value) 
                            || this.IsInitializing)
                {
                    this.ec_datecloture = value;
                    this.OnPropertyChanged("EC_DateCloture");
                }
            }
        }
        
        public short? EC_StatFinexKap
        {
            get
            {
                return this.ec_statfinexkap;
            }
            set
            {
                if ((this.ec_statfinexkap != value) 
                            || this.IsInitializing)
                {
                    this.ec_statfinexkap = value;
                    this.OnPropertyChanged("EC_StatFinexKap");
                }
            }
        }
        
        /// <summary>
        /// The notification name keeps the lowercase cb prefix exactly as the property is spelled.
        /// Listeners that match names case-sensitively must use it verbatim.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if ((this.cbcreateur != value) 
                            || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        /// <summary>
        /// The only property whose Initialize default comes from SqlSmallDateTime.MinValue instead
        /// of SqlDateTime.MinValue.
        /// </summary>
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if ((this.cbmodification != value) 
                            || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        
        /// <summary>
        /// Second Guid? property. Like EC_FactureGUID, it is left null by Initialize and is not
        /// linked to it by any code here.
        /// </summary>
        public Guid? EC_FactureFile
        {
            get
            {
                return this.ec_facturefile;
            }
            set
            {
                if ((this.ec_facturefile != value) 
                            || this.IsInitializing)
                {
                    this.ec_facturefile = value;
                    this.OnPropertyChanged("EC_FactureFile");
                }
            }
        }
        
        /// <summary>
        /// Nullable like cbModification, but Initialize sets it from SqlDateTime.MinValue, so the
        /// two cb date properties do not share a reset value.
        /// </summary>
        public DateTime? cbHashDate
        {
            get
            {
                return this.cbhashdate;
            }
            set
            {
                if ((this.cbhashdate != value) 
                            || this.IsInitializing)
                {
                    this.cbhashdate = value;
                    this.OnPropertyChanged("cbHashDate");
                }
            }
        }
        
        /// <summary>
        /// Resets every property to a fixed default by assigning through the setters rather than
        /// the fields, so each change can notify. Whether it does depends on IsInitializing. With
        /// the flag false and a fresh instance, EC_No set to 0 raises nothing because it already
        /// holds 0, while JO_Num going from null to string.Empty does raise. Assignments run in
        /// declaration order, so listeners see the notifications in that order.
        /// </summary>
        public override void Initialize()
        {
            // JO_Num and CG_Num are the only strings set to string.Empty; every other string
            // property is set to null.
            this.JO_Num = string.Empty;
            this.EC_No = 0;
            // Nullable numbers get zero rather than null. After Initialize, every int?, short? and
            // decimal? property here has HasValue true.
            this.EC_NoLink = new int?(0);
            // JM_Date takes SqlDateTime.MinValue directly, while the nullable dates wrap it in
            // DateTime?. Which instant that is comes from SqlDateTime, not from this class.
            this.JM_Date = SqlDateTime.MinValue;
            this.EC_Jour = new short?(((short)(0)));
            // No date property is left null by Initialize. A caller that detects an unset date by
            // HasValue will always see true and has to compare against the minimum bound instead.
            this.EC_Date = new DateTime?(SqlDateTime.MinValue);
            this.EC_Piece = null;
            this.EC_RefPiece = null;
            this.EC_TresoPiece = null;
            this.CG_Num = string.Empty;
            this.CG_NumCont = null;
            this.CT_Num = null;
            this.EC_Intitule = null;
            this.N_Reglement = new short?(((short)(0)));
            this.EC_Echeance = new DateTime?(SqlDateTime.MinValue);
            this.EC_Parite = new decimal?(decimal.Zero);
            this.EC_Quantite = new decimal?(decimal.Zero);
            this.N_Devise = new short?(((short)(0)));
            this.EC_Sens = new short?(((short)(0)));
            this.EC_Montant = new decimal?(decimal.Zero);
            this.EC_Lettre = new short?(((short)(0)));
            this.EC_Lettrage = null;
            this.EC_Point = new short?(((short)(0)));
            this.EC_Pointage = null;
            this.EC_Impression = new short?(((short)(0)));
            this.EC_Cloture = new short?(((short)(0)));
            this.EC_CType = new short?(((short)(0)));
            this.EC_Rappel = new short?(((short)(0)));
            this.CT_NumCont = null;
            this.EC_LettreQ = new short?(((short)(0)));
            this.EC_LettrageQ = null;
            this.EC_ANType = new short?(((short)(0)));
            this.EC_RType = new short?(((short)(0)));
            this.EC_Devise = new decimal?(decimal.Zero);
            this.EC_Remise = new short?(((short)(0)));
            this.EC_ExportExpert = new short?(((short)(0)));
            this.TA_Code = null;
            this.EC_Norme = new short?(((short)(0)));
            this.TA_Provenance = new short?(((short)(0)));
            this.EC_PenalType = new short?(((short)(0)));
            this.EC_DatePenal = new DateTime?(SqlDateTime.MinValue);
            this.EC_DateRelance = new DateTime?(SqlDateTime.MinValue);
            this.EC_DateRappro = new DateTime?(SqlDateTime.MinValue);
            this.EC_Reference = null;
            this.EC_StatusRegle = new short?(((short)(0)));
            this.EC_MontantRegle = new decimal?(decimal.Zero);
            this.EC_DateRegle = new DateTime?(SqlDateTime.MinValue);
            this.EC_RIB = new int?(0);
            this.EC_DateOp = new DateTime?(SqlDateTime.MinValue);
            this.EC_NoCloture = new int?(0);
            this.EC_ExportRappro = new short?(((short)(0)));
            // The two Guid? properties are the only non-string properties left null after a reset.
            this.EC_FactureGUID = null;
            this.EC_DateCloture = new DateTime?(SqlDateTime.MinValue);
            this.EC_StatFinexKap = new short?(((short)(0)));
            this.cbCreateur = null;
            // To match the value stored here by Initialize, compare with
            // SqlSmallDateTime.MinValue, not the SqlDateTime bound used by the other dates.
            this.cbModification = new DateTime?(SqlSmallDateTime.MinValue);
            this.EC_FactureFile = null;
            // Last assignment. Once it returns, every property has been written once, in
            // declaration order.
            this.cbHashDate = new DateTime?(SqlDateTime.MinValue);
        }
    }
}
