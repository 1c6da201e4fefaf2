/*
 * Holds one flat record of scalar values as a change-notifying object built on the inherited
 * SageObject base. Each private field is wrapped by a property whose setter stores a new value and
 * passes the property's own name to the inherited OnPropertyChanged. It does so only when the
 * value differs from the stored one or while the inherited IsInitializing flag is true. Most
 * values come in groups of ten slots numbered 01 to 10, each slot a separate field and property
 * rather than an array element. Initialize resets every member, including the inherited cbMarq,
 * through these same setters, so a reset raises the same notifications as any other assignment.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework;

namespace SageFramework2.Dal._100C_V9
{
    /// <summary>
    /// Before Initialize runs, the fields hold the language defaults: zero for EC_No and null for
    /// every other member. Initialize replaces these with its own values, for example zero instead
    /// of null for the nullable numbers. Code that tests HasValue sees different results before and
    /// after that call. The class is internal, so it can only be used from inside its own assembly.
    /// </summary>
    internal class F_REGTAXE: SageObject
    {
                            #region Private Members
        /// <summary>
        /// The only numeric member that cannot be null. It reads zero both before and after
        /// Initialize, so zero cannot tell a reset record from a fresh one.
        /// </summary>
        private System.Int32 ec_no;
        /// <summary>
        /// Nullable, so three states can occur: null before Initialize, zero after it, and any
        /// stored number. The setter's lifted comparison keeps null and zero apart.
        /// </summary>
        private System.Nullable<System.Int32> rt_no;
        /// <summary>
        /// A nullable 16-bit slot. Values outside -32768..32767 cannot be stored, and callers
        /// holding an int must cast it, which throws or wraps depending on the checked context.
        /// </summary>
        private System.Nullable<System.Int16> rt_type;
        /// <summary>
        /// Initialize resets this to SqlDateTime.MinValue rather than null. After a reset, code
        /// looking for an unset date has to test for that value as well as for null.
        /// </summary>
        private System.Nullable<System.DateTime> rt_datereg;
        /// <summary>
        /// Reset the same way as the field above, with the same sentinel rather than null.
        /// </summary>
        private System.Nullable<System.DateTime> rt_datepiece;
        /// <summary>
        /// Reset to null, not to an empty string. The setter's string comparison treats null and ""
        /// as different, so either one replacing the other raises a notification.
        /// </summary>
        private System.String ct_num;
        /// <summary>
        /// First of ten nullable Int16 slots numbered 01 to 10. There is no indexer over them, so
        /// code that chooses a slot by number must name the matching property itself.
        /// </summary>
        private System.Nullable<System.Int16> ta_provenance01;
        private System.Nullable<System.Int16> ta_provenance02;
        private System.Nullable<System.Int16> ta_provenance03;
        private System.Nullable<System.Int16> ta_provenance04;
        private System.Nullable<System.Int16> ta_provenance05;
        private System.Nullable<System.Int16> ta_provenance06;
        private System.Nullable<System.Int16> ta_provenance07;
        private System.Nullable<System.Int16> ta_provenance08;
        private System.Nullable<System.Int16> ta_provenance09;
        private System.Nullable<System.Int16> ta_provenance10;
        /// <summary>
        /// Ten string slots, each reset to null by Initialize. Nothing here checks that slots are
        /// filled in order, so any slot may be null while a later one holds text.
        /// </summary>
        private System.String cg_num01;
        private System.String cg_num02;
        private System.String cg_num03;
        private System.String cg_num04;
        private System.String cg_num05;
        private System.String cg_num06;
        private System.String cg_num07;
        private System.String cg_num08;
        private System.String cg_num09;
        private System.String cg_num10;
        /// <summary>
        /// Ten nullable Int16 slots laid out like the group above, each reset to zero.
        /// </summary>
        private System.Nullable<System.Int16> ta_ttaux01;
        private System.Nullable<System.Int16> ta_ttaux02;
        private System.Nullable<System.Int16> ta_ttaux03;
        private System.Nullable<System.Int16> ta_ttaux04;
        private System.Nullable<System.Int16> ta_ttaux05;
        private System.Nullable<System.Int16> ta_ttaux06;
        private System.Nullable<System.Int16> ta_ttaux07;
        private System.Nullable<System.Int16> ta_ttaux08;
        private System.Nullable<System.Int16> ta_ttaux09;
        private System.Nullable<System.Int16> ta_ttaux10;
        /// <summary>
        /// Ten nullable decimal slots. Decimal equality ignores scale, which affects when the
        /// setters below raise notifications.
        /// </summary>
        private System.Nullable<System.Decimal> ta_taux01;
        private System.Nullable<System.Decimal> ta_taux02;
        private System.Nullable<System.Decimal> ta_taux03;
        private System.Nullable<System.Decimal> ta_taux04;
        private System.Nullable<System.Decimal> ta_taux05;
        private System.Nullable<System.Decimal> ta_taux06;
        private System.Nullable<System.Decimal> ta_taux07;
        private System.Nullable<System.Decimal> ta_taux08;
        private System.Nullable<System.Decimal> ta_taux09;
        private System.Nullable<System.Decimal> ta_taux10;
        /// <summary>
        /// Ten nullable decimal slots, each reset to zero by Initialize.
        /// </summary>
        private System.Nullable<System.Decimal> rt_base01;
        private System.Nullable<System.Decimal> rt_base02;
        private System.Nullable<System.Decimal> rt_base03;
        private System.Nullable<System.Decimal> rt_base04;
        private System.Nullable<System.Decimal> rt_base05;
        private System.Nullable<System.Decimal> rt_base06;
        private System.Nullable<System.Decimal> rt_base07;
        private System.Nullable<System.Decimal> rt_base08;
        private System.Nullable<System.Decimal> rt_base09;
        private System.Nullable<System.Decimal> rt_base10;
        /// <summary>
        /// A further group of ten nullable decimals, reset to zero like the two groups before it.
        /// </summary>
        private System.Nullable<System.Decimal> rt_montant01;
        private System.Nullable<System.Decimal> rt_montant02;
        private System.Nullable<System.Decimal> rt_montant03;
        private System.Nullable<System.Decimal> rt_montant04;
        private System.Nullable<System.Decimal> rt_montant05;
        private System.Nullable<System.Decimal> rt_montant06;
        private System.Nullable<System.Decimal> rt_montant07;
        private System.Nullable<System.Decimal> rt_montant08;
        private System.Nullable<System.Decimal> rt_montant09;
        private System.Nullable<System.Decimal> rt_montant10;
        /// <summary>
        /// Ten string slots reset to null. This group, CG_Num and CT_Num are the strings that
        /// Initialize clears.
        /// </summary>
        private System.String ta_code01;
        private System.String ta_code02;
        private System.String ta_code03;
        private System.String ta_code04;
        private System.String ta_code05;
        private System.String ta_code06;
        private System.String ta_code07;
        private System.String ta_code08;
        private System.String ta_code09;
        private System.String ta_code10;
        /// <summary>
        /// A nullable date that Initialize sets to the SqlDateTime.MinValue sentinel, like the
        /// other dates in this record.
        /// </summary>
        private System.Nullable<System.DateTime> jm_date;
        /// <summary>
        /// Held as text, not as a number. Change checks compare characters, so replacing "1" with
        /// "01" counts as a change and raises a notification.
        /// </summary>
        private System.String rt_nbfactures;
        /// <summary>
        /// A nullable Int16 reset to zero, outside the numbered groups.
        /// </summary>
        private System.Nullable<System.Int16> rt_typetransac;
        /// <summary>
        /// This field and the next are separate strings. No code here relates one to the other or
        /// checks their order.
        /// </summary>
        private System.String rt_numerode;
        private System.String rt_numeroa;
        private System.String rt_facturerectif;
        private System.String rt_motif;
        /// <summary>
        /// The first of the cb-prefixed members. Their properties start with lower-case "cb", and
        /// the names passed to OnPropertyChanged keep that exact casing.
        /// </summary>
        private System.String cbcreateur;
        /// <summary>
        /// Like cbcreation below, this nullable date is reset to the SqlDateTime.MinValue sentinel
        /// and not to null.
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;
        private System.Nullable<System.DateTime> cbcreation;
        /// <summary>
        /// The only non-string member that Initialize sets to null. A reset record therefore
        /// reports HasValue false here, but true for its dates and numbers.
        /// </summary>
        private System.Nullable<System.Guid> cbcreationuser;
        /// <summary>
        /// Ten nullable Int16 slots, each reset to zero. Together with the fields before them, they
        /// are the state that every setter and Initialize act on.
        /// </summary>
        private System.Nullable<System.Int16> rt_typeligne01;
        private System.Nullable<System.Int16> rt_typeligne02;
        private System.Nullable<System.Int16> rt_typeligne03;
        private System.Nullable<System.Int16> rt_typeligne04;
        private System.Nullable<System.Int16> rt_typeligne05;
        private System.Nullable<System.Int16> rt_typeligne06;
        private System.Nullable<System.Int16> rt_typeligne07;
        private System.Nullable<System.Int16> rt_typeligne08;
        private System.Nullable<System.Int16> rt_typeligne09;
        private System.Nullable<System.Int16> rt_typeligne10;
        #endregion

        #region Public Members

        #region Flags property
        #endregion

        #region Properties
        /// <summary>
        /// Each property in this class follows the same shape. The getter returns the field
        /// directly. The setter compares, assigns, then notifies, and it does no range or format
        /// checks on the value.
        /// </summary>
        public System.Int32 EC_No
        {
            get
            {
                return ec_no;
            }
            set
            {
                // The right side of || is read only when the values are equal. For example, with 7
                // stored, setting 7 changes nothing and raises nothing, unless IsInitializing is
                // true. In that case the field is rewritten and the notification is raised anyway.
                if (ec_no != value || this.IsInitializing)
                {
                    // The field is assigned before OnPropertyChanged is called. A handler that
                    // reads EC_No back therefore already sees the new value.
                    ec_no = value;
                    // The string must match the property name exactly, including case. A
                    // mismatched name would announce a change under a name that no property in
                    // this class has.
                    this.OnPropertyChanged("EC_No");
                }
            }
        }

        public System.Nullable<System.Int32> RT_No
        {
            get
            {
                return rt_no;
            }
            set
            {
                // Nullable comparison is lifted. With 0 stored, setting null gives 0 != null,
                // which is true, so a notification fires. With null stored, setting null compares
                // two nulls as equal, so nothing fires.
                if (rt_no != value || this.IsInitializing)
                {
                    rt_no = value;
                    this.OnPropertyChanged("RT_No");
                }
            }
        }

        public System.Nullable<System.Int16> RT_Type
        {
            get
            {
                return rt_type;
            }
            set
            {
                // Same guard as above for a nullable Int16. Setting a short equal to the stored
                // one is ignored unless IsInitializing is true.
                if (rt_type != value || this.IsInitializing)
                {
                    rt_type = value;
                    this.OnPropertyChanged("RT_Type");
                }
            }
        }

        public System.Nullable<System.DateTime> RT_DateReg
        {
            get
            {
                return rt_datereg;
            }
            set
            {
                // DateTime equality compares only the tick count, not Kind. Replacing a Local
                // value with a Utc value that has the same ticks is treated as no change, so the
                // stored Kind stays as it was.
                if (rt_datereg != value || this.IsInitializing)
                {
                    rt_datereg = value;
                    this.OnPropertyChanged("RT_DateReg");
                }
            }
        }

        public System.Nullable<System.DateTime> RT_DatePiece
        {
            get
            {
                return rt_datepiece;
            }
            set
            {
                // Uses the same tick-only comparison as RT_DateReg, so two dates that differ only
                // in Kind are treated as equal and no notification fires.
                if (rt_datepiece != value || this.IsInitializing)
                {
                    rt_datepiece = value;
                    this.OnPropertyChanged("RT_DatePiece");
                }
            }
        }

        public System.String CT_Num
        {
            get
            {
                return ct_num;
            }
            set
            {
                // String != compares characters, not references. For example, replacing "A1" with
                // a different string object holding "A1" raises nothing, but "A1" to "a1" does,
                // because the comparison is case-sensitive.
                if (ct_num != value || this.IsInitializing)
                {
                    ct_num = value;
                    this.OnPropertyChanged("CT_Num");
                }
            }
        }

        /// <summary>
        /// First setter in the Provenance group. Each slot raises its own name, so a listener sees
        /// "TA_Provenance01", not a name for the group.
        /// </summary>
        public System.Nullable<System.Int16> TA_Provenance01
        {
            get
            {
                return ta_provenance01;
            }
            set
            {
                // Like RT_Type, a null-to-zero or zero-to-null switch counts as a change here.
                if (ta_provenance01 != value || this.IsInitializing)
                {
                    ta_provenance01 = value;
                    this.OnPropertyChanged("TA_Provenance01");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance02
        {
            get
            {
                return ta_provenance02;
            }
            set
            {
                if (ta_provenance02 != value || this.IsInitializing)
                {
                    ta_provenance02 = value;
                    this.OnPropertyChanged("TA_Provenance02");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance03
        {
            get
            {
                return ta_provenance03;
            }
            set
            {
                if (ta_provenance03 != value || this.IsInitializing)
                {
                    ta_provenance03 = value;
                    this.OnPropertyChanged("TA_Provenance03");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance04
        {
            get
            {
                return ta_provenance04;
            }
            set
            {
                if (ta_provenance04 != value || this.IsInitializing)
                {
                    ta_provenance04 = value;
                    this.OnPropertyChanged("TA_Provenance04");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance05
        {
            get
            {
                return ta_provenance05;
            }
            set
            {
                if (ta_provenance05 != value || this.IsInitializing)
                {
                    ta_provenance05 = value;
                    this.OnPropertyChanged("TA_Provenance05");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance06
        {
            get
            {
                return ta_provenance06;
            }
            set
            {
                if (ta_provenance06 != value || this.IsInitializing)
                {
                    ta_provenance06 = value;
                    this.OnPropertyChanged("TA_Provenance06");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance07
        {
            get
            {
                return ta_provenance07;
            }
            set
            {
                if (ta_provenance07 != value || this.IsInitializing)
                {
                    ta_provenance07 = value;
                    this.OnPropertyChanged("TA_Provenance07");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance08
        {
            get
            {
                return ta_provenance08;
            }
            set
            {
                if (ta_provenance08 != value || this.IsInitializing)
                {
                    ta_provenance08 = value;
                    this.OnPropertyChanged("TA_Provenance08");
                }
            }
        }

        public System.Nullable<System.Int16> TA_Provenance09
        {
            get
            {
                return ta_provenance09;
            }
            set
            {
                if (ta_provenance09 != value || this.IsInitializing)
                {
                    ta_provenance09 = value;
                    this.OnPropertyChanged("TA_Provenance09");
                }
            }
        }

        /// <summary>
        /// Last Provenance slot. Adding an eleventh slot would need a field, a property with its
        /// own notification name, and a line in Initialize, because no loop covers the group.
        /// </summary>
        public System.Nullable<System.Int16> TA_Provenance10
        {
            get
            {
                return ta_provenance10;
            }
            set
            {
                if (ta_provenance10 != value || this.IsInitializing)
                {
                    ta_provenance10 = value;
                    this.OnPropertyChanged("TA_Provenance10");
                }
            }
        }

        /// <summary>
        /// First CG_Num slot. It takes any string, including empty or whitespace, without trimming
        /// it.
        /// </summary>
        public System.String CG_Num01
        {
            get
            {
                return cg_num01;
            }
            set
            {
                // A stored null replaced by "" counts as a change and notifies, and so does ""
                // replaced by null.
                if (cg_num01 != value || this.IsInitializing)
                {
                    cg_num01 = value;
                    this.OnPropertyChanged("CG_Num01");
                }
            }
        }

        public System.String CG_Num02
        {
            get
            {
                return cg_num02;
            }
            set
            {
                if (cg_num02 != value || this.IsInitializing)
                {
                    cg_num02 = value;
                    this.OnPropertyChanged("CG_Num02");
                }
            }
        }

        public System.String CG_Num03
        {
            get
            {
                return cg_num03;
            }
            set
            {
                if (cg_num03 != value || this.IsInitializing)
                {
                    cg_num03 = value;
                    this.OnPropertyChanged("CG_Num03");
                }
            }
        }

        public System.String CG_Num04
        {
            get
            {
                return cg_num04;
            }
            set
            {
                if (cg_num04 != value || this.IsInitializing)
                {
                    cg_num04 = value;
                    this.OnPropertyChanged("CG_Num04");
                }
            }
        }

        public System.String CG_Num05
        {
            get
            {
                return cg_num05;
            }
            set
            {
                if (cg_num05 != value || this.IsInitializing)
                {
                    cg_num05 = value;
                    this.OnPropertyChanged("CG_Num05");
                }
            }
        }

        public System.String CG_Num06
        {
            get
            {
                return cg_num06;
            }
            set
            {
                if (cg_num06 != value || this.IsInitializing)
                {
                    cg_num06 = value;
                    this.OnPropertyChanged("CG_Num06");
                }
            }
        }

        public System.String CG_Num07
        {
            get
            {
                return cg_num07;
            }
            set
            {
                if (cg_num07 != value || this.IsInitializing)
                {
                    cg_num07 = value;
                    this.OnPropertyChanged("CG_Num07");
                }
            }
        }

        public System.String CG_Num08
        {
            get
            {
                return cg_num08;
            }
            set
            {
                if (cg_num08 != value || this.IsInitializing)
                {
                    cg_num08 = value;
                    this.OnPropertyChanged("CG_Num08");
                }
            }
        }

        public System.String CG_Num09
        {
            get
            {
                return cg_num09;
            }
            set
            {
                if (cg_num09 != value || this.IsInitializing)
                {
                    cg_num09 = value;
                    this.OnPropertyChanged("CG_Num09");
                }
            }
        }

        /// <summary>
        /// Last CG_Num slot. It has the same string equality rules as the nine before it.
        /// </summary>
        public System.String CG_Num10
        {
            get
            {
                return cg_num10;
            }
            set
            {
                if (cg_num10 != value || this.IsInitializing)
                {
                    cg_num10 = value;
                    this.OnPropertyChanged("CG_Num10");
                }
            }
        }

        /// <summary>
        /// First TA_TTaux slot, a nullable Int16 that Initialize resets to zero.
        /// </summary>
        public System.Nullable<System.Int16> TA_TTaux01
        {
            get
            {
                return ta_ttaux01;
            }
            set
            {
                // Same null/value comparison as the other nullable Int16 setters.
                if (ta_ttaux01 != value || this.IsInitializing)
                {
                    ta_ttaux01 = value;
                    this.OnPropertyChanged("TA_TTaux01");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux02
        {
            get
            {
                return ta_ttaux02;
            }
            set
            {
                if (ta_ttaux02 != value || this.IsInitializing)
                {
                    ta_ttaux02 = value;
                    this.OnPropertyChanged("TA_TTaux02");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux03
        {
            get
            {
                return ta_ttaux03;
            }
            set
            {
                if (ta_ttaux03 != value || this.IsInitializing)
                {
                    ta_ttaux03 = value;
                    this.OnPropertyChanged("TA_TTaux03");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux04
        {
            get
            {
                return ta_ttaux04;
            }
            set
            {
                if (ta_ttaux04 != value || this.IsInitializing)
                {
                    ta_ttaux04 = value;
                    this.OnPropertyChanged("TA_TTaux04");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux05
        {
            get
            {
                return ta_ttaux05;
            }
            set
            {
                if (ta_ttaux05 != value || this.IsInitializing)
                {
                    ta_ttaux05 = value;
                    this.OnPropertyChanged("TA_TTaux05");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux06
        {
            get
            {
                return ta_ttaux06;
            }
            set
            {
                if (ta_ttaux06 != value || this.IsInitializing)
                {
                    ta_ttaux06 = value;
                    this.OnPropertyChanged("TA_TTaux06");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux07
        {
            get
            {
                return ta_ttaux07;
            }
            set
            {
                if (ta_ttaux07 != value || this.IsInitializing)
                {
                    ta_ttaux07 = value;
                    this.OnPropertyChanged("TA_TTaux07");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux08
        {
            get
            {
                return ta_ttaux08;
            }
            set
            {
                if (ta_ttaux08 != value || this.IsInitializing)
                {
                    ta_ttaux08 = value;
                    this.OnPropertyChanged("TA_TTaux08");
                }
            }
        }

        public System.Nullable<System.Int16> TA_TTaux09
        {
            get
            {
                return ta_ttaux09;
            }
            set
            {
                if (ta_ttaux09 != value || this.IsInitializing)
                {
                    ta_ttaux09 = value;
                    this.OnPropertyChanged("TA_TTaux09");
                }
            }
        }

        /// <summary>
        /// Last TA_TTaux slot. The notification names for slots 01 to 10 follow the same two-digit
        /// numbering.
        /// </summary>
        public System.Nullable<System.Int16> TA_TTaux10
        {
            get
            {
                return ta_ttaux10;
            }
            set
            {
                if (ta_ttaux10 != value || this.IsInitializing)
                {
                    ta_ttaux10 = value;
                    this.OnPropertyChanged("TA_TTaux10");
                }
            }
        }

        /// <summary>
        /// First TA_Taux slot, a nullable decimal.
        /// </summary>
        public System.Nullable<System.Decimal> TA_Taux01
        {
            get
            {
                return ta_taux01;
            }
            set
            {
                // Decimal == ignores trailing zeros. With 5 stored, setting 5.00m is treated as
                // equal, so no notification fires and the field keeps its old scale. Formatting it
                // later still gives "5", not "5.00".
                if (ta_taux01 != value || this.IsInitializing)
                {
                    // While IsInitializing is true, the assignment runs even for equal values. In
                    // that case the new scale does replace the old one.
                    ta_taux01 = value;
                    this.OnPropertyChanged("TA_Taux01");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux02
        {
            get
            {
                return ta_taux02;
            }
            set
            {
                if (ta_taux02 != value || this.IsInitializing)
                {
                    ta_taux02 = value;
                    this.OnPropertyChanged("TA_Taux02");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux03
        {
            get
            {
                return ta_taux03;
            }
            set
            {
                if (ta_taux03 != value || this.IsInitializing)
                {
                    ta_taux03 = value;
                    this.OnPropertyChanged("TA_Taux03");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux04
        {
            get
            {
                return ta_taux04;
            }
            set
            {
                if (ta_taux04 != value || this.IsInitializing)
                {
                    ta_taux04 = value;
                    this.OnPropertyChanged("TA_Taux04");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux05
        {
            get
            {
                return ta_taux05;
            }
            set
            {
                if (ta_taux05 != value || this.IsInitializing)
                {
                    ta_taux05 = value;
                    this.OnPropertyChanged("TA_Taux05");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux06
        {
            get
            {
                return ta_taux06;
            }
            set
            {
                if (ta_taux06 != value || this.IsInitializing)
                {
                    ta_taux06 = value;
                    this.OnPropertyChanged("TA_Taux06");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux07
        {
            get
            {
                return ta_taux07;
            }
            set
            {
                if (ta_taux07 != value || this.IsInitializing)
                {
                    ta_taux07 = value;
                    this.OnPropertyChanged("TA_Taux07");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux08
        {
            get
            {
                return ta_taux08;
            }
            set
            {
                if (ta_taux08 != value || this.IsInitializing)
                {
                    ta_taux08 = value;
                    this.OnPropertyChanged("TA_Taux08");
                }
            }
        }

        public System.Nullable<System.Decimal> TA_Taux09
        {
            get
            {
                return ta_taux09;
            }
            set
            {
                if (ta_taux09 != value || this.IsInitializing)
                {
                    ta_taux09 = value;
                    this.OnPropertyChanged("TA_Taux09");
                }
            }
        }

        /// <summary>
        /// Last TA_Taux slot, with the same scale-insensitive comparison.
        /// </summary>
        public System.Nullable<System.Decimal> TA_Taux10
        {
            get
            {
                return ta_taux10;
            }
            set
            {
                if (ta_taux10 != value || this.IsInitializing)
                {
                    ta_taux10 = value;
                    this.OnPropertyChanged("TA_Taux10");
                }
            }
        }

        /// <summary>
        /// First RT_Base slot. The setter does not check this decimal against any other member.
        /// Each value is stored as given.
        /// </summary>
        public System.Nullable<System.Decimal> RT_Base01
        {
            get
            {
                return rt_base01;
            }
            set
            {
                // A null-to-zero change notifies, but 0 to 0.0m does not, because the decimal
                // comparison ignores scale.
                if (rt_base01 != value || this.IsInitializing)
                {
                    rt_base01 = value;
                    this.OnPropertyChanged("RT_Base01");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base02
        {
            get
            {
                return rt_base02;
            }
            set
            {
                if (rt_base02 != value || this.IsInitializing)
                {
                    rt_base02 = value;
                    this.OnPropertyChanged("RT_Base02");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base03
        {
            get
            {
                return rt_base03;
            }
            set
            {
                if (rt_base03 != value || this.IsInitializing)
                {
                    rt_base03 = value;
                    this.OnPropertyChanged("RT_Base03");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base04
        {
            get
            {
                return rt_base04;
            }
            set
            {
                if (rt_base04 != value || this.IsInitializing)
                {
                    rt_base04 = value;
                    this.OnPropertyChanged("RT_Base04");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base05
        {
            get
            {
                return rt_base05;
            }
            set
            {
                if (rt_base05 != value || this.IsInitializing)
                {
                    rt_base05 = value;
                    this.OnPropertyChanged("RT_Base05");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base06
        {
            get
            {
                return rt_base06;
            }
            set
            {
                if (rt_base06 != value || this.IsInitializing)
                {
                    rt_base06 = value;
                    this.OnPropertyChanged("RT_Base06");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base07
        {
            get
            {
                return rt_base07;
            }
            set
            {
                if (rt_base07 != value || this.IsInitializing)
                {
                    rt_base07 = value;
                    this.OnPropertyChanged("RT_Base07");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base08
        {
            get
            {
                return rt_base08;
            }
            set
            {
                if (rt_base08 != value || this.IsInitializing)
                {
                    rt_base08 = value;
                    this.OnPropertyChanged("RT_Base08");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Base09
        {
            get
            {
                return rt_base09;
            }
            set
            {
                if (rt_base09 != value || this.IsInitializing)
                {
                    rt_base09 = value;
                    this.OnPropertyChanged("RT_Base09");
                }
            }
        }

        /// <summary>
        /// Last RT_Base slot.
        /// </summary>
        public System.Nullable<System.Decimal> RT_Base10
        {
            get
            {
                return rt_base10;
            }
            set
            {
                if (rt_base10 != value || this.IsInitializing)
                {
                    rt_base10 = value;
                    this.OnPropertyChanged("RT_Base10");
                }
            }
        }

        /// <summary>
        /// First RT_Montant slot. No total or other member is recomputed when it changes; the only
        /// side effect is the notification.
        /// </summary>
        public System.Nullable<System.Decimal> RT_Montant01
        {
            get
            {
                return rt_montant01;
            }
            set
            {
                // Uses the same decimal rules as the RT_Base and TA_Taux setters.
                if (rt_montant01 != value || this.IsInitializing)
                {
                    rt_montant01 = value;
                    this.OnPropertyChanged("RT_Montant01");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant02
        {
            get
            {
                return rt_montant02;
            }
            set
            {
                if (rt_montant02 != value || this.IsInitializing)
                {
                    rt_montant02 = value;
                    this.OnPropertyChanged("RT_Montant02");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant03
        {
            get
            {
                return rt_montant03;
            }
            set
            {
                if (rt_montant03 != value || this.IsInitializing)
                {
                    rt_montant03 = value;
                    this.OnPropertyChanged("RT_Montant03");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant04
        {
            get
            {
                return rt_montant04;
            }
            set
            {
                if (rt_montant04 != value || this.IsInitializing)
                {
                    rt_montant04 = value;
                    this.OnPropertyChanged("RT_Montant04");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant05
        {
            get
            {
                return rt_montant05;
            }
            set
            {
                if (rt_montant05 != value || this.IsInitializing)
                {
                    rt_montant05 = value;
                    this.OnPropertyChanged("RT_Montant05");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant06
        {
            get
            {
                return rt_montant06;
            }
            set
            {
                if (rt_montant06 != value || this.IsInitializing)
                {
                    rt_montant06 = value;
                    this.OnPropertyChanged("RT_Montant06");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant07
        {
            get
            {
                return rt_montant07;
            }
            set
            {
                if (rt_montant07 != value || this.IsInitializing)
                {
                    rt_montant07 = value;
                    this.OnPropertyChanged("RT_Montant07");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant08
        {
            get
            {
                return rt_montant08;
            }
            set
            {
                if (rt_montant08 != value || this.IsInitializing)
                {
                    rt_montant08 = value;
                    this.OnPropertyChanged("RT_Montant08");
                }
            }
        }

        public System.Nullable<System.Decimal> RT_Montant09
        {
            get
            {
                return rt_montant09;
            }
            set
            {
                if (rt_montant09 != value || this.IsInitializing)
                {
                    rt_montant09 = value;
                    this.OnPropertyChanged("RT_Montant09");
                }
            }
        }

        /// <summary>
        /// Last RT_Montant slot.
        /// </summary>
        public System.Nullable<System.Decimal> RT_Montant10
        {
            get
            {
                return rt_montant10;
            }
            set
            {
                if (rt_montant10 != value || this.IsInitializing)
                {
                    rt_montant10 = value;
                    this.OnPropertyChanged("RT_Montant10");
                }
            }
        }

        /// <summary>
        /// First TA_Code slot. Strings are stored as given, with no length limit enforced here.
        /// </summary>
        public System.String TA_Code01
        {
            get
            {
                return ta_code01;
            }
            set
            {
                // A case-only difference such as "x" to "X" counts as a change and notifies.
                if (ta_code01 != value || this.IsInitializing)
                {
                    ta_code01 = value;
                    this.OnPropertyChanged("TA_Code01");
                }
            }
        }

        public System.String TA_Code02
        {
            get
            {
                return ta_code02;
            }
            set
            {
                if (ta_code02 != value || this.IsInitializing)
                {
                    ta_code02 = value;
                    this.OnPropertyChanged("TA_Code02");
                }
            }
        }

        public System.String TA_Code03
        {
            get
            {
                return ta_code03;
            }
            set
            {
                if (ta_code03 != value || this.IsInitializing)
                {
                    ta_code03 = value;
                    this.OnPropertyChanged("TA_Code03");
                }
            }
        }

        public System.String TA_Code04
        {
            get
            {
                return ta_code04;
            }
            set
            {
                if (ta_code04 != value || this.IsInitializing)
                {
                    ta_code04 = value;
                    this.OnPropertyChanged("TA_Code04");
                }
            }
        }

        public System.String TA_Code05
        {
            get
            {
                return ta_code05;
            }
            set
            {
                if (ta_code05 != value || this.IsInitializing)
                {
                    ta_code05 = value;
                    this.OnPropertyChanged("TA_Code05");
                }
            }
        }

        public System.String TA_Code06
        {
            get
            {
                return ta_code06;
            }
            set
            {
                if (ta_code06 != value || this.IsInitializing)
                {
                    ta_code06 = value;
                    this.OnPropertyChanged("TA_Code06");
                }
            }
        }

        public System.String TA_Code07
        {
            get
            {
                return ta_code07;
            }
            set
            {
                if (ta_code07 != value || this.IsInitializing)
                {
                    ta_code07 = value;
                    this.OnPropertyChanged("TA_Code07");
                }
            }
        }

        public System.String TA_Code08
        {
            get
            {
                return ta_code08;
            }
            set
            {
                if (ta_code08 != value || this.IsInitializing)
                {
                    ta_code08 = value;
                    this.OnPropertyChanged("TA_Code08");
                }
            }
        }

        public System.String TA_Code09
        {
            get
            {
                return ta_code09;
            }
            set
            {
                if (ta_code09 != value || this.IsInitializing)
                {
                    ta_code09 = value;
                    this.OnPropertyChanged("TA_Code09");
                }
            }
        }

        /// <summary>
        /// Last TA_Code slot.
        /// </summary>
        public System.String TA_Code10
        {
            get
            {
                return ta_code10;
            }
            set
            {
                if (ta_code10 != value || this.IsInitializing)
                {
                    ta_code10 = value;
                    this.OnPropertyChanged("TA_Code10");
                }
            }
        }

        /// <summary>
        /// This date is reset to the SqlDateTime.MinValue sentinel. Setting null afterwards counts
        /// as a change, because a null and a non-null value are never equal.
        /// </summary>
        public System.Nullable<System.DateTime> JM_Date
        {
            get
            {
                return jm_date;
            }
            set
            {
                if (jm_date != value || this.IsInitializing)
                {
                    jm_date = value;
                    this.OnPropertyChanged("JM_Date");
                }
            }
        }

        /// <summary>
        /// Text comparison applies here, as described for the rt_nbfactures field.
        /// </summary>
        public System.String RT_NbFactures
        {
            get
            {
                return rt_nbfactures;
            }
            set
            {
                if (rt_nbfactures != value || this.IsInitializing)
                {
                    rt_nbfactures = value;
                    this.OnPropertyChanged("RT_NbFactures");
                }
            }
        }

        /// <summary>
        /// A nullable Int16 with the same comparison rules as RT_Type.
        /// </summary>
        public System.Nullable<System.Int16> RT_TypeTransac
        {
            get
            {
                return rt_typetransac;
            }
            set
            {
                if (rt_typetransac != value || this.IsInitializing)
                {
                    rt_typetransac = value;
                    this.OnPropertyChanged("RT_TypeTransac");
                }
            }
        }

        /// <summary>
        /// Independent of RT_NumeroA. Setting one never touches or notifies for the other.
        /// </summary>
        public System.String RT_NumeroDe
        {
            get
            {
                return rt_numerode;
            }
            set
            {
                if (rt_numerode != value || this.IsInitializing)
                {
                    rt_numerode = value;
                    this.OnPropertyChanged("RT_NumeroDe");
                }
            }
        }

        /// <summary>
        /// Counterpart string to RT_NumeroDe, with its own notification name.
        /// </summary>
        public System.String RT_NumeroA
        {
            get
            {
                return rt_numeroa;
            }
            set
            {
                if (rt_numeroa != value || this.IsInitializing)
                {
                    rt_numeroa = value;
                    this.OnPropertyChanged("RT_NumeroA");
                }
            }
        }

        /// <summary>
        /// A free string reset to null, like the other RT_ text members.
        /// </summary>
        public System.String RT_FactureRectif
        {
            get
            {
                return rt_facturerectif;
            }
            set
            {
                if (rt_facturerectif != value || this.IsInitializing)
                {
                    rt_facturerectif = value;
                    this.OnPropertyChanged("RT_FactureRectif");
                }
            }
        }

        /// <summary>
        /// The last RT_ string. Initialize clears it just before it assigns cbMarq.
        /// </summary>
        public System.String RT_Motif
        {
            get
            {
                return rt_motif;
            }
            set
            {
                if (rt_motif != value || this.IsInitializing)
                {
                    rt_motif = value;
                    this.OnPropertyChanged("RT_Motif");
                }
            }
        }

        /// <summary>
        /// The property name starts with lower-case "cb", and the notification string has to keep
        /// that casing.
        /// </summary>
        public System.String cbCreateur
        {
            get
            {
                return cbcreateur;
            }
            set
            {
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }

        /// <summary>
        /// A nullable date reset to the sentinel. Changing it only raises its own notification and
        /// does not touch cbCreation.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }

        /// <summary>
        /// A nullable date, compared by ticks like the other DateTime? setters.
        /// </summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get
            {
                return cbcreation;
            }
            set
            {
                if (cbcreation != value || this.IsInitializing)
                {
                    cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }

        /// <summary>
        /// A nullable Guid. Its equality compares the full value.
        /// </summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get
            {
                return cbcreationuser;
            }
            set
            {
                // Guid.Empty and null are different states. Moving from null to Guid.Empty raises
                // a notification even though both can look blank.
                if (cbcreationuser != value || this.IsInitializing)
                {
                    cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }

        /// <summary>
        /// First RT_TypeLigne slot, a nullable Int16 reset to zero.
        /// </summary>
        public System.Nullable<System.Int16> RT_TypeLigne01
        {
            get
            {
                return rt_typeligne01;
            }
            set
            {
                if (rt_typeligne01 != value || this.IsInitializing)
                {
                    rt_typeligne01 = value;
                    this.OnPropertyChanged("RT_TypeLigne01");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne02
        {
            get
            {
                return rt_typeligne02;
            }
            set
            {
                if (rt_typeligne02 != value || this.IsInitializing)
                {
                    rt_typeligne02 = value;
                    this.OnPropertyChanged("RT_TypeLigne02");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne03
        {
            get
            {
                return rt_typeligne03;
            }
            set
            {
                if (rt_typeligne03 != value || this.IsInitializing)
                {
                    rt_typeligne03 = value;
                    this.OnPropertyChanged("RT_TypeLigne03");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne04
        {
            get
            {
                return rt_typeligne04;
            }
            set
            {
                if (rt_typeligne04 != value || this.IsInitializing)
                {
                    rt_typeligne04 = value;
                    this.OnPropertyChanged("RT_TypeLigne04");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne05
        {
            get
            {
                return rt_typeligne05;
            }
            set
            {
                if (rt_typeligne05 != value || this.IsInitializing)
                {
                    rt_typeligne05 = value;
                    this.OnPropertyChanged("RT_TypeLigne05");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne06
        {
            get
            {
                return rt_typeligne06;
            }
            set
            {
                if (rt_typeligne06 != value || this.IsInitializing)
                {
                    rt_typeligne06 = value;
                    this.OnPropertyChanged("RT_TypeLigne06");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne07
        {
            get
            {
                return rt_typeligne07;
            }
            set
            {
                if (rt_typeligne07 != value || this.IsInitializing)
                {
                    rt_typeligne07 = value;
                    this.OnPropertyChanged("RT_TypeLigne07");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne08
        {
            get
            {
                return rt_typeligne08;
            }
            set
            {
                if (rt_typeligne08 != value || this.IsInitializing)
                {
                    rt_typeligne08 = value;
                    this.OnPropertyChanged("RT_TypeLigne08");
                }
            }
        }

        public System.Nullable<System.Int16> RT_TypeLigne09
        {
            get
            {
                return rt_typeligne09;
            }
            set
            {
                if (rt_typeligne09 != value || this.IsInitializing)
                {
                    rt_typeligne09 = value;
                    this.OnPropertyChanged("RT_TypeLigne09");
                }
            }
        }

        /// <summary>
        /// Last numbered slot in the class. Groups appear in field order, and this is the last
        /// member that Initialize resets.
        /// </summary>
        public System.Nullable<System.Int16> RT_TypeLigne10
        {
            get
            {
                return rt_typeligne10;
            }
            set
            {
                if (rt_typeligne10 != value || this.IsInitializing)
                {
                    rt_typeligne10 = value;
                    // Like every other setter here, it sends its exact property name and passes no
                    // old value.
                    this.OnPropertyChanged("RT_TypeLigne10");
                }
            }
        }
        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Assigns through the public setters rather than the fields, so each reset goes through
        /// the same comparison and notification as any other change. Unless IsInitializing is true,
        /// only members whose value actually changes raise a notification. For example, EC_No,
        /// already zero, stays silent.
        /// </summary>
        public override void Initialize()
        {
            // EC_No starts at zero, so on a fresh object this assignment only notifies while
            // IsInitializing is true.
            this.EC_No = ((System.Int32)(0));
            // On a fresh object RT_No is null, so setting zero is a real change and always
            // notifies.
            this.RT_No = ((System.Nullable<System.Int32>)(0));
            // The inner cast makes the literal a short, and the outer cast wraps it as
            // Nullable<Int16>. The stored value is just zero.
            this.RT_Type = ((System.Nullable<System.Int16>)((System.Int16)0));
            // The date resets use the SqlDateTime.MinValue sentinel, converted to DateTime? by the
            // cast, instead of null.
            this.RT_DateReg = ((System.Nullable<System.DateTime>)(SqlDateTime.MinValue));
            this.RT_DatePiece = ((System.Nullable<System.DateTime>)(SqlDateTime.MinValue));
            // On a fresh object this string is already null, so null over null notifies only while
            // IsInitializing is true.
            this.CT_Num = null;
            // The ten Provenance slots are reset in order, from 01 to 10, each raising its own
            // notification when that applies.
            this.TA_Provenance01 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance02 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance03 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance04 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance05 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance06 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance07 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance08 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance09 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_Provenance10 = ((System.Nullable<System.Int16>)((System.Int16)0));
            // CG_Num slots are cleared to null.
            this.CG_Num01 = null;
            this.CG_Num02 = null;
            this.CG_Num03 = null;
            this.CG_Num04 = null;
            this.CG_Num05 = null;
            this.CG_Num06 = null;
            this.CG_Num07 = null;
            this.CG_Num08 = null;
            this.CG_Num09 = null;
            this.CG_Num10 = null;
            // TA_TTaux slots are reset to a zero short.
            this.TA_TTaux01 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux02 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux03 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux04 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux05 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux06 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux07 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux08 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux09 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.TA_TTaux10 = ((System.Nullable<System.Int16>)((System.Int16)0));
            // The int literal 0 becomes a decimal zero with scale 0, and later a set to 0.00m is
            // treated as equal to it.
            this.TA_Taux01 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux02 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux03 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux04 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux05 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux06 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux07 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux08 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux09 = ((System.Nullable<System.Decimal>)(0));
            this.TA_Taux10 = ((System.Nullable<System.Decimal>)(0));
            // RT_Base slots reset to decimal zero.
            this.RT_Base01 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base02 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base03 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base04 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base05 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base06 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base07 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base08 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base09 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Base10 = ((System.Nullable<System.Decimal>)(0));
            // RT_Montant slots reset to decimal zero.
            this.RT_Montant01 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant02 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant03 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant04 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant05 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant06 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant07 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant08 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant09 = ((System.Nullable<System.Decimal>)(0));
            this.RT_Montant10 = ((System.Nullable<System.Decimal>)(0));
            // TA_Code slots cleared to null.
            this.TA_Code01 = null;
            this.TA_Code02 = null;
            this.TA_Code03 = null;
            this.TA_Code04 = null;
            this.TA_Code05 = null;
            this.TA_Code06 = null;
            this.TA_Code07 = null;
            this.TA_Code08 = null;
            this.TA_Code09 = null;
            this.TA_Code10 = null;
            // Reset with the same date sentinel as the RT_ dates above.
            this.JM_Date = ((System.Nullable<System.DateTime>)(SqlDateTime.MinValue));
            // The RT_ text members below are cleared to null, and RT_TypeTransac is reset to a
            // zero short.
            this.RT_NbFactures = null;
            this.RT_TypeTransac = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_NumeroDe = null;
            this.RT_NumeroA = null;
            this.RT_FactureRectif = null;
            this.RT_Motif = null;
            // cbMarq is not declared in this class and the class is not partial, so it comes from
            // SageObject. What its setter does is not determined here.
            this.cbMarq = ((System.Int32)(0));
            this.cbCreateur = null;
            // Both cb dates get the sentinel, while cbCreationUser below is cleared to null.
            this.cbModification = ((System.Nullable<System.DateTime>)(SqlDateTime.MinValue));
            this.cbCreation = ((System.Nullable<System.DateTime>)(SqlDateTime.MinValue));
            // Leaves cbCreationUser with HasValue false, unlike the cb dates above.
            this.cbCreationUser = null;
            // RT_TypeLigne slots reset to zero, from 01 to 10.
            this.RT_TypeLigne01 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne02 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne03 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne04 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne05 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne06 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne07 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne08 = ((System.Nullable<System.Int16>)((System.Int16)0));
            this.RT_TypeLigne09 = ((System.Nullable<System.Int16>)((System.Int16)0));
            // After this line every property in the class holds its reset value: zero for numbers,
            // the sentinel for dates, and null for strings and cbCreationUser.
            this.RT_TypeLigne10 = ((System.Nullable<System.Int16>)((System.Int16)0));
        }

        #endregion
    }
}
