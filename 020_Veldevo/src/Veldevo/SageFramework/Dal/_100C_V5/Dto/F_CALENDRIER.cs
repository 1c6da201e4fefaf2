/*
 * Holds one record as a flat data object: each column value sits in a private field and is read
 * and written through a public property with a matching name and nullable type. Each setter stores
 * the new value and passes the property's name to the inherited OnPropertyChanged only when the
 * value differs from the stored one or the inherited IsInitializing flag is true. Listeners
 * therefore see real changes, plus every assignment made during initialization. Initialize
 * overrides the base method and resets all properties to fixed defaults through those same
 * setters. No member checks ranges, formats or links between values, so properties take whatever
 * the caller assigns.
 */
using Newtonsoft.Json;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    using System;
    using Veldevo.SageFramework.Dal.Common;

    /// <summary>
    /// Internal, so only this assembly can use it. IsInitializing, OnPropertyChanged and the
    /// Initialize being overridden all come from SageObjectV1.
    /// </summary>
    internal class F_CALENDRIER : SageObjectV1
    {
        #region Fields

        /// <summary>
        /// Backing fields are meant to be written only through the properties below, which keeps
        /// notifications in step with the values. Writing a field directly elsewhere in the class
        /// would change the value without any OnPropertyChanged call.
        /// </summary>
        private string cal_intitule; 
        /// <summary>
        /// Nullable value fields start as null on a new instance, which is not the 0 that
        /// Initialize assigns. The first Initialize call therefore changes them and notifies, even
        /// when IsInitializing is false.
        /// </summary>
        private Nullable<int> cal_no; 
        private Nullable<short> cal_firstweekday; 
        private Nullable<short> cal_firstweek; 
        /// <summary>
        /// Seven short fields numbered 01 to 07. Nothing ties their values to CAL_FirstWeekDay or
        /// CAL_FirstWeek, and any short, including a negative one, is stored as given.
        /// </summary>
        private Nullable<short> cal_ouvre01; 
        private Nullable<short> cal_ouvre02; 
        private Nullable<short> cal_ouvre03; 
        private Nullable<short> cal_ouvre04; 
        private Nullable<short> cal_ouvre05; 
        private Nullable<short> cal_ouvre06; 
        private Nullable<short> cal_ouvre07; 
        /// <summary>
        /// Twenty-eight string fields laid out as a grid. The first two digits after Horaire run 01
        /// to 07, matching the Ouvre numbering, and the next two run 01 to 02. Each pair has a
        /// PlageDebut and a PlageFin, giving 7 x 2 x 2 values. They are kept as raw strings, so no
        /// parsing happens here and no order between start and end is checked.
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
        /// The last four fields use a lower-case cb prefix, which is kept as is in their property
        /// names and in the strings passed to OnPropertyChanged. Code that binds by name must use
        /// the same casing.
        /// </summary>
        private string cbcreateur; 
        /// <summary>
        /// Both date fields are nullable, but Initialize sets them to SqlDateTime.MinValue rather
        /// than null. After initialization they therefore hold a value instead of null.
        /// </summary>
        private Nullable<System.DateTime> cbmodification; 
        private Nullable<System.DateTime> cbcreation; 
        private Nullable<System.Guid> cbcreationuser; 
        #endregion
    
        #region Properties

        /// <summary>
        /// Every property below follows one pattern: the getter returns the backing field
        /// unchanged, and the setter writes the field and notifies under an if that compares the
        /// old and new values.
        /// </summary>
        public string CAL_Intitule
        {
            get { return this.cal_intitule; }
            set
            {
                // The IsInitializing term forces the store and the notification even when the
                // value is unchanged. For example, assigning string.Empty to a title that is
                // already empty notifies only while IsInitializing is true; outside
                // initialization, equal assignments are silent.
                if (this.cal_intitule != value || this.IsInitializing)
                {
                    this.cal_intitule = value;
                    // The notification name is a literal string and must be edited together with
                    // the property name. A rename that leaves this string behind would notify
                    // under a name that no longer exists.
                    OnPropertyChanged("CAL_Intitule");
                }
            }
        }
        
        public Nullable<int> CAL_No
        {
            get { return this.cal_no; }
            set
            {
                // This uses the lifted != operator on Nullable<int>: null against 5 counts as
                // different and notifies, while null against null and 5 against 5 count as equal.
                // Outside initialization, only a real change of value or of null-ness passes the
                // test.
                if (this.cal_no != value || this.IsInitializing)
                {
                    this.cal_no = value;
                    OnPropertyChanged("CAL_No");
                }
            }
        }
        
        public Nullable<short> CAL_FirstWeekDay
        {
            get { return this.cal_firstweekday; }
            set
            {
                // Any short is accepted here; no check limits its range or ties it to the Ouvre
                // properties.
                if (this.cal_firstweekday != value || this.IsInitializing)
                {
                    this.cal_firstweekday = value;
                    OnPropertyChanged("CAL_FirstWeekDay");
                }
            }
        }
        
        public Nullable<short> CAL_FirstWeek
        {
            get { return this.cal_firstweek; }
            set
            {
                if (this.cal_firstweek != value || this.IsInitializing)
                {
                    this.cal_firstweek = value;
                    OnPropertyChanged("CAL_FirstWeek");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre01
        {
            get { return this.cal_ouvre01; }
            set
            {
                // All seven Ouvre properties share this pattern and are independent of each other,
                // so setting one never changes or notifies for another.
                if (this.cal_ouvre01 != value || this.IsInitializing)
                {
                    this.cal_ouvre01 = value;
                    OnPropertyChanged("CAL_Ouvre01");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre02
        {
            get { return this.cal_ouvre02; }
            set
            {
                if (this.cal_ouvre02 != value || this.IsInitializing)
                {
                    this.cal_ouvre02 = value;
                    OnPropertyChanged("CAL_Ouvre02");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre03
        {
            get { return this.cal_ouvre03; }
            set
            {
                if (this.cal_ouvre03 != value || this.IsInitializing)
                {
                    this.cal_ouvre03 = value;
                    OnPropertyChanged("CAL_Ouvre03");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre04
        {
            get { return this.cal_ouvre04; }
            set
            {
                if (this.cal_ouvre04 != value || this.IsInitializing)
                {
                    this.cal_ouvre04 = value;
                    OnPropertyChanged("CAL_Ouvre04");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre05
        {
            get { return this.cal_ouvre05; }
            set
            {
                if (this.cal_ouvre05 != value || this.IsInitializing)
                {
                    this.cal_ouvre05 = value;
                    OnPropertyChanged("CAL_Ouvre05");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre06
        {
            get { return this.cal_ouvre06; }
            set
            {
                if (this.cal_ouvre06 != value || this.IsInitializing)
                {
                    this.cal_ouvre06 = value;
                    OnPropertyChanged("CAL_Ouvre06");
                }
            }
        }
        
        public Nullable<short> CAL_Ouvre07
        {
            get { return this.cal_ouvre07; }
            set
            {
                if (this.cal_ouvre07 != value || this.IsInitializing)
                {
                    this.cal_ouvre07 = value;
                    OnPropertyChanged("CAL_Ouvre07");
                }
            }
        }
        
        public string CAL_Horaire0101CAL_PlageDebut
        {
            get { return this.cal_horaire0101cal_plagedebut; }
            set
            {
                // String != compares contents ordinally and case-sensitively. Values that differ
                // only in case or trailing spaces count as changed, and null and the empty string
                // also count as different.
                if (this.cal_horaire0101cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0101cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0101CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0101CAL_PlageFin
        {
            get { return this.cal_horaire0101cal_plagefin; }
            set
            {
                // Start and end values are stored independently. Nothing here checks that an end
                // is set when a start is, or compares the two.
                if (this.cal_horaire0101cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0101cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0101CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0102CAL_PlageDebut
        {
            get { return this.cal_horaire0102cal_plagedebut; }
            set
            {
                if (this.cal_horaire0102cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0102cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0102CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0102CAL_PlageFin
        {
            get { return this.cal_horaire0102cal_plagefin; }
            set
            {
                if (this.cal_horaire0102cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0102cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0102CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0201CAL_PlageDebut
        {
            get { return this.cal_horaire0201cal_plagedebut; }
            set
            {
                if (this.cal_horaire0201cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0201cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0201CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0201CAL_PlageFin
        {
            get { return this.cal_horaire0201cal_plagefin; }
            set
            {
                if (this.cal_horaire0201cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0201cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0201CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0202CAL_PlageDebut
        {
            get { return this.cal_horaire0202cal_plagedebut; }
            set
            {
                if (this.cal_horaire0202cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0202cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0202CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0202CAL_PlageFin
        {
            get { return this.cal_horaire0202cal_plagefin; }
            set
            {
                if (this.cal_horaire0202cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0202cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0202CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0301CAL_PlageDebut
        {
            get { return this.cal_horaire0301cal_plagedebut; }
            set
            {
                if (this.cal_horaire0301cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0301cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0301CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0301CAL_PlageFin
        {
            get { return this.cal_horaire0301cal_plagefin; }
            set
            {
                if (this.cal_horaire0301cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0301cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0301CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0302CAL_PlageDebut
        {
            get { return this.cal_horaire0302cal_plagedebut; }
            set
            {
                if (this.cal_horaire0302cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0302cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0302CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0302CAL_PlageFin
        {
            get { return this.cal_horaire0302cal_plagefin; }
            set
            {
                if (this.cal_horaire0302cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0302cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0302CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0401CAL_PlageDebut
        {
            get { return this.cal_horaire0401cal_plagedebut; }
            set
            {
                if (this.cal_horaire0401cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0401cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0401CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0401CAL_PlageFin
        {
            get { return this.cal_horaire0401cal_plagefin; }
            set
            {
                if (this.cal_horaire0401cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0401cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0401CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0402CAL_PlageDebut
        {
            get { return this.cal_horaire0402cal_plagedebut; }
            set
            {
                if (this.cal_horaire0402cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0402cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0402CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0402CAL_PlageFin
        {
            get { return this.cal_horaire0402cal_plagefin; }
            set
            {
                if (this.cal_horaire0402cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0402cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0402CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0501CAL_PlageDebut
        {
            get { return this.cal_horaire0501cal_plagedebut; }
            set
            {
                if (this.cal_horaire0501cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0501cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0501CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0501CAL_PlageFin
        {
            get { return this.cal_horaire0501cal_plagefin; }
            set
            {
                if (this.cal_horaire0501cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0501cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0501CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0502CAL_PlageDebut
        {
            get { return this.cal_horaire0502cal_plagedebut; }
            set
            {
                if (this.cal_horaire0502cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0502cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0502CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0502CAL_PlageFin
        {
            get { return this.cal_horaire0502cal_plagefin; }
            set
            {
                if (this.cal_horaire0502cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0502cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0502CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0601CAL_PlageDebut
        {
            get { return this.cal_horaire0601cal_plagedebut; }
            set
            {
                if (this.cal_horaire0601cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0601cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0601CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0601CAL_PlageFin
        {
            get { return this.cal_horaire0601cal_plagefin; }
            set
            {
                if (this.cal_horaire0601cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0601cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0601CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0602CAL_PlageDebut
        {
            get { return this.cal_horaire0602cal_plagedebut; }
            set
            {
                if (this.cal_horaire0602cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0602cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0602CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0602CAL_PlageFin
        {
            get { return this.cal_horaire0602cal_plagefin; }
            set
            {
                if (this.cal_horaire0602cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0602cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0602CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0701CAL_PlageDebut
        {
            get { return this.cal_horaire0701cal_plagedebut; }
            set
            {
                if (this.cal_horaire0701cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0701cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0701CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0701CAL_PlageFin
        {
            get { return this.cal_horaire0701cal_plagefin; }
            set
            {
                if (this.cal_horaire0701cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0701cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0701CAL_PlageFin");
                }
            }
        }

        public string CAL_Horaire0702CAL_PlageDebut
        {
            get { return this.cal_horaire0702cal_plagedebut; }
            set
            {
                if (this.cal_horaire0702cal_plagedebut != value || this.IsInitializing)
                {
                    this.cal_horaire0702cal_plagedebut = value;
                    OnPropertyChanged("CAL_Horaire0702CAL_PlageDebut");
                }
            }
        }

        public string CAL_Horaire0702CAL_PlageFin
        {
            get { return this.cal_horaire0702cal_plagefin; }
            set
            {
                // This is the last grid property and shares the same pattern. Adding a grid cell
                // means adding a field, a property with its own literal notification name, and a
                // line in Initialize.
                if (this.cal_horaire0702cal_plagefin != value || this.IsInitializing)
                {
                    this.cal_horaire0702cal_plagefin = value;
                    OnPropertyChanged("CAL_Horaire0702CAL_PlageFin");
                }
            }
        }
        
        public string cbCreateur
        {
            get { return this.cbcreateur; }
            set
            {
                // cbCreateur is a plain string with no length or format check, so the given value
                // is stored as is.
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public Nullable<System.DateTime> cbModification
        {
            get { return this.cbmodification; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Reassigning the same instant
                // with a different Kind is therefore treated as no change and does not notify
                // outside initialization.
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        public Nullable<System.DateTime> cbCreation
        {
            get { return this.cbcreation; }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        
        public Nullable<System.Guid> cbCreationUser
        {
            get { return this.cbcreationuser; }
            set
            {
                // Guid values compare by their full value. Null and Guid.Empty are different, so
                // switching between them notifies.
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        #endregion
    
        #region Constructor

        /// <summary>
        /// Defaults come only from this method, not from field initializers or a constructor in
        /// this class; a plain new instance keeps null in every field. Because each default goes
        /// through its property setter, a call notifies for every property whose value changes, or
        /// for all of them when IsInitializing is true, in the order written.
        /// </summary>
        public override void Initialize()
        {
            // The title defaults to string.Empty while the other strings default to null. Code
            // reading them must handle an empty title and null for the rest.
            this.CAL_Intitule = string.Empty;
            // Numeric fields default to 0, not null. On a fresh instance, each of these lines
            // changes null to 0 and therefore notifies.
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
            // All twenty-eight grid strings reset to null, so a reset object has no start or end
            // values at all, unlike the title.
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
            this.cbCreateur = null;
            // SqlDateTime.MinValue is the lowest value a SQL Server datetime column accepts,
            // whereas DateTime.MinValue lies below that range. These defaults therefore stay
            // storable in such a column.
            this.cbModification = SqlDateTime.MinValue;
            this.cbCreation = SqlDateTime.MinValue;
            // cbCreationUser resets to null, so unlike the two dates it carries no default value.
            this.cbCreationUser = null;
        }

        #endregion
    }
}
