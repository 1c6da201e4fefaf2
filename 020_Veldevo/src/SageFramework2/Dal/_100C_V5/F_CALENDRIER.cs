/*
 * Holds one calendar row as a set of nullable backing fields, each exposed through a property
 * whose setter stores the value and calls OnPropertyChanged with that property's own name, but
 * only when the value differs from the stored one or IsInitializing is set. The row has a title
 * and number, two first-week values, seven short values numbered 01 to 07, fourteen start/end
 * string pairs (two pairs for each number 01 to 07), and four audit columns. Initialize overrides
 * the SageObject method and writes a default into every property through those same setters. As a
 * result, a reset goes through the same change check, and can raise the same notifications, as any
 * ordinary edit.
 */
using System;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5
{

    /// <summary>
    /// Internal, so only code in the same assembly can create or bind to these rows.
    /// IsInitializing, OnPropertyChanged and the overridden Initialize all come from SageObject.
    /// </summary>
    internal class F_CALENDRIER : SageObject
    {
        #region Fields

        /// <summary>
        /// Title text. Initialize sets it to an empty string rather than null, so after a reset a
        /// later assignment of null counts as a change.
        /// </summary>
        private string cal_intitule;
        /// <summary>
        /// Nullable number, so a row can carry no number at all; Initialize sets 0, which the
        /// lifted != operator treats as different from null.
        /// </summary>
        private int? cal_no;
        /// <summary>
        /// Both first-week values are short?, may be null, and are reset to 0 by Initialize; the
        /// setters store any short without a range check.
        /// </summary>
        private short? cal_firstweekday;
        private short? cal_firstweek;
        /// <summary>
        /// Seven short? values, one per slot 01 to 07. Each has its own field and property, so each
        /// raises its own change name, and Initialize must list all seven to reset them.
        /// </summary>
        private short? cal_ouvre01;
        private short? cal_ouvre02;
        private short? cal_ouvre03;
        private short? cal_ouvre04;
        private short? cal_ouvre05;
        private short? cal_ouvre06;
        private short? cal_ouvre07;
        /// <summary>
        /// Time-range strings named by slot 01 to 07 and sub-slot 01 or 02, each pair holding a
        /// start (PlageDebut) and an end (PlageFin). The setters accept any string, null or empty
        /// included, without parsing it or comparing start with end.
        /// </summary>
        private string cal_horaire0101cal_plagedebut;
        private string cal_horaire0101cal_plagefin;
        private string cal_horaire0102cal_plagedebut;
        private string cal_horaire0102cal_plagefin;
        private string cal_horaire0201cal_plagedebut;
        private string cal_horaire0201cal_plagefin;
        private string cal_horaire0202cal_plagedebut;
        private string cal_horaire0202cal_plagefin;
        private string cal_horaire0301cal_plagedebut;
        private string cal_horaire0301cal_plagefin;
        private string cal_horaire0302cal_plagedebut;
        private string cal_horaire0302cal_plagefin;
        private string cal_horaire0401cal_plagedebut;
        private string cal_horaire0401cal_plagefin;
        private string cal_horaire0402cal_plagedebut;
        private string cal_horaire0402cal_plagefin;
        private string cal_horaire0501cal_plagedebut;
        private string cal_horaire0501cal_plagefin;
        private string cal_horaire0502cal_plagedebut;
        private string cal_horaire0502cal_plagefin;
        private string cal_horaire0601cal_plagedebut;
        private string cal_horaire0601cal_plagefin;
        private string cal_horaire0602cal_plagedebut;
        private string cal_horaire0602cal_plagefin;
        private string cal_horaire0701cal_plagedebut;
        private string cal_horaire0701cal_plagefin;
        private string cal_horaire0702cal_plagedebut;
        private string cal_horaire0702cal_plagefin;
        /// <summary>
        /// Audit columns: a creator string, two timestamps and a creating-user Guid. The setters
        /// only store what they are given; Initialize is the only code here that writes them.
        /// </summary>
        private string cbcreateur;
        private DateTime? cbmodification;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;

        #endregion


        #region Public Properties

        /// <summary>
        /// Typical property shape for the whole class: a plain getter and a guarded setter. For
        /// strings, != compares contents, so assigning a different string instance with the same
        /// characters is dropped, while assigning null over "" stores null and notifies.
        /// </summary>
        public string CAL_Intitule
        {
            get
            {
                return cal_intitule;
            }
            set
            {
                // The IsInitializing term lets an unchanged value still be stored and announced
                // while that flag is set. When the flag is clear, an equal value is dropped
                // silently, with no store and no event.
                if (cal_intitule != value || IsInitializing)
                {
                    cal_intitule = value;
                    // The change name is a plain string literal and must match the property name
                    // exactly; renaming the property without renaming this literal leaves
                    // listeners hearing the old name.
                    OnPropertyChanged("CAL_Intitule");
                }
            }
        }
        /// <summary>
        /// Lifted comparison on int?: null versus 0 counts as a change, null versus null does not.
        /// Example: with cal_no at 0, setting 0 does nothing unless IsInitializing is set, and
        /// setting null stores null and raises "CAL_No".
        /// </summary>
        public int? CAL_No
        {
            get
            {
                return cal_no;
            }
            set
            {
                if (cal_no != value || IsInitializing)
                {
                    cal_no = value;
                    OnPropertyChanged("CAL_No");
                }
            }
        }
        /// <summary>
        /// Same guarded setter as the others. Initialize writes 0 here, so a row that was never
        /// loaded reads 0 rather than null.
        /// </summary>
        public short? CAL_FirstWeekDay
        {
            get
            {
                return cal_firstweekday;
            }
            set
            {
                if (cal_firstweekday != value || IsInitializing)
                {
                    cal_firstweekday = value;
                    OnPropertyChanged("CAL_FirstWeekDay");
                }
            }
        }
        /// <summary>
        /// Paired with CAL_FirstWeekDay. Each of the two raises its own name, so a listener
        /// watching one is not told about changes to the other.
        /// </summary>
        public short? CAL_FirstWeek
        {
            get
            {
                return cal_firstweek;
            }
            set
            {
                if (cal_firstweek != value || IsInitializing)
                {
                    cal_firstweek = value;
                    OnPropertyChanged("CAL_FirstWeek");
                }
            }
        }
        /// <summary>
        /// First of the seven CAL_Ouvre properties. Example: if the value is 0 and 1 is assigned,
        /// the field becomes 1 and "CAL_Ouvre01" is raised; assigning 1 again raises nothing while
        /// IsInitializing is clear.
        /// </summary>
        public short? CAL_Ouvre01
        {
            get
            {
                return cal_ouvre01;
            }
            set
            {
                if (cal_ouvre01 != value || IsInitializing)
                {
                    cal_ouvre01 = value;
                    OnPropertyChanged("CAL_Ouvre01");
                }
            }
        }
        public short? CAL_Ouvre02
        {
            get
            {
                return cal_ouvre02;
            }
            set
            {
                if (cal_ouvre02 != value || IsInitializing)
                {
                    cal_ouvre02 = value;
                    OnPropertyChanged("CAL_Ouvre02");
                }
            }
        }
        public short? CAL_Ouvre03
        {
            get
            {
                return cal_ouvre03;
            }
            set
            {
                if (cal_ouvre03 != value || IsInitializing)
                {
                    cal_ouvre03 = value;
                    OnPropertyChanged("CAL_Ouvre03");
                }
            }
        }
        public short? CAL_Ouvre04
        {
            get
            {
                return cal_ouvre04;
            }
            set
            {
                if (cal_ouvre04 != value || IsInitializing)
                {
                    cal_ouvre04 = value;
                    OnPropertyChanged("CAL_Ouvre04");
                }
            }
        }
        public short? CAL_Ouvre05
        {
            get
            {
                return cal_ouvre05;
            }
            set
            {
                if (cal_ouvre05 != value || IsInitializing)
                {
                    cal_ouvre05 = value;
                    OnPropertyChanged("CAL_Ouvre05");
                }
            }
        }
        public short? CAL_Ouvre06
        {
            get
            {
                return cal_ouvre06;
            }
            set
            {
                if (cal_ouvre06 != value || IsInitializing)
                {
                    cal_ouvre06 = value;
                    OnPropertyChanged("CAL_Ouvre06");
                }
            }
        }
        /// <summary>
        /// Last of the seven slots. After Initialize, all seven read 0, not null, so code testing
        /// for null to detect an unset slot will not see one on a freshly reset row.
        /// </summary>
        public short? CAL_Ouvre07
        {
            get
            {
                return cal_ouvre07;
            }
            set
            {
                if (cal_ouvre07 != value || IsInitializing)
                {
                    cal_ouvre07 = value;
                    OnPropertyChanged("CAL_Ouvre07");
                }
            }
        }
        /// <summary>
        /// First of the 28 range strings. Sub-slot 01 of slot 01 holds a start here and an end in
        /// CAL_Horaire0101CAL_PlageFin; Initialize sets both to null, so a reset row has no ranges
        /// at all.
        /// </summary>
        public string CAL_Horaire0101CAL_PlageDebut
        {
            get
            {
                return cal_horaire0101cal_plagedebut;
            }
            set
            {
                if (cal_horaire0101cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0101cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0101CAL_PlageDebut");
                }
            }
        }
        /// <summary>
        /// End half of the first pair. The two halves of a pair are set and notified independently,
        /// so a listener can observe a moment where only one half has changed.
        /// </summary>
        public string CAL_Horaire0101CAL_PlageFin
        {
            get
            {
                return cal_horaire0101cal_plagefin;
            }
            set
            {
                if (cal_horaire0101cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0101cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0101CAL_PlageFin");
                }
            }
        }
        /// <summary>
        /// Second pair for slot 01. The slot and sub-slot digits in each name are the only link
        /// between a pair and its slot; nothing in the class groups them otherwise.
        /// </summary>
        public string CAL_Horaire0102CAL_PlageDebut
        {
            get
            {
                return cal_horaire0102cal_plagedebut;
            }
            set
            {
                if (cal_horaire0102cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0102cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0102CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0102CAL_PlageFin
        {
            get
            {
                return cal_horaire0102cal_plagefin;
            }
            set
            {
                if (cal_horaire0102cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0102cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0102CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0201CAL_PlageDebut
        {
            get
            {
                return cal_horaire0201cal_plagedebut;
            }
            set
            {
                if (cal_horaire0201cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0201cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0201CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0201CAL_PlageFin
        {
            get
            {
                return cal_horaire0201cal_plagefin;
            }
            set
            {
                if (cal_horaire0201cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0201cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0201CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0202CAL_PlageDebut
        {
            get
            {
                return cal_horaire0202cal_plagedebut;
            }
            set
            {
                if (cal_horaire0202cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0202cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0202CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0202CAL_PlageFin
        {
            get
            {
                return cal_horaire0202cal_plagefin;
            }
            set
            {
                if (cal_horaire0202cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0202cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0202CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0301CAL_PlageDebut
        {
            get
            {
                return cal_horaire0301cal_plagedebut;
            }
            set
            {
                if (cal_horaire0301cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0301cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0301CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0301CAL_PlageFin
        {
            get
            {
                return cal_horaire0301cal_plagefin;
            }
            set
            {
                if (cal_horaire0301cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0301cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0301CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0302CAL_PlageDebut
        {
            get
            {
                return cal_horaire0302cal_plagedebut;
            }
            set
            {
                if (cal_horaire0302cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0302cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0302CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0302CAL_PlageFin
        {
            get
            {
                return cal_horaire0302cal_plagefin;
            }
            set
            {
                if (cal_horaire0302cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0302cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0302CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0401CAL_PlageDebut
        {
            get
            {
                return cal_horaire0401cal_plagedebut;
            }
            set
            {
                if (cal_horaire0401cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0401cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0401CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0401CAL_PlageFin
        {
            get
            {
                return cal_horaire0401cal_plagefin;
            }
            set
            {
                if (cal_horaire0401cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0401cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0401CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0402CAL_PlageDebut
        {
            get
            {
                return cal_horaire0402cal_plagedebut;
            }
            set
            {
                if (cal_horaire0402cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0402cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0402CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0402CAL_PlageFin
        {
            get
            {
                return cal_horaire0402cal_plagefin;
            }
            set
            {
                if (cal_horaire0402cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0402cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0402CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0501CAL_PlageDebut
        {
            get
            {
                return cal_horaire0501cal_plagedebut;
            }
            set
            {
                if (cal_horaire0501cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0501cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0501CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0501CAL_PlageFin
        {
            get
            {
                return cal_horaire0501cal_plagefin;
            }
            set
            {
                if (cal_horaire0501cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0501cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0501CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0502CAL_PlageDebut
        {
            get
            {
                return cal_horaire0502cal_plagedebut;
            }
            set
            {
                if (cal_horaire0502cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0502cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0502CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0502CAL_PlageFin
        {
            get
            {
                return cal_horaire0502cal_plagefin;
            }
            set
            {
                if (cal_horaire0502cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0502cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0502CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0601CAL_PlageDebut
        {
            get
            {
                return cal_horaire0601cal_plagedebut;
            }
            set
            {
                if (cal_horaire0601cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0601cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0601CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0601CAL_PlageFin
        {
            get
            {
                return cal_horaire0601cal_plagefin;
            }
            set
            {
                if (cal_horaire0601cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0601cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0601CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0602CAL_PlageDebut
        {
            get
            {
                return cal_horaire0602cal_plagedebut;
            }
            set
            {
                if (cal_horaire0602cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0602cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0602CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0602CAL_PlageFin
        {
            get
            {
                return cal_horaire0602cal_plagefin;
            }
            set
            {
                if (cal_horaire0602cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0602cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0602CAL_PlageFin");
                }
            }
        }
        public string CAL_Horaire0701CAL_PlageDebut
        {
            get
            {
                return cal_horaire0701cal_plagedebut;
            }
            set
            {
                if (cal_horaire0701cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0701cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0701CAL_PlageDebut");
                }
            }
        }
        public string CAL_Horaire0701CAL_PlageFin
        {
            get
            {
                return cal_horaire0701cal_plagefin;
            }
            set
            {
                if (cal_horaire0701cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0701cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0701CAL_PlageFin");
                }
            }
        }
        /// <summary>
        /// Start of the last pair (slot 07, sub-slot 02). Like every range string, it compares by
        /// content, so re-assigning the same time text raises nothing outside IsInitializing.
        /// </summary>
        public string CAL_Horaire0702CAL_PlageDebut
        {
            get
            {
                return cal_horaire0702cal_plagedebut;
            }
            set
            {
                if (cal_horaire0702cal_plagedebut != value || IsInitializing)
                {
                    cal_horaire0702cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0702CAL_PlageDebut");
                }
            }
        }
        /// <summary>
        /// Closes the last of the 14 pairs. Initialize names each of the 28 range properties
        /// explicitly, and a property left out of that list would keep its previous value across a
        /// reset.
        /// </summary>
        public string CAL_Horaire0702CAL_PlageFin
        {
            get
            {
                return cal_horaire0702cal_plagefin;
            }
            set
            {
                if (cal_horaire0702cal_plagefin != value || IsInitializing)
                {
                    cal_horaire0702cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0702CAL_PlageFin");
                }
            }
        }
        /// <summary>
        /// Creator text. Initialize sets it to null rather than "", so it differs from the title
        /// default.
        /// </summary>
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
        /// <summary>
        /// DateTime? compared with lifted !=: two values with the same Ticks compare equal,
        /// whatever their Kind. Re-setting an identical timestamp is therefore dropped while
        /// IsInitializing is clear.
        /// </summary>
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
        /// <summary>
        /// Same comparison rule as cbModification. Initialize gives both dates the same starting
        /// value, so they compare equal on a reset row.
        /// </summary>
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
        /// <summary>
        /// Guid? compared by value; null and a set Guid differ, so clearing a user with null
        /// notifies.
        /// </summary>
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

        #endregion


        #region Methods

        /// <summary>
        /// Resets the row by assigning through the public properties, not the fields, so each
        /// default passes the != / IsInitializing check and may raise OnPropertyChanged. Numbers
        /// and slots go to 0, the title to "", range strings and the creator and user to null, and
        /// the audit dates to the helper's minimum. Example: on a row whose CAL_No is already 0,
        /// the CAL_No = 0 step here notifies only if IsInitializing is set.
        /// </summary>
        public override void Initialize()
        {
            // The title is the only string defaulted to "" rather than null.
            CAL_Intitule = string.Empty;
            // Numeric defaults are 0, not null; this makes a reset row indistinguishable from one
            // loaded with explicit zeros.
            CAL_No = 0;
            CAL_FirstWeekDay = 0;
            CAL_FirstWeek = 0;
            CAL_Ouvre01 = 0;
            CAL_Ouvre02 = 0;
            CAL_Ouvre03 = 0;
            CAL_Ouvre04 = 0;
            CAL_Ouvre05 = 0;
            CAL_Ouvre06 = 0;
            CAL_Ouvre07 = 0;
            // All 28 range strings are cleared to null in slot order, start before end. The order
            // affects only the sequence of change events, since no setter reads another field.
            CAL_Horaire0101CAL_PlageDebut = null;
            CAL_Horaire0101CAL_PlageFin = null;
            CAL_Horaire0102CAL_PlageDebut = null;
            CAL_Horaire0102CAL_PlageFin = null;
            CAL_Horaire0201CAL_PlageDebut = null;
            CAL_Horaire0201CAL_PlageFin = null;
            CAL_Horaire0202CAL_PlageDebut = null;
            CAL_Horaire0202CAL_PlageFin = null;
            CAL_Horaire0301CAL_PlageDebut = null;
            CAL_Horaire0301CAL_PlageFin = null;
            CAL_Horaire0302CAL_PlageDebut = null;
            CAL_Horaire0302CAL_PlageFin = null;
            CAL_Horaire0401CAL_PlageDebut = null;
            CAL_Horaire0401CAL_PlageFin = null;
            CAL_Horaire0402CAL_PlageDebut = null;
            CAL_Horaire0402CAL_PlageFin = null;
            CAL_Horaire0501CAL_PlageDebut = null;
            CAL_Horaire0501CAL_PlageFin = null;
            CAL_Horaire0502CAL_PlageDebut = null;
            CAL_Horaire0502CAL_PlageFin = null;
            CAL_Horaire0601CAL_PlageDebut = null;
            CAL_Horaire0601CAL_PlageFin = null;
            CAL_Horaire0602CAL_PlageDebut = null;
            CAL_Horaire0602CAL_PlageFin = null;
            CAL_Horaire0701CAL_PlageDebut = null;
            CAL_Horaire0701CAL_PlageFin = null;
            CAL_Horaire0702CAL_PlageDebut = null;
            CAL_Horaire0702CAL_PlageFin = null;
            // Creator and creating user are cleared to null together with the range strings, so an
            // initialized row carries no author.
            cbCreateur = null;
            // Both audit dates start at the SqlDateTime.MinValue of the Veldevo Common namespace
            // rather than null or DateTime.MinValue. This keeps the initial value the same as
            // whatever that helper defines for the database side.
            cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
            // Last step of the reset. After it, every one of the 43 properties has been assigned
            // exactly once by this method.
            cbCreationUser = null;
        }

        #endregion
    }
}
