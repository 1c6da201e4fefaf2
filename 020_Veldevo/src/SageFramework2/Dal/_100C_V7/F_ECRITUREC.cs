/*
 * Holds one row of the F_ECRITUREC table as an object whose properties raise change notifications.
 * Each public property wraps a private field with a setter guard. The guard stores the value and
 * calls OnPropertyChanged with the property's name only when the value differs from the stored
 * one, or when IsInitializing is true. Initialize sets every property back to a fixed default
 * through those same setters, so each reset passes through the guard. The nested ColumnName class
 * keeps the column name strings beside the properties they match, and each constant's text equals
 * a property name.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. It inherits
    /// IsInitializing, OnPropertyChanged and the virtual Initialize from SageObject, and uses
    /// nothing else from it. Every property repeats the same shape: a private lower-case field, a
    /// getter that returns it, and a guarded setter. A new property must copy that shape and add a
    /// line to Initialize and a constant to ColumnName, or it will not be reset with the others.
    /// </summary>
    class F_ECRITUREC : SageFramework2.Dal.Commons.SageObject
    {
        private string jo_num;
        /// <summary>
        /// The getter returns the stored field as it is. The setter compares the old and new
        /// strings with the string == operator, which compares content ordinally and with case.
        /// Setting "AB" over "ab" therefore stores the new text and notifies. Setting null over
        /// null, or "AB" over an equal "AB" built elsewhere, does neither unless IsInitializing is
        /// true.
        /// </summary>
        public string JO_Num
        {
            get
            {
                return jo_num;
            }
            set
            {
                // The guard has two ways through. The first is a real change of value. The second
                // is IsInitializing, which forces the store and the notification even when the
                // value is equal. Without the second way, a reset that writes the value already
                // held would send no notification. Worked case: jo_num holds "J1", IsInitializing
                // is false, and "J1" is assigned. The condition is false || false, so neither the
                // field nor any listener is touched.
                if (((jo_num == value) == false)
                            || (IsInitializing))
                {
                    jo_num = value;
                    // The field is assigned before the notification, so a handler that reads
                    // JO_Num back gets the new value. The name is passed as a literal, not with
                    // nameof, so renaming the property also needs this string changed by hand.
                    OnPropertyChanged("JO_Num");
                }
            }
        }
        
        private int ec_no;
        /// <summary>
        /// The type is a plain int, so EC_No can never be null. A new instance's field starts at 0
        /// before any setter runs.
        /// </summary>
        public int EC_No
        {
            get
            {
                return ec_no;
            }
            set
            {
                // Worked case on a fresh instance with IsInitializing false: ec_no is already 0,
                // so assigning 0 gives (0 == 0) == false, which is false. Nothing is stored and no
                // notification is raised. Assigning 5 instead stores 5 and raises "EC_No" once.
                if (((ec_no == value) == false)
                            || (IsInitializing))
                {
                    ec_no = value;
                    OnPropertyChanged("EC_No");
                }
            }
        }
        
        private Nullable<int> ec_nolink;
        /// <summary>
        /// The type is Nullable&lt;int&gt;, so == is the lifted operator. Null equals null, null
        /// never equals a number, and two numbers compare by value. A field still at null therefore
        /// counts as changed when 0 is assigned, even though 0 is the int default.
        /// </summary>
        public Nullable<int> EC_NoLink
        {
            get
            {
                return ec_nolink;
            }
            set
            {
                // Worked case: ec_nolink is null and 0 is assigned. null == 0 is false, so the
                // guard passes, 0 is stored and "EC_NoLink" is raised. A second assignment of 0
                // then finds 0 == 0 and does nothing unless IsInitializing is true.
                if (((ec_nolink == value) == false)
                            || (IsInitializing))
                {
                    ec_nolink = value;
                    OnPropertyChanged("EC_NoLink");
                }
            }
        }
        
        private DateTime jm_date;
        /// <summary>
        /// The type is a non-nullable DateTime, so JM_Date always holds a date. A new instance's
        /// field is DateTime's default until Initialize or a setter writes it.
        /// </summary>
        public DateTime JM_Date
        {
            get
            {
                return jm_date;
            }
            set
            {
                // DateTime == compares only the tick count and ignores Kind. Two values with the
                // same ticks, one Utc and one Local, are equal here. When IsInitializing is false,
                // such an assignment is skipped and the old Kind stays in the field.
                if (((jm_date == value) == false)
                            || (IsInitializing))
                {
                    jm_date = value;
                    OnPropertyChanged("JM_Date");
                }
            }
        }
        
        private Nullable<short> ec_jour;
        /// <summary>
        /// Nullable&lt;short&gt; is compared with the lifted ==, so null and 0 are different
        /// values. A short property that holds 0 is not the same state as one that holds null.
        /// </summary>
        public Nullable<short> EC_Jour
        {
            get
            {
                return ec_jour;
            }
            set
            {
                if (((ec_jour == value) == false)
                            || (IsInitializing))
                {
                    ec_jour = value;
                    OnPropertyChanged("EC_Jour");
                }
            }
        }
        
        private Nullable<DateTime> ec_date;
        /// <summary>
        /// Nullable&lt;DateTime&gt; adds null to the tick comparison described for JM_Date. Null
        /// against any date counts as a change. Two dates that differ only in Kind still count as
        /// equal and are not stored.
        /// </summary>
        public Nullable<DateTime> EC_Date
        {
            get
            {
                return ec_date;
            }
            set
            {
                if (((ec_date == value) == false)
                            || (IsInitializing))
                {
                    ec_date = value;
                    OnPropertyChanged("EC_Date");
                }
            }
        }
        
        private string ec_piece;
        /// <summary>
        /// The setter is a string with the same ordinal, case-sensitive guard as JO_Num. Initialize
        /// sets this property to null, not to an empty string.
        /// </summary>
        public string EC_Piece
        {
            get
            {
                return ec_piece;
            }
            set
            {
                // Worked case: ec_piece is null and "" is assigned. null == "" is false for
                // strings, so the empty string is stored and "EC_Piece" is raised. Empty and null
                // are kept apart throughout this class.
                if (((ec_piece == value) == false)
                            || (IsInitializing))
                {
                    ec_piece = value;
                    OnPropertyChanged("EC_Piece");
                }
            }
        }
        
        private string ec_refpiece;
        public string EC_RefPiece
        {
            get
            {
                return ec_refpiece;
            }
            set
            {
                if (((ec_refpiece == value) == false)
                            || (IsInitializing))
                {
                    ec_refpiece = value;
                    OnPropertyChanged("EC_RefPiece");
                }
            }
        }
        
        private string ec_tresopiece;
        public string EC_TresoPiece
        {
            get
            {
                return ec_tresopiece;
            }
            set
            {
                if (((ec_tresopiece == value) == false)
                            || (IsInitializing))
                {
                    ec_tresopiece = value;
                    OnPropertyChanged("EC_TresoPiece");
                }
            }
        }
        
        private string cg_num;
        /// <summary>
        /// CG_Num is one of the only two strings that Initialize sets to String.Empty; JO_Num is
        /// the other. After a reset, assigning null here counts as a change, because "" == null is
        /// false.
        /// </summary>
        public string CG_Num
        {
            get
            {
                return cg_num;
            }
            set
            {
                if (((cg_num == value) == false)
                            || (IsInitializing))
                {
                    cg_num = value;
                    OnPropertyChanged("CG_Num");
                }
            }
        }
        
        private string cg_numcont;
        /// <summary>
        /// This property shares the string guard but is reset to null, unlike CG_Num. The two
        /// account strings therefore come back from Initialize in different states.
        /// </summary>
        public string CG_NumCont
        {
            get
            {
                return cg_numcont;
            }
            set
            {
                if (((cg_numcont == value) == false)
                            || (IsInitializing))
                {
                    cg_numcont = value;
                    OnPropertyChanged("CG_NumCont");
                }
            }
        }
        
        private string ct_num;
        /// <summary>
        /// CT_Num is reset to null. Code that tests it after Initialize must expect null rather
        /// than an empty string.
        /// </summary>
        public string CT_Num
        {
            get
            {
                return ct_num;
            }
            set
            {
                if (((ct_num == value) == false)
                            || (IsInitializing))
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");
                }
            }
        }
        
        private string ec_intitule;
        public string EC_Intitule
        {
            get
            {
                return ec_intitule;
            }
            set
            {
                if (((ec_intitule == value) == false)
                            || (IsInitializing))
                {
                    ec_intitule = value;
                    OnPropertyChanged("EC_Intitule");
                }
            }
        }
        
        private Nullable<short> n_reglement;
        /// <summary>
        /// Nullable&lt;short&gt; with a lifted comparison. Initialize gives it 0, not null, so a
        /// reset always leaves a number here.
        /// </summary>
        public Nullable<short> N_Reglement
        {
            get
            {
                return n_reglement;
            }
            set
            {
                if (((n_reglement == value) == false)
                            || (IsInitializing))
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");
                }
            }
        }
        
        private Nullable<DateTime> ec_echeance;
        /// <summary>
        /// This date is nullable, yet Initialize fills it with SqlDateTime.MinValue rather than
        /// null. After a reset it is never null, and a later assignment of null counts as a change.
        /// </summary>
        public Nullable<DateTime> EC_Echeance
        {
            get
            {
                return ec_echeance;
            }
            set
            {
                if (((ec_echeance == value) == false)
                            || (IsInitializing))
                {
                    ec_echeance = value;
                    OnPropertyChanged("EC_Echeance");
                }
            }
        }
        
        private Nullable<decimal> ec_parite;
        /// <summary>
        /// Nullable&lt;decimal&gt; is compared by numeric value, and decimal equality ignores
        /// scale.
        /// </summary>
        public Nullable<decimal> EC_Parite
        {
            get
            {
                return ec_parite;
            }
            set
            {
                // Worked case: ec_parite holds 1.0m and 1.00m is assigned with IsInitializing
                // false. 1.0m == 1.00m is true, so the field keeps 1.0m. Its ToString still gives
                // "1.0" rather than "1.00", and no notification is raised.
                if (((ec_parite == value) == false)
                            || (IsInitializing))
                {
                    ec_parite = value;
                    OnPropertyChanged("EC_Parite");
                }
            }
        }
        
        private Nullable<decimal> ec_quantite;
        /// <summary>
        /// The same value-only decimal comparison as EC_Parite applies. Initialize sets it to
        /// decimal.Zero, so 0m and 0.00m assigned later count as equal to the reset value.
        /// </summary>
        public Nullable<decimal> EC_Quantite
        {
            get
            {
                return ec_quantite;
            }
            set
            {
                if (((ec_quantite == value) == false)
                            || (IsInitializing))
                {
                    ec_quantite = value;
                    OnPropertyChanged("EC_Quantite");
                }
            }
        }
        
        private Nullable<short> n_devise;
        /// <summary>
        /// Nullable&lt;short&gt;, reset to 0 by Initialize. Assigning null afterwards stores it and
        /// notifies, since null never equals 0 under the lifted ==.
        /// </summary>
        public Nullable<short> N_Devise
        {
            get
            {
                return n_devise;
            }
            set
            {
                if (((n_devise == value) == false)
                            || (IsInitializing))
                {
                    n_devise = value;
                    OnPropertyChanged("N_Devise");
                }
            }
        }
        
        private Nullable<short> ec_sens;
        /// <summary>
        /// The guard only compares values and places no limit on the range. Any short, negative
        /// ones included, or null is accepted and stored.
        /// </summary>
        public Nullable<short> EC_Sens
        {
            get
            {
                return ec_sens;
            }
            set
            {
                if (((ec_sens == value) == false)
                            || (IsInitializing))
                {
                    ec_sens = value;
                    OnPropertyChanged("EC_Sens");
                }
            }
        }
        
        private Nullable<decimal> ec_montant;
        /// <summary>
        /// Nullable&lt;decimal&gt;, reset to decimal.Zero. As with EC_Parite, an amount that
        /// differs only in trailing zeros is not stored when IsInitializing is false.
        /// </summary>
        public Nullable<decimal> EC_Montant
        {
            get
            {
                return ec_montant;
            }
            set
            {
                if (((ec_montant == value) == false)
                            || (IsInitializing))
                {
                    ec_montant = value;
                    OnPropertyChanged("EC_Montant");
                }
            }
        }
        
        private Nullable<short> ec_lettre;
        public Nullable<short> EC_Lettre
        {
            get
            {
                return ec_lettre;
            }
            set
            {
                if (((ec_lettre == value) == false)
                            || (IsInitializing))
                {
                    ec_lettre = value;
                    OnPropertyChanged("EC_Lettre");
                }
            }
        }
        
        private string ec_lettrage;
        /// <summary>
        /// A string guarded like JO_Num and reset to null. EC_LettrageQ below has the same shape
        /// and is kept separately.
        /// </summary>
        public string EC_Lettrage
        {
            get
            {
                return ec_lettrage;
            }
            set
            {
                if (((ec_lettrage == value) == false)
                            || (IsInitializing))
                {
                    ec_lettrage = value;
                    OnPropertyChanged("EC_Lettrage");
                }
            }
        }
        
        private Nullable<short> ec_point;
        public Nullable<short> EC_Point
        {
            get
            {
                return ec_point;
            }
            set
            {
                if (((ec_point == value) == false)
                            || (IsInitializing))
                {
                    ec_point = value;
                    OnPropertyChanged("EC_Point");
                }
            }
        }
        
        private string ec_pointage;
        public string EC_Pointage
        {
            get
            {
                return ec_pointage;
            }
            set
            {
                if (((ec_pointage == value) == false)
                            || (IsInitializing))
                {
                    ec_pointage = value;
                    OnPropertyChanged("EC_Pointage");
                }
            }
        }
        
        private Nullable<short> ec_impression;
        /// <summary>
        /// Nullable&lt;short&gt;, reset to 0. The guard stores any short value; nothing in this
        /// class restricts it to a set of codes.
        /// </summary>
        public Nullable<short> EC_Impression
        {
            get
            {
                return ec_impression;
            }
            set
            {
                if (((ec_impression == value) == false)
                            || (IsInitializing))
                {
                    ec_impression = value;
                    OnPropertyChanged("EC_Impression");
                }
            }
        }
        
        private Nullable<short> ec_cloture;
        public Nullable<short> EC_Cloture
        {
            get
            {
                return ec_cloture;
            }
            set
            {
                if (((ec_cloture == value) == false)
                            || (IsInitializing))
                {
                    ec_cloture = value;
                    OnPropertyChanged("EC_Cloture");
                }
            }
        }
        
        private Nullable<short> ec_ctype;
        public Nullable<short> EC_CType
        {
            get
            {
                return ec_ctype;
            }
            set
            {
                if (((ec_ctype == value) == false)
                            || (IsInitializing))
                {
                    ec_ctype = value;
                    OnPropertyChanged("EC_CType");
                }
            }
        }
        
        private Nullable<short> ec_rappel;
        public Nullable<short> EC_Rappel
        {
            get
            {
                return ec_rappel;
            }
            set
            {
                if (((ec_rappel == value) == false)
                            || (IsInitializing))
                {
                    ec_rappel = value;
                    OnPropertyChanged("EC_Rappel");
                }
            }
        }
        
        private string ct_numcont;
        /// <summary>
        /// A string reset to null, in the same way as CT_Num above.
        /// </summary>
        public string CT_NumCont
        {
            get
            {
                return ct_numcont;
            }
            set
            {
                if (((ct_numcont == value) == false)
                            || (IsInitializing))
                {
                    ct_numcont = value;
                    OnPropertyChanged("CT_NumCont");
                }
            }
        }
        
        private Nullable<short> ec_lettreq;
        public Nullable<short> EC_LettreQ
        {
            get
            {
                return ec_lettreq;
            }
            set
            {
                if (((ec_lettreq == value) == false)
                            || (IsInitializing))
                {
                    ec_lettreq = value;
                    OnPropertyChanged("EC_LettreQ");
                }
            }
        }
        
        private string ec_lettrageq;
        public string EC_LettrageQ
        {
            get
            {
                return ec_lettrageq;
            }
            set
            {
                if (((ec_lettrageq == value) == false)
                            || (IsInitializing))
                {
                    ec_lettrageq = value;
                    OnPropertyChanged("EC_LettrageQ");
                }
            }
        }
        
        private Nullable<short> ec_antype;
        public Nullable<short> EC_ANType
        {
            get
            {
                return ec_antype;
            }
            set
            {
                if (((ec_antype == value) == false)
                            || (IsInitializing))
                {
                    ec_antype = value;
                    OnPropertyChanged("EC_ANType");
                }
            }
        }
        
        private Nullable<short> ec_rtype;
        public Nullable<short> EC_RType
        {
            get
            {
                return ec_rtype;
            }
            set
            {
                if (((ec_rtype == value) == false)
                            || (IsInitializing))
                {
                    ec_rtype = value;
                    OnPropertyChanged("EC_RType");
                }
            }
        }
        
        private Nullable<decimal> ec_devise;
        /// <summary>
        /// Despite the name, this is a Nullable&lt;decimal&gt;, not a short like N_Devise. It
        /// follows the scale-ignoring decimal comparison and is reset to decimal.Zero.
        /// </summary>
        public Nullable<decimal> EC_Devise
        {
            get
            {
                return ec_devise;
            }
            set
            {
                if (((ec_devise == value) == false)
                            || (IsInitializing))
                {
                    ec_devise = value;
                    OnPropertyChanged("EC_Devise");
                }
            }
        }
        
        private Nullable<short> ec_remise;
        public Nullable<short> EC_Remise
        {
            get
            {
                return ec_remise;
            }
            set
            {
                if (((ec_remise == value) == false)
                            || (IsInitializing))
                {
                    ec_remise = value;
                    OnPropertyChanged("EC_Remise");
                }
            }
        }
        
        private Nullable<short> ec_exportexpert;
        public Nullable<short> EC_ExportExpert
        {
            get
            {
                return ec_exportexpert;
            }
            set
            {
                if (((ec_exportexpert == value) == false)
                            || (IsInitializing))
                {
                    ec_exportexpert = value;
                    OnPropertyChanged("EC_ExportExpert");
                }
            }
        }
        
        private string ta_code;
        /// <summary>
        /// A string reset to null; it uses the same ordinal guard as the other strings.
        /// </summary>
        public string TA_Code
        {
            get
            {
                return ta_code;
            }
            set
            {
                if (((ta_code == value) == false)
                            || (IsInitializing))
                {
                    ta_code = value;
                    OnPropertyChanged("TA_Code");
                }
            }
        }
        
        private Nullable<short> ec_norme;
        public Nullable<short> EC_Norme
        {
            get
            {
                return ec_norme;
            }
            set
            {
                if (((ec_norme == value) == false)
                            || (IsInitializing))
                {
                    ec_norme = value;
                    OnPropertyChanged("EC_Norme");
                }
            }
        }
        
        private Nullable<short> ta_provenance;
        public Nullable<short> TA_Provenance
        {
            get
            {
                return ta_provenance;
            }
            set
            {
                if (((ta_provenance == value) == false)
                            || (IsInitializing))
                {
                    ta_provenance = value;
                    OnPropertyChanged("TA_Provenance");
                }
            }
        }
        
        private Nullable<short> ec_penaltype;
        public Nullable<short> EC_PenalType
        {
            get
            {
                return ec_penaltype;
            }
            set
            {
                if (((ec_penaltype == value) == false)
                            || (IsInitializing))
                {
                    ec_penaltype = value;
                    OnPropertyChanged("EC_PenalType");
                }
            }
        }
        
        private Nullable<DateTime> ec_datepenal;
        /// <summary>
        /// A nullable date that Initialize fills with SqlDateTime.MinValue. The same applies to
        /// EC_DateRelance and EC_DateRappro that follow.
        /// </summary>
        public Nullable<DateTime> EC_DatePenal
        {
            get
            {
                return ec_datepenal;
            }
            set
            {
                if (((ec_datepenal == value) == false)
                            || (IsInitializing))
                {
                    ec_datepenal = value;
                    OnPropertyChanged("EC_DatePenal");
                }
            }
        }
        
        private Nullable<DateTime> ec_daterelance;
        public Nullable<DateTime> EC_DateRelance
        {
            get
            {
                return ec_daterelance;
            }
            set
            {
                if (((ec_daterelance == value) == false)
                            || (IsInitializing))
                {
                    ec_daterelance = value;
                    OnPropertyChanged("EC_DateRelance");
                }
            }
        }
        
        private Nullable<DateTime> ec_daterappro;
        public Nullable<DateTime> EC_DateRappro
        {
            get
            {
                return ec_daterappro;
            }
            set
            {
                if (((ec_daterappro == value) == false)
                            || (IsInitializing))
                {
                    ec_daterappro = value;
                    OnPropertyChanged("EC_DateRappro");
                }
            }
        }
        
        private string ec_reference;
        public string EC_Reference
        {
            get
            {
                return ec_reference;
            }
            set
            {
                if (((ec_reference == value) == false)
                            || (IsInitializing))
                {
                    ec_reference = value;
                    OnPropertyChanged("EC_Reference");
                }
            }
        }
        
        private Nullable<short> ec_statusregle;
        public Nullable<short> EC_StatusRegle
        {
            get
            {
                return ec_statusregle;
            }
            set
            {
                if (((ec_statusregle == value) == false)
                            || (IsInitializing))
                {
                    ec_statusregle = value;
                    OnPropertyChanged("EC_StatusRegle");
                }
            }
        }
        
        private Nullable<decimal> ec_montantregle;
        /// <summary>
        /// Nullable&lt;decimal&gt; reset to decimal.Zero. Values that are equal except for scale do
        /// not count as a change here.
        /// </summary>
        public Nullable<decimal> EC_MontantRegle
        {
            get
            {
                return ec_montantregle;
            }
            set
            {
                if (((ec_montantregle == value) == false)
                            || (IsInitializing))
                {
                    ec_montantregle = value;
                    OnPropertyChanged("EC_MontantRegle");
                }
            }
        }
        
        private Nullable<DateTime> ec_dateregle;
        public Nullable<DateTime> EC_DateRegle
        {
            get
            {
                return ec_dateregle;
            }
            set
            {
                if (((ec_dateregle == value) == false)
                            || (IsInitializing))
                {
                    ec_dateregle = value;
                    OnPropertyChanged("EC_DateRegle");
                }
            }
        }
        
        private Nullable<int> ec_rib;
        /// <summary>
        /// Nullable&lt;int&gt; reset to 0, compared with the lifted int ==.
        /// </summary>
        public Nullable<int> EC_RIB
        {
            get
            {
                return ec_rib;
            }
            set
            {
                if (((ec_rib == value) == false)
                            || (IsInitializing))
                {
                    ec_rib = value;
                    OnPropertyChanged("EC_RIB");
                }
            }
        }
        
        private Nullable<DateTime> ec_dateop;
        public Nullable<DateTime> EC_DateOp
        {
            get
            {
                return ec_dateop;
            }
            set
            {
                if (((ec_dateop == value) == false)
                            || (IsInitializing))
                {
                    ec_dateop = value;
                    OnPropertyChanged("EC_DateOp");
                }
            }
        }
        
        private Nullable<int> ec_nocloture;
        /// <summary>
        /// Nullable&lt;int&gt; reset to 0, so after Initialize it holds a number rather than null.
        /// </summary>
        public Nullable<int> EC_NoCloture
        {
            get
            {
                return ec_nocloture;
            }
            set
            {
                if (((ec_nocloture == value) == false)
                            || (IsInitializing))
                {
                    ec_nocloture = value;
                    OnPropertyChanged("EC_NoCloture");
                }
            }
        }
        
        private Nullable<short> ec_exportrappro;
        public Nullable<short> EC_ExportRappro
        {
            get
            {
                return ec_exportrappro;
            }
            set
            {
                if (((ec_exportrappro == value) == false)
                            || (IsInitializing))
                {
                    ec_exportrappro = value;
                    OnPropertyChanged("EC_ExportRappro");
                }
            }
        }
        
        private Nullable<Guid> ec_factureguid;
        /// <summary>
        /// Nullable&lt;Guid&gt; compares by the 128-bit value, and null equals only null.
        /// Initialize sets it to null rather than to Guid.Empty, so Guid.Empty assigned later
        /// counts as a change.
        /// </summary>
        public Nullable<Guid> EC_FactureGUID
        {
            get
            {
                return ec_factureguid;
            }
            set
            {
                if (((ec_factureguid == value) == false)
                            || (IsInitializing))
                {
                    ec_factureguid = value;
                    OnPropertyChanged("EC_FactureGUID");
                }
            }
        }
        
        private Nullable<DateTime> ec_datecloture;
        public Nullable<DateTime> EC_DateCloture
        {
            get
            {
                return ec_datecloture;
            }
            set
            {
                if (((ec_datecloture == value) == false)
                            || (IsInitializing))
                {
                    ec_datecloture = value;
                    OnPropertyChanged("EC_DateCloture");
                }
            }
        }
        
        private string cbcreateur;
        /// <summary>
        /// The property name starts in lower case, and the literal passed to OnPropertyChanged
        /// keeps that case exactly. The matching ColumnName constant is spelled the same way.
        /// </summary>
        public string cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (((cbcreateur == value) == false)
                            || (IsInitializing))
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        private Nullable<DateTime> cbmodification;
        /// <summary>
        /// A nullable date that Initialize sets to SqlDateTime.MinValue. Nothing in this class
        /// updates it when other properties change; it is written only like any other property.
        /// </summary>
        public Nullable<DateTime> cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (((cbmodification == value) == false)
                            || (IsInitializing))
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        private Nullable<Guid> ec_facturefile;
        /// <summary>
        /// Nullable&lt;Guid&gt; reset to null, guarded in the same way as EC_FactureGUID.
        /// </summary>
        public Nullable<Guid> EC_FactureFile
        {
            get
            {
                return ec_facturefile;
            }
            set
            {
                if (((ec_facturefile == value) == false)
                            || (IsInitializing))
                {
                    ec_facturefile = value;
                    OnPropertyChanged("EC_FactureFile");
                }
            }
        }
        
        private Nullable<DateTime> cbhashdate;
        /// <summary>
        /// A nullable date reset to SqlDateTime.MinValue, the same as cbCreation that follows.
        /// </summary>
        public Nullable<DateTime> cbHashDate
        {
            get
            {
                return cbhashdate;
            }
            set
            {
                if (((cbhashdate == value) == false)
                            || (IsInitializing))
                {
                    cbhashdate = value;
                    OnPropertyChanged("cbHashDate");
                }
            }
        }
        
        private Nullable<DateTime> cbcreation;
        public Nullable<DateTime> cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if (((cbcreation == value) == false)
                            || (IsInitializing))
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        
        private Nullable<Guid> cbcreationuser;
        /// <summary>
        /// Nullable&lt;Guid&gt; reset to null. It compares by value like the other Guid properties.
        /// </summary>
        public Nullable<Guid> cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                if (((cbcreationuser == value) == false)
                            || (IsInitializing))
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        
        private Nullable<Guid> ec_paymentid;
        public Nullable<Guid> EC_PaymentID
        {
            get
            {
                return ec_paymentid;
            }
            set
            {
                if (((ec_paymentid == value) == false)
                            || (IsInitializing))
                {
                    ec_paymentid = value;
                    OnPropertyChanged("EC_PaymentID");
                }
            }
        }
        
        private string ec_paynowurl;
        /// <summary>
        /// A string reset to null. The setter stores any text without checking its format.
        /// </summary>
        public string EC_PayNowUrl
        {
            get
            {
                return ec_paynowurl;
            }
            set
            {
                if (((ec_paynowurl == value) == false)
                            || (IsInitializing))
                {
                    ec_paynowurl = value;
                    OnPropertyChanged("EC_PayNowUrl");
                }
            }
        }
        
        private Nullable<int> cbhashorder;
        /// <summary>
        /// Nullable&lt;int&gt; reset to 0. cbHashVersion below is a Nullable&lt;short&gt; with the
        /// same 0 reset.
        /// </summary>
        public Nullable<int> cbHashOrder
        {
            get
            {
                return cbhashorder;
            }
            set
            {
                if (((cbhashorder == value) == false)
                            || (IsInitializing))
                {
                    cbhashorder = value;
                    OnPropertyChanged("cbHashOrder");
                }
            }
        }
        
        private Nullable<short> cbhashversion;
        public Nullable<short> cbHashVersion
        {
            get
            {
                return cbhashversion;
            }
            set
            {
                if (((cbhashversion == value) == false)
                            || (IsInitializing))
                {
                    cbhashversion = value;
                    OnPropertyChanged("cbHashVersion");
                }
            }
        }
        
        /// <summary>
        /// Puts every property back to a fixed default by assigning through the public setters, so
        /// each value passes the guard in the order written. If IsInitializing is true, all
        /// assignments store and notify. If it is false, only those that differ from the current
        /// field do. Worked case on a fresh instance: EC_No = 0 finds 0 already held and raises
        /// nothing, while EC_NoLink = 0 finds null and raises "EC_NoLink". Any notifications arrive
        /// in the order of the lines below.
        /// </summary>
        public override void Initialize()
        {
            // Only JO_Num and CG_Num get String.Empty. Every other string property is set to null
            // further down.
            this.JO_Num = System.String.Empty;
            this.EC_No = 0;
            // Nullable numbers are set to 0 or decimal.Zero, not null, throughout this method.
            // Only the Guid properties and the strings other than JO_Num and CG_Num end up null.
            this.EC_NoLink = 0;
            // Both this fully qualified SqlDateTime and the short name used below resolve to the
            // type in Veldevo.SageFramework.Dal.Common, brought in by the using directive. Its
            // MinValue is assigned both to this plain DateTime and to the nullable dates.
            this.JM_Date = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            this.EC_Jour = 0;
            // Nullable date properties get SqlDateTime.MinValue here rather than null. After a
            // reset, none of the date properties reads as null.
            this.EC_Date = SqlDateTime.MinValue;
            // The three piece strings are reset to null. A later assignment of "" therefore counts
            // as a change and notifies.
            this.EC_Piece = null;
            this.EC_RefPiece = null;
            this.EC_TresoPiece = null;
            this.CG_Num = System.String.Empty;
            this.CG_NumCont = null;
            this.CT_Num = null;
            this.EC_Intitule = null;
            this.N_Reglement = 0;
            this.EC_Echeance = SqlDateTime.MinValue;
            // decimal.Zero is the same value as 0m. A later assignment of 0.00m compares equal and
            // keeps this value.
            this.EC_Parite = decimal.Zero;
            this.EC_Quantite = decimal.Zero;
            this.N_Devise = 0;
            this.EC_Sens = 0;
            this.EC_Montant = decimal.Zero;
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
            this.EC_Devise = decimal.Zero;
            this.EC_Remise = 0;
            this.EC_ExportExpert = 0;
            this.TA_Code = null;
            this.EC_Norme = 0;
            this.TA_Provenance = 0;
            this.EC_PenalType = 0;
            this.EC_DatePenal = SqlDateTime.MinValue;
            this.EC_DateRelance = SqlDateTime.MinValue;
            this.EC_DateRappro = SqlDateTime.MinValue;
            this.EC_Reference = null;
            this.EC_StatusRegle = 0;
            this.EC_MontantRegle = decimal.Zero;
            this.EC_DateRegle = SqlDateTime.MinValue;
            this.EC_RIB = 0;
            this.EC_DateOp = SqlDateTime.MinValue;
            this.EC_NoCloture = 0;
            this.EC_ExportRappro = 0;
            // Guid properties are reset to null, not to Guid.Empty; this is the only value type
            // here that Initialize leaves null.
            this.EC_FactureGUID = null;
            this.EC_DateCloture = SqlDateTime.MinValue;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            this.EC_FactureFile = null;
            this.cbHashDate = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
            this.EC_PaymentID = null;
            this.EC_PayNowUrl = null;
            // The two hash counters are reset to 0 like the other numbers. This method writes no
            // hash-related value other than the ones listed here.
            this.cbHashOrder = 0;
            this.cbHashVersion = 0;
        }

        /// <summary>
        /// Column names of F_ECRITUREC, as the repository reads and writes them.
        /// </summary>
        internal static class ColumnName
        {
            /// <summary>
            /// The constants are sorted ordinally, with upper-case names first, so the lower-case
            /// cb entries come last. Each value equals the property name it matches. Because these
            /// are const, their text is copied into every place in the assembly that uses them.
            /// </summary>
            internal const string CG_Num = "CG_Num";
            internal const string CG_NumCont = "CG_NumCont";
            internal const string CT_Num = "CT_Num";
            internal const string CT_NumCont = "CT_NumCont";
            internal const string EC_ANType = "EC_ANType";
            internal const string EC_CType = "EC_CType";
            internal const string EC_Cloture = "EC_Cloture";
            internal const string EC_Date = "EC_Date";
            internal const string EC_DateCloture = "EC_DateCloture";
            internal const string EC_DateOp = "EC_DateOp";
            internal const string EC_DatePenal = "EC_DatePenal";
            internal const string EC_DateRappro = "EC_DateRappro";
            internal const string EC_DateRegle = "EC_DateRegle";
            internal const string EC_DateRelance = "EC_DateRelance";
            internal const string EC_Devise = "EC_Devise";
            internal const string EC_Echeance = "EC_Echeance";
            internal const string EC_ExportExpert = "EC_ExportExpert";
            internal const string EC_ExportRappro = "EC_ExportRappro";
            internal const string EC_FactureFile = "EC_FactureFile";
            internal const string EC_FactureGUID = "EC_FactureGUID";
            internal const string EC_Impression = "EC_Impression";
            internal const string EC_Intitule = "EC_Intitule";
            internal const string EC_Jour = "EC_Jour";
            internal const string EC_Lettrage = "EC_Lettrage";
            internal const string EC_LettrageQ = "EC_LettrageQ";
            internal const string EC_Lettre = "EC_Lettre";
            internal const string EC_LettreQ = "EC_LettreQ";
            internal const string EC_Montant = "EC_Montant";
            internal const string EC_MontantRegle = "EC_MontantRegle";
            internal const string EC_No = "EC_No";
            internal const string EC_NoCloture = "EC_NoCloture";
            internal const string EC_NoLink = "EC_NoLink";
            internal const string EC_Norme = "EC_Norme";
            internal const string EC_Parite = "EC_Parite";
            internal const string EC_PayNowUrl = "EC_PayNowUrl";
            internal const string EC_PaymentID = "EC_PaymentID";
            internal const string EC_PenalType = "EC_PenalType";
            internal const string EC_Piece = "EC_Piece";
            internal const string EC_Point = "EC_Point";
            internal const string EC_Pointage = "EC_Pointage";
            internal const string EC_Quantite = "EC_Quantite";
            internal const string EC_RIB = "EC_RIB";
            internal const string EC_RType = "EC_RType";
            internal const string EC_Rappel = "EC_Rappel";
            internal const string EC_RefPiece = "EC_RefPiece";
            internal const string EC_Reference = "EC_Reference";
            internal const string EC_Remise = "EC_Remise";
            internal const string EC_Sens = "EC_Sens";
            internal const string EC_StatusRegle = "EC_StatusRegle";
            internal const string EC_TresoPiece = "EC_TresoPiece";
            internal const string JM_Date = "JM_Date";
            internal const string JO_Num = "JO_Num";
            internal const string N_Devise = "N_Devise";
            internal const string N_Reglement = "N_Reglement";
            internal const string TA_Code = "TA_Code";
            internal const string TA_Provenance = "TA_Provenance";
            internal const string cbCreateur = "cbCreateur";
            internal const string cbCreation = "cbCreation";
            internal const string cbCreationUser = "cbCreationUser";
            internal const string cbHashDate = "cbHashDate";
            internal const string cbHashOrder = "cbHashOrder";
            internal const string cbHashVersion = "cbHashVersion";
            internal const string cbMarq = "cbMarq";
            /// <summary>
            /// This is the last entry in the ordinal order. A new column constant must go in its
            /// sorted place and carry the exact spelling of its property, because the strings are
            /// compared as written.
            /// </summary>
            internal const string cbModification = "cbModification";
        }
    }
}
