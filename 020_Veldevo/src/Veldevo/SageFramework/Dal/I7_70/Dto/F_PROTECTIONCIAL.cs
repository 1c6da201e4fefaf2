namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_PROTECTIONCIAL : Veldevo.SageFramework.Dal.Common.SageObjectV1
    {
        /// <summary>
        /// Numeric and date columns use Nullable fields so null stays apart from zero or a default
        /// date. Text columns use plain strings, which may also be null.
        /// </summary>
        private string prot_user;
        private string prot_pwd;
        private string prot_description;
        private System.Nullable<short> prot_right;
        private System.Nullable<int> prot_no;
        private string prot_email;
        private System.Nullable<int> prot_userprofil;
        private System.Nullable<short> prot_administrator;
        private System.Nullable<System.DateTime> prot_datepwd;
        private System.Nullable<System.DateTime> prot_datecreate;
        private System.Nullable<System.DateTime> prot_lastlogindate;
        private string prot_lastlogintime;
        private System.Nullable<short> prot_pwdstatus;
        private System.Nullable<short> prot_disabled;
        private System.Nullable<int> prot_applicationright;
        private string cbcreateur;
        private System.Nullable<System.DateTime> cbmodification;
        
        public string PROT_User
        {
            get { return prot_user; }
            set 
            {
                // String != compares contents, so reassigning the same user name raises nothing.
                // Moving between null and string.Empty counts as a change. IsInitializing bypasses
                // the equality test.
                if (prot_user != value || this.IsInitializing)
                {
                    prot_user = value;
                    // The literal must stay equal to the property name. A rename that misses it
                    // makes the notification name a property that does not exist.
                    OnPropertyChanged("PROT_User");
                }
            }
        }
        
        public string PROT_Pwd
        {
            get { return prot_pwd; }
            set 
            {
                if (prot_pwd != value || this.IsInitializing)
                {
                    prot_pwd = value;
                    OnPropertyChanged("PROT_Pwd");
                }
            }
        }
        
        public string PROT_Description
        {
            get { return prot_description; }
            set 
            {
                if (prot_description != value || this.IsInitializing)
                {
                    prot_description = value;
                    OnPropertyChanged("PROT_Description");
                }
            }
        }
        
        public System.Nullable<short> PROT_Right
        {
            get { return prot_right; }
            set 
            {
                if (prot_right != value || this.IsInitializing)
                {
                    prot_right = value;
                    OnPropertyChanged("PROT_Right");
                }
            }
        }
        
        public System.Nullable<int> PROT_No
        {
            get { return prot_no; }
            set 
            {
                // With PROT_No at 0, assigning null is unequal under lifted comparison and
                // notifies. Assigning 0 again raises nothing unless IsInitializing is set.
                if (prot_no != value || this.IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }
        
        public string PROT_EMail
        {
            get { return prot_email; }
            set 
            {
                if (prot_email != value || this.IsInitializing)
                {
                    prot_email = value;
                    OnPropertyChanged("PROT_EMail");
                }
            }
        }
        
        public System.Nullable<int> PROT_UserProfil
        {
            get { return prot_userprofil; }
            set 
            {
                if (prot_userprofil != value || this.IsInitializing)
                {
                    prot_userprofil = value;
                    OnPropertyChanged("PROT_UserProfil");
                }
            }
        }
        
        public System.Nullable<short> PROT_Administrator
        {
            get { return prot_administrator; }
            set 
            {
                if (prot_administrator != value || this.IsInitializing)
                {
                    prot_administrator = value;
                    OnPropertyChanged("PROT_Administrator");
                }
            }
        }
        
        public System.Nullable<System.DateTime> PROT_DatePwd
        {
            get { return prot_datepwd; }
            set 
            {
                // DateTime equality compares ticks and ignores Kind. A Utc value and a Local value
                // with the same ticks count as equal here.
                if (prot_datepwd != value || this.IsInitializing)
                {
                    prot_datepwd = value;
                    OnPropertyChanged("PROT_DatePwd");
                }
            }
        }
        
        public System.Nullable<System.DateTime> PROT_DateCreate
        {
            get { return prot_datecreate; }
            set 
            {
                if (prot_datecreate != value || this.IsInitializing)
                {
                    prot_datecreate = value;
                    OnPropertyChanged("PROT_DateCreate");
                }
            }
        }
        
        public System.Nullable<System.DateTime> PROT_LastLoginDate
        {
            get { return prot_lastlogindate; }
            set 
            {
                if (prot_lastlogindate != value || this.IsInitializing)
                {
                    prot_lastlogindate = value;
                    OnPropertyChanged("PROT_LastLoginDate");
                }
            }
        }
        
        /// <summary>
        /// This column is typed as a string, unlike PROT_LastLoginDate. Its change test is a text
        /// comparison, so two spellings of the same time count as different.
        /// </summary>
        public string PROT_LastLoginTime
        {
            get { return prot_lastlogintime; }
            set 
            {
                if (prot_lastlogintime != value || this.IsInitializing)
                {
                    prot_lastlogintime = value;
                    OnPropertyChanged("PROT_LastLoginTime");
                }
            }
        }
        
        public System.Nullable<short> PROT_PwdStatus
        {
            get { return prot_pwdstatus; }
            set 
            {
                if (prot_pwdstatus != value || this.IsInitializing)
                {
                    prot_pwdstatus = value;
                    OnPropertyChanged("PROT_PwdStatus");
                }
            }
        }
        
        public System.Nullable<short> PROT_Disabled
        {
            get { return prot_disabled; }
            set 
            {
                if (prot_disabled != value || this.IsInitializing)
                {
                    prot_disabled = value;
                    OnPropertyChanged("PROT_Disabled");
                }
            }
        }
        
        public System.Nullable<int> PROT_ApplicationRight
        {
            get { return prot_applicationright; }
            set 
            {
                if (prot_applicationright != value || this.IsInitializing)
                {
                    prot_applicationright = value;
                    OnPropertyChanged("PROT_ApplicationRight");
                }
            }
        }
        
        public string cbCreateur
        {
            get { return cbcreateur; }
            set 
            {
                if (cbcreateur != value || this.IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        public System.Nullable<System.DateTime> cbModification
        {
            get { return cbmodification; }
            set 
            {
                if (cbmodification != value || this.IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }
        
        /// <summary>
        /// Resets the row to defaults. PROT_User becomes string.Empty, and the other text columns
        /// become null. Numeric columns become zero. The four date columns become
        /// SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            // Assignments go through the setters, so each column whose value changes raises its
            // own notification. With IsInitializing set, every column raises one whether or not it
            // changes.
            PROT_User = string.Empty;
            // Null here, not string.Empty, so a later assignment of string.Empty counts as a
            // change and notifies.
            PROT_Pwd = null;
            PROT_Description = null;
            PROT_Right = (short)0;
            PROT_No = 0;
            PROT_EMail = null;
            PROT_UserProfil = 0;
            PROT_Administrator = (short)0;
            // Dates default to SqlSmallDateTime.MinValue rather than null, so HasValue is true for
            // all four date properties after Initialize.
            PROT_DatePwd = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            PROT_DateCreate = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            PROT_LastLoginDate = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
            // The time column starts as null even though the date beside it starts with a value.
            // Code reading both must handle that pairing.
            PROT_LastLoginTime = null;
            PROT_PwdStatus = (short)0;
            PROT_Disabled = (short)0;
            // Zero, like the other numeric defaults, is a stored value, not null.
            // PROT_ApplicationRight.HasValue is true after Initialize.
            PROT_ApplicationRight = 0;
            cbCreateur = null;
            cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
