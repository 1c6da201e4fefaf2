/*
 * Holds a set of PROT_ and cb values in nullable fields behind properties that call
 * OnPropertyChanged with their own name. A setter stores the value and notifies only when the new
 * value differs from the stored one or when IsInitializing is true, so re-assigning an equal value
 * outside initialization changes nothing and raises nothing. Initialize overrides the SageObjectV1
 * method and pushes a fixed starting value through every one of these setters. Once it has run,
 * the numeric and date properties are no longer null, while most strings still are.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    internal class F_PROTECTIONCPTA : SageObjectV1
    {
        private string prot_user;
        private string prot_pwd;
        private string prot_description;
        /// <summary>
        /// Numeric values are nullable, so null and 0 are distinct states. The lifted != in a
        /// setter treats null to 0 as a change and raises a notification, while 0 to 0 does not.
        /// </summary>
        private short? prot_right;
        private int? prot_no;
        private string prot_email;
        private int? prot_userprofil;
        private short? prot_administrator;
        /// <summary>
        /// DateTime? comparison in the setters looks at ticks only. Assigning a value that differs
        /// only in DateTimeKind from the stored one is skipped, and the stored Kind stays as it
        /// was.
        /// </summary>
        private DateTime? prot_datepwd;
        private DateTime? prot_datecreate;
        private DateTime? prot_lastlogindate;
        private string prot_lastlogintime;
        private short? prot_pwdstatus;
        private short? prot_disabled;
        private int? prot_applicationright;
        private string cbcreateur;
        private DateTime? cbmodification;

        public string PROT_User
        {
            get => prot_user;
            set
            {
                // String != is an ordinal comparison, so a value that differs only in case counts
                // as a change. Null and the empty string also differ, so going from string.Empty
                // to null raises a notification.
                if (prot_user != value || IsInitializing)
                {
                    prot_user = value;
                    // The literal must match the property name exactly. The compiler does not tie
                    // it to the name, so renaming the property without editing this string leaves
                    // the notification carrying the old name.
                    OnPropertyChanged("PROT_User");
                }
            }
        }

        public string PROT_Pwd
        {
            get => prot_pwd;
            set
            {
                if (prot_pwd != value || IsInitializing)
                {
                    prot_pwd = value;
                    OnPropertyChanged("PROT_Pwd");
                }
            }
        }

        public string PROT_Description
        {
            get => prot_description;
            set
            {
                if (prot_description != value || IsInitializing)
                {
                    prot_description = value;
                    OnPropertyChanged("PROT_Description");
                }
            }
        }

        public short? PROT_Right
        {
            get => prot_right;
            set
            {
                if (prot_right != value || IsInitializing)
                {
                    prot_right = value;
                    OnPropertyChanged("PROT_Right");
                }
            }
        }

        public int? PROT_No
        {
            get => prot_no;
            set
            {
                if (prot_no != value || IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");
                }
            }
        }

        public string PROT_EMail
        {
            get => prot_email;
            set
            {
                if (prot_email != value || IsInitializing)
                {
                    prot_email = value;
                    OnPropertyChanged("PROT_EMail");
                }
            }
        }

        public int? PROT_UserProfil
        {
            get => prot_userprofil;
            set
            {
                if (prot_userprofil != value || IsInitializing)
                {
                    prot_userprofil = value;
                    OnPropertyChanged("PROT_UserProfil");
                }
            }
        }

        public short? PROT_Administrator
        {
            get => prot_administrator;
            set
            {
                if (prot_administrator != value || IsInitializing)
                {
                    prot_administrator = value;
                    OnPropertyChanged("PROT_Administrator");
                }
            }
        }

        public DateTime? PROT_DatePwd
        {
            get => prot_datepwd;
            set
            {
                if (prot_datepwd != value || IsInitializing)
                {
                    prot_datepwd = value;
                    OnPropertyChanged("PROT_DatePwd");
                }
            }
        }

        public DateTime? PROT_DateCreate
        {
            get => prot_datecreate;
            set
            {
                if (prot_datecreate != value || IsInitializing)
                {
                    prot_datecreate = value;
                    OnPropertyChanged("PROT_DateCreate");
                }
            }
        }

        public DateTime? PROT_LastLoginDate
        {
            get => prot_lastlogindate;
            set
            {
                if (prot_lastlogindate != value || IsInitializing)
                {
                    prot_lastlogindate = value;
                    OnPropertyChanged("PROT_LastLoginDate");
                }
            }
        }

        public string PROT_LastLoginTime
        {
            get => prot_lastlogintime;
            set
            {
                if (prot_lastlogintime != value || IsInitializing)
                {
                    prot_lastlogintime = value;
                    OnPropertyChanged("PROT_LastLoginTime");
                }
            }
        }

        public short? PROT_PwdStatus
        {
            get => prot_pwdstatus;
            set
            {
                if (prot_pwdstatus != value || IsInitializing)
                {
                    prot_pwdstatus = value;
                    OnPropertyChanged("PROT_PwdStatus");
                }
            }
        }

        public short? PROT_Disabled
        {
            get => prot_disabled;
            set
            {
                if (prot_disabled != value || IsInitializing)
                {
                    prot_disabled = value;
                    OnPropertyChanged("PROT_Disabled");
                }
            }
        }

        public int? PROT_ApplicationRight
        {
            get => prot_applicationright;
            set
            {
                if (prot_applicationright != value || IsInitializing)
                {
                    prot_applicationright = value;
                    OnPropertyChanged("PROT_ApplicationRight");
                }
            }
        }

        public string cbCreateur
        {
            get => cbcreateur;
            set
            {
                if (cbcreateur != value || IsInitializing)
                {
                    cbcreateur = value;
                    OnPropertyChanged("cbCreateur");
                }
            }
        }

        public DateTime? cbModification
        {
            get => cbmodification;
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
        /// Every assignment goes through its setter, so whether each one raises OnPropertyChanged
        /// depends on IsInitializing. When it is true, all seventeen fire even if the value is
        /// already equal. When it is false, only the values that change fire, so a second call with
        /// nothing edited in between raises none.
        /// </summary>
        public override void Initialize()
        {
            // PROT_User starts as an empty string rather than null, unlike PROT_Pwd and the other
            // string properties, which are set to null by default.
            PROT_User = string.Empty;
            PROT_Pwd = default;
            PROT_Description = default;
            // The numeric properties become 0 rather than staying null, so a HasValue test after
            // Initialize returns true for them.
            PROT_Right = 0;
            PROT_No = 0;
            PROT_EMail = default;
            PROT_UserProfil = 0;
            PROT_Administrator = 0;
            // PROT_DatePwd, PROT_DateCreate, PROT_LastLoginDate and cbModification all start at
            // SqlSmallDateTime.MinValue rather than null, so they compare equal to each other
            // until one is set.
            PROT_DatePwd = SqlSmallDateTime.MinValue;
            PROT_DateCreate = SqlSmallDateTime.MinValue;
            PROT_LastLoginDate = SqlSmallDateTime.MinValue;
            // PROT_LastLoginTime is a string, so it resets to null here instead of taking the
            // SqlSmallDateTime.MinValue start used for PROT_LastLoginDate.
            PROT_LastLoginTime = default;
            PROT_PwdStatus = 0;
            PROT_Disabled = 0;
            PROT_ApplicationRight = 0;
            cbCreateur = default;
            cbModification = SqlSmallDateTime.MinValue;
        }
    }
}
