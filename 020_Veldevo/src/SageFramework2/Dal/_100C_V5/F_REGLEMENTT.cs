/*
 * Holds one record's values in nullable private fields behind properties that notify through the
 * inherited OnPropertyChanged when a value changes or while the inherited IsInitializing flag is
 * true. Initialize overrides the base method and pushes a default through every setter: an empty
 * string for CT_Num, 0 for each numeric field, the SqlDateTime.MinValue constant for both dates,
 * and null for the remaining string and Guid. The class does no calculation with any of these
 * values; it only stores and announces them.
 */
using SageFramework2.Dal.Commons;
using System;
using Veldevo.SageFramework.Dal.Common;
using System.Data.SqlClient;
using System.Data.Common;
using Veldevo.SageFramework.Dal;

namespace SageFramework2.Dal._100C_V5
{
    using System; 
    
    /// <summary>
    /// Carries only properties and the Initialize override; the change test, notification hook and
    /// reset contract come from SageObject.
    /// </summary>
    internal class F_REGLEMENTT : SageObject
    {
        #region Public properties
        private string ct_num;
        public string CT_Num
        {
            get
            {
                return ct_num;
            }
            set
            {
                // Case-sensitive content comparison for strings: "c1" to "C1" notifies, while an
                // equal copy does not unless IsInitializing is true.
                if (ct_num != value || IsInitializing)
                {
                    ct_num = value;
                    OnPropertyChanged("CT_Num");    
                }
            }
        }

        private short? n_reglement;
        public short? N_Reglement
        {
            get
            {
                return n_reglement;
            }
            set
            {
                // short? comparison is lifted, so null to 0 notifies and 0 to 0 stays silent
                // outside initialization.
                if (n_reglement != value || IsInitializing)
                {
                    n_reglement = value;
                    OnPropertyChanged("N_Reglement");    
                }
            }
        }

        private short? rt_condition;
        public short? RT_Condition
        {
            get
            {
                return rt_condition;
            }
            set
            {
                if (rt_condition != value || IsInitializing)
                {
                    rt_condition = value;
                    OnPropertyChanged("RT_Condition");    
                }
            }
        }

        private short? rt_nbjour;
        public short? RT_NbJour
        {
            get
            {
                return rt_nbjour;
            }
            set
            {
                if (rt_nbjour != value || IsInitializing)
                {
                    rt_nbjour = value;
                    OnPropertyChanged("RT_NbJour");    
                }
            }
        }

        /// <summary>
        /// RT_JourTb01 through RT_JourTb06 are six independent properties with separate fields and
        /// notification names, not an indexed collection, so code handling all of them has to
        /// address each by name.
        /// </summary>
        private short? rt_jourtb01;
        public short? RT_JourTb01
        {
            get
            {
                return rt_jourtb01;
            }
            set
            {
                if (rt_jourtb01 != value || IsInitializing)
                {
                    rt_jourtb01 = value;
                    OnPropertyChanged("RT_JourTb01");    
                }
            }
        }

        private short? rt_jourtb02;
        public short? RT_JourTb02
        {
            get
            {
                return rt_jourtb02;
            }
            set
            {
                if (rt_jourtb02 != value || IsInitializing)
                {
                    rt_jourtb02 = value;
                    OnPropertyChanged("RT_JourTb02");    
                }
            }
        }

        private short? rt_jourtb03;
        public short? RT_JourTb03
        {
            get
            {
                return rt_jourtb03;
            }
            set
            {
                if (rt_jourtb03 != value || IsInitializing)
                {
                    rt_jourtb03 = value;
                    OnPropertyChanged("RT_JourTb03");    
                }
            }
        }

        private short? rt_jourtb04;
        public short? RT_JourTb04
        {
            get
            {
                return rt_jourtb04;
            }
            set
            {
                if (rt_jourtb04 != value || IsInitializing)
                {
                    rt_jourtb04 = value;
                    OnPropertyChanged("RT_JourTb04");    
                }
            }
        }

        private short? rt_jourtb05;
        public short? RT_JourTb05
        {
            get
            {
                return rt_jourtb05;
            }
            set
            {
                if (rt_jourtb05 != value || IsInitializing)
                {
                    rt_jourtb05 = value;
                    OnPropertyChanged("RT_JourTb05");    
                }
            }
        }

        private short? rt_jourtb06;
        public short? RT_JourTb06
        {
            get
            {
                return rt_jourtb06;
            }
            set
            {
                if (rt_jourtb06 != value || IsInitializing)
                {
                    rt_jourtb06 = value;
                    OnPropertyChanged("RT_JourTb06");    
                }
            }
        }

        private short? rt_trepart;
        public short? RT_TRepart
        {
            get
            {
                return rt_trepart;
            }
            set
            {
                if (rt_trepart != value || IsInitializing)
                {
                    rt_trepart = value;
                    OnPropertyChanged("RT_TRepart");    
                }
            }
        }

        private decimal? rt_vrepart;
        public decimal? RT_VRepart
        {
            get
            {
                return rt_vrepart;
            }
            set
            {
                // Decimal equality compares numeric value, not scale, so replacing 1.0 with 1.00
                // is not a change and raises nothing, and the stored value keeps the scale of the
                // earlier one.
                if (rt_vrepart != value || IsInitializing)
                {
                    rt_vrepart = value;
                    OnPropertyChanged("RT_VRepart");    
                }
            }
        }

        private string cbcreateur;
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
                    // The string passed must equal the property name with its lowercase cb prefix,
                    // because the notification carries only this name.
                    OnPropertyChanged("cbCreateur");    
                }
            }
        }

        private DateTime? cbmodification;
        public DateTime? cbModification
        {
            get
            {
                return cbmodification;
            }
            set
            {
                // DateTime? comparison compares ticks and ignores DateTimeKind, so a value with
                // the same ticks but a different Kind does not notify.
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");    
                }
            }
        }

        private DateTime? cbcreation;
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

        private Guid? cbcreationuser;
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

        /// <summary>
        /// Resets every property in declaration order through its setter, so each one that passes
        /// the setter's test raises a notification as an ordinary edit would.
        /// </summary>
        public override void Initialize()
        {
            // CT_Num is reset to an empty string, not null, unlike cbCreateur below.
            CT_Num = string.Empty;
        	N_Reglement = 0;
        	RT_Condition = 0;
        	RT_NbJour = 0;
        	// All six RT_JourTb values reset to 0, which gives each a value, so a later null
        	// counts as a change.
        	RT_JourTb01 = 0;
        	RT_JourTb02 = 0;
        	RT_JourTb03 = 0;
        	RT_JourTb04 = 0;
        	RT_JourTb05 = 0;
        	RT_JourTb06 = 0;
        	RT_TRepart = 0;
        	// The int literal 0 converts implicitly to decimal 0 with scale zero.
        	RT_VRepart = 0;
        	cbCreateur = null;
        	// Both dates take the SqlDateTime.MinValue constant instead of null.
        	cbModification = SqlDateTime.MinValue;
        	cbCreation = SqlDateTime.MinValue;
        	// cbCreationUser is cleared to null; Initialize generates no Guid.
        	cbCreationUser = null;
        }
    }
}
