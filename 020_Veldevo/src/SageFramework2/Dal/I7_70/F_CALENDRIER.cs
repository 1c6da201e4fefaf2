/*
 * Holds forty-one values as a change-notifying object. Each public property wraps one private
 * field. Its setter stores the new value and calls the inherited OnPropertyChanged with the
 * property's own name, but only when the value differs from the stored one or IsInitializing is
 * true. String properties compare by value with !=, the nullable Int16 and Int32 properties
 * compare both HasValue and the underlying value, and the nullable DateTime uses the lifted !=
 * operator. Initialize goes through every setter in declaration order, so each reset passes the
 * same change test and notification path as an ordinary assignment.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;

    /// <summary>
    /// All fields are strings or nullable structs and no constructor sets them, so a new instance
    /// starts with every field null. IsInitializing and OnPropertyChanged come from SageObject,
    /// along with the Initialize method overridden at the end.
    /// </summary>
    internal class F_CALENDRIER : SageObject
    {
        /// <summary>
        /// Each backing field is written only by its matching property setter and read only by its
        /// getter. Assigning a field directly would therefore skip the change notification.
        /// </summary>
        private System.String cal_intitule;
        /// <summary>
        /// Nullable, so null and 0 are distinct states. The CAL_No setter treats a move between
        /// them as a real change, even though GetValueOrDefault returns 0 for both.
        /// </summary>
        private System.Nullable<System.Int32> cal_no;
        private System.Nullable<System.Int16> cal_firstweekday;
        private System.Nullable<System.Int16> cal_firstweek;
        /// <summary>
        /// Seven Int16 fields numbered 01 to 07, one for each CAL_Ouvre property. Initialize sets
        /// all seven to 0 rather than leaving them null.
        /// </summary>
        private System.Nullable<System.Int16> cal_ouvre01;
        private System.Nullable<System.Int16> cal_ouvre02;
        private System.Nullable<System.Int16> cal_ouvre03;
        private System.Nullable<System.Int16> cal_ouvre04;
        private System.Nullable<System.Int16> cal_ouvre05;
        private System.Nullable<System.Int16> cal_ouvre06;
        private System.Nullable<System.Int16> cal_ouvre07;
        /// <summary>
        /// Twenty-eight string fields in a grid: groups 01 to 07, each with slots 01 and 02, and
        /// each slot split into a PlageDebut and a PlageFin field. For example,
        /// cal_horaire0302cal_plagefin is group 03, slot 02, PlageFin. Initialize leaves all of
        /// them null.
        /// </summary>
        private System.String cal_horaire0101cal_plagedebut;
        private System.String cal_horaire0101cal_plagefin;
        private System.String cal_horaire0102cal_plagedebut;
        private System.String cal_horaire0102cal_plagefin;
        private System.String cal_horaire0201cal_plagedebut;
        private System.String cal_horaire0201cal_plagefin;
        private System.String cal_horaire0202cal_plagedebut;
        private System.String cal_horaire0202cal_plagefin;
        private System.String cal_horaire0301cal_plagedebut;
        private System.String cal_horaire0301cal_plagefin;
        private System.String cal_horaire0302cal_plagedebut;
        private System.String cal_horaire0302cal_plagefin;
        private System.String cal_horaire0401cal_plagedebut;
        private System.String cal_horaire0401cal_plagefin;
        private System.String cal_horaire0402cal_plagedebut;
        private System.String cal_horaire0402cal_plagefin;
        private System.String cal_horaire0501cal_plagedebut;
        private System.String cal_horaire0501cal_plagefin;
        private System.String cal_horaire0502cal_plagedebut;
        private System.String cal_horaire0502cal_plagefin;
        private System.String cal_horaire0601cal_plagedebut;
        private System.String cal_horaire0601cal_plagefin;
        private System.String cal_horaire0602cal_plagedebut;
        private System.String cal_horaire0602cal_plagefin;
        private System.String cal_horaire0701cal_plagedebut;
        private System.String cal_horaire0701cal_plagefin;
        private System.String cal_horaire0702cal_plagedebut;
        private System.String cal_horaire0702cal_plagefin;
        /// <summary>
        /// Set to null by Initialize, and compared by string value in its setter like the other
        /// string fields.
        /// </summary>
        private System.String cbcreateur;
        /// <summary>
        /// Initialize gives this field SqlSmallDateTime.MinValue instead of null, unlike the
        /// nullable integer fields, which get 0.
        /// </summary>
        private System.Nullable<System.DateTime> cbmodification;

        /// <summary>
        /// Every string property in this class follows this pattern: the setter assigns and
        /// notifies only on a real change, and the getter returns the field as stored, including
        /// null.
        /// </summary>
        public System.String CAL_Intitule
        {
            set
            {
                // String != compares contents, not references, so assigning an equal but separate
                // string instance does nothing. Null and string.Empty count as different, so
                // moving from null to "" does notify. When IsInitializing is true, the assignment
                // and notification happen even for an identical value.
                if (cal_intitule != value || IsInitializing)
                {
                    cal_intitule = value;


                    // Called after the field is written, so a handler that reads CAL_Intitule sees
                    // the new value. The name passed must match the property name exactly, so
                    // renaming the property means changing this string too.
                    base.OnPropertyChanged("CAL_Intitule");
                }
            }
            get
            {
                return cal_intitule;
            }
        }

        /// <summary>
        /// Every nullable Int16 and Int32 property here repeats this nullable pattern.
        /// </summary>
        public System.Nullable<System.Int32> CAL_No
        {
            set
            {
                // The values count as equal only when both the underlying values and the HasValue
                // flags match. Trace: stored null, new 0 gives 0 == 0 true but false == true
                // false, so the condition holds and the setter stores 0 and notifies. Stored 5,
                // new 5 gives true & true, so nothing happens unless IsInitializing is true. The &
                // evaluates both sides, which has no side effect here.
                if (!(cal_no.GetValueOrDefault() == value.GetValueOrDefault() & cal_no.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_no = value;


                    base.OnPropertyChanged("CAL_No");
                }
            }
            get
            {
                return cal_no;
            }
        }

        /// <summary>
        /// Int16 version of the nullable pattern. Initialize sets it to 0, which counts as a change
        /// on a fresh instance because the field starts null.
        /// </summary>
        public System.Nullable<System.Int16> CAL_FirstWeekDay
        {
            set
            {
                if (!(cal_firstweekday.GetValueOrDefault() == value.GetValueOrDefault() & cal_firstweekday.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_firstweekday = value;


                    base.OnPropertyChanged("CAL_FirstWeekDay");
                }
            }
            get
            {
                return cal_firstweekday;
            }
        }

        /// <summary>
        /// Paired with CAL_FirstWeekDay: both are Int16 and both reset to 0. Neither setter checks
        /// a range, so any short value or null is stored as given.
        /// </summary>
        public System.Nullable<System.Int16> CAL_FirstWeek
        {
            set
            {
                if (!(cal_firstweek.GetValueOrDefault() == value.GetValueOrDefault() & cal_firstweek.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_firstweek = value;


                    base.OnPropertyChanged("CAL_FirstWeek");
                }
            }
            get
            {
                return cal_firstweek;
            }
        }

        /// <summary>
        /// First of seven identical nullable Int16 properties, CAL_Ouvre01 to CAL_Ouvre07, each
        /// notifying under its own name. Copying one to make another means editing both the field
        /// reference and the name string.
        /// </summary>
        public System.Nullable<System.Int16> CAL_Ouvre01
        {
            set
            {
                // Trace: stored null, new null gives 0 == 0 and false == false, so no notification
                // unless IsInitializing is true.
                if (!(cal_ouvre01.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre01.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre01 = value;


                    base.OnPropertyChanged("CAL_Ouvre01");
                }
            }
            get
            {
                return cal_ouvre01;
            }
        }

        public System.Nullable<System.Int16> CAL_Ouvre02
        {
            set
            {
                if (!(cal_ouvre02.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre02.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre02 = value;


                    base.OnPropertyChanged("CAL_Ouvre02");
                }
            }
            get
            {
                return cal_ouvre02;
            }
        }

        public System.Nullable<System.Int16> CAL_Ouvre03
        {
            set
            {
                if (!(cal_ouvre03.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre03.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre03 = value;


                    base.OnPropertyChanged("CAL_Ouvre03");
                }
            }
            get
            {
                return cal_ouvre03;
            }
        }

        public System.Nullable<System.Int16> CAL_Ouvre04
        {
            set
            {
                if (!(cal_ouvre04.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre04.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre04 = value;


                    base.OnPropertyChanged("CAL_Ouvre04");
                }
            }
            get
            {
                return cal_ouvre04;
            }
        }

        public System.Nullable<System.Int16> CAL_Ouvre05
        {
            set
            {
                if (!(cal_ouvre05.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre05.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre05 = value;


                    base.OnPropertyChanged("CAL_Ouvre05");
                }
            }
            get
            {
                return cal_ouvre05;
            }
        }

        public System.Nullable<System.Int16> CAL_Ouvre06
        {
            set
            {
                if (!(cal_ouvre06.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre06.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre06 = value;


                    base.OnPropertyChanged("CAL_Ouvre06");
                }
            }
            get
            {
                return cal_ouvre06;
            }
        }

        public System.Nullable<System.Int16> CAL_Ouvre07
        {
            set
            {
                if (!(cal_ouvre07.GetValueOrDefault() == value.GetValueOrDefault() & cal_ouvre07.HasValue == value.HasValue) || IsInitializing)
                {
                    cal_ouvre07 = value;


                    base.OnPropertyChanged("CAL_Ouvre07");
                }
            }
            get
            {
                return cal_ouvre07;
            }
        }

        /// <summary>
        /// First of the 28 string properties over the horaire fields, paired PlageDebut then
        /// PlageFin for each slot. No setter checks one half of a pair against the other, so any
        /// string is accepted, including null or an empty one.
        /// </summary>
        public System.String CAL_Horaire0101CAL_PlageDebut
        {
            set
            {
                // Initialize assigns null here. On a fresh instance the field is already null, so
                // null != null is false and the setter does nothing unless IsInitializing is true.
                if (cal_horaire0101cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0101cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0101CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0101cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0101CAL_PlageFin
        {
            set
            {
                if (cal_horaire0101cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0101cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0101CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0101cal_plagefin;
            }
        }

        public System.String CAL_Horaire0102CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0102cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0102cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0102CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0102cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0102CAL_PlageFin
        {
            set
            {
                if (cal_horaire0102cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0102cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0102CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0102cal_plagefin;
            }
        }

        public System.String CAL_Horaire0201CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0201cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0201cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0201CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0201cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0201CAL_PlageFin
        {
            set
            {
                if (cal_horaire0201cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0201cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0201CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0201cal_plagefin;
            }
        }

        public System.String CAL_Horaire0202CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0202cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0202cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0202CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0202cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0202CAL_PlageFin
        {
            set
            {
                if (cal_horaire0202cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0202cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0202CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0202cal_plagefin;
            }
        }

        public System.String CAL_Horaire0301CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0301cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0301cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0301CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0301cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0301CAL_PlageFin
        {
            set
            {
                if (cal_horaire0301cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0301cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0301CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0301cal_plagefin;
            }
        }

        public System.String CAL_Horaire0302CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0302cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0302cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0302CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0302cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0302CAL_PlageFin
        {
            set
            {
                if (cal_horaire0302cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0302cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0302CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0302cal_plagefin;
            }
        }

        public System.String CAL_Horaire0401CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0401cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0401cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0401CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0401cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0401CAL_PlageFin
        {
            set
            {
                if (cal_horaire0401cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0401cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0401CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0401cal_plagefin;
            }
        }

        public System.String CAL_Horaire0402CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0402cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0402cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0402CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0402cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0402CAL_PlageFin
        {
            set
            {
                if (cal_horaire0402cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0402cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0402CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0402cal_plagefin;
            }
        }

        public System.String CAL_Horaire0501CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0501cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0501cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0501CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0501cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0501CAL_PlageFin
        {
            set
            {
                if (cal_horaire0501cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0501cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0501CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0501cal_plagefin;
            }
        }

        public System.String CAL_Horaire0502CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0502cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0502cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0502CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0502cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0502CAL_PlageFin
        {
            set
            {
                if (cal_horaire0502cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0502cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0502CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0502cal_plagefin;
            }
        }

        public System.String CAL_Horaire0601CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0601cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0601cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0601CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0601cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0601CAL_PlageFin
        {
            set
            {
                if (cal_horaire0601cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0601cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0601CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0601cal_plagefin;
            }
        }

        public System.String CAL_Horaire0602CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0602cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0602cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0602CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0602cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0602CAL_PlageFin
        {
            set
            {
                if (cal_horaire0602cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0602cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0602CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0602cal_plagefin;
            }
        }

        public System.String CAL_Horaire0701CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0701cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0701cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0701CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0701cal_plagedebut;
            }
        }

        public System.String CAL_Horaire0701CAL_PlageFin
        {
            set
            {
                if (cal_horaire0701cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0701cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0701CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0701cal_plagefin;
            }
        }

        public System.String CAL_Horaire0702CAL_PlageDebut
        {
            set
            {
                if (cal_horaire0702cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0702cal_plagedebut = value;


                    base.OnPropertyChanged("CAL_Horaire0702CAL_PlageDebut");
                }
            }
            get
            {
                return cal_horaire0702cal_plagedebut;
            }
        }

        /// <summary>
        /// Last property of the horaire grid. When the grid changes, its field, its name string and
        /// its Initialize line must be kept in step with the field declarations above.
        /// </summary>
        public System.String CAL_Horaire0702CAL_PlageFin
        {
            set
            {
                if (cal_horaire0702cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0702cal_plagefin = value;


                    base.OnPropertyChanged("CAL_Horaire0702CAL_PlageFin");
                }
            }
            get
            {
                return cal_horaire0702cal_plagefin;
            }
        }

        /// <summary>
        /// Same string pattern as CAL_Intitule. The lower-case cb prefix in the property name is
        /// also the exact string passed to OnPropertyChanged.
        /// </summary>
        public System.String cbCreateur
        {
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;


                    base.OnPropertyChanged("cbCreateur");
                }
            }
            get
            {
                return cbcreateur;
            }
        }

        /// <summary>
        /// Unlike the nullable integer properties, this setter uses the lifted != operator, which
        /// gives the same outcome. Null against null is equal, null against a value differs, and
        /// two values compare as DateTime.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            set
            {
                // Trace: stored null, new MinValue from Initialize gives null != value true, so
                // the field is set and the notification raised.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;


                    base.OnPropertyChanged("cbModification");
                }
            }
            get
            {
                return cbmodification;
            }
        }
        /// <summary>
        /// Resets all forty-one properties through their setters, in declaration order, so each
        /// assignment runs the change test and may raise its notification. On a fresh instance, the
        /// twelve properties that move from null notify regardless. The 28 horaire properties and
        /// cbCreateur stay null and notify only while IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // Uses string.Empty, not null, so the title is the only string property reset to a
            // non-null value.
            this.CAL_Intitule = string.Empty;
            // The integer literals convert implicitly to Nullable<Int32> or Nullable<Int16>, so
            // every numeric property holds 0, not null, after this method.
            this.CAL_No = 0;
            this.CAL_FirstWeekDay = 0;
            this.CAL_FirstWeek = 0;
            this.CAL_Ouvre01 = 0;
            this.CAL_Ouvre02 = 0;
            this.CAL_Ouvre03 = 0;
            this.CAL_Ouvre04 = 0;
            this.CAL_Ouvre05 = 0;
            this.CAL_Ouvre06 = 0;
            this.CAL_Ouvre07 = 0;
            // All 28 horaire properties are reset to null rather than to empty strings.
            this.CAL_Horaire0101CAL_PlageDebut = null;
            this.CAL_Horaire0101CAL_PlageFin = null;
            this.CAL_Horaire0102CAL_PlageDebut = null;
            this.CAL_Horaire0102CAL_PlageFin = null;
            this.CAL_Horaire0201CAL_PlageDebut = null;
            this.CAL_Horaire0201CAL_PlageFin = null;
            this.CAL_Horaire0202CAL_PlageDebut = null;
            this.CAL_Horaire0202CAL_PlageFin = null;
            this.CAL_Horaire0301CAL_PlageDebut = null;
            this.CAL_Horaire0301CAL_PlageFin = null;
            this.CAL_Horaire0302CAL_PlageDebut = null;
            this.CAL_Horaire0302CAL_PlageFin = null;
            this.CAL_Horaire0401CAL_PlageDebut = null;
            this.CAL_Horaire0401CAL_PlageFin = null;
            this.CAL_Horaire0402CAL_PlageDebut = null;
            this.CAL_Horaire0402CAL_PlageFin = null;
            this.CAL_Horaire0501CAL_PlageDebut = null;
            this.CAL_Horaire0501CAL_PlageFin = null;
            this.CAL_Horaire0502CAL_PlageDebut = null;
            this.CAL_Horaire0502CAL_PlageFin = null;
            this.CAL_Horaire0601CAL_PlageDebut = null;
            this.CAL_Horaire0601CAL_PlageFin = null;
            this.CAL_Horaire0602CAL_PlageDebut = null;
            this.CAL_Horaire0602CAL_PlageFin = null;
            this.CAL_Horaire0701CAL_PlageDebut = null;
            this.CAL_Horaire0701CAL_PlageFin = null;
            this.CAL_Horaire0702CAL_PlageDebut = null;
            this.CAL_Horaire0702CAL_PlageFin = null;
            // cbCreateur goes back to null, so on a fresh instance this line raises nothing unless
            // IsInitializing is true.
            this.cbCreateur = null;
            // SqlSmallDateTime is referenced by its fully qualified name because its namespace is
            // not among the using directives of this file.
            this.cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
