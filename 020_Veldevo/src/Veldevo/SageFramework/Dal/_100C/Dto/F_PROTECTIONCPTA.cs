/*
 * Holds one row of values in nullable fields behind properties that raise a change notification,
 * and resets them through Initialize. Each setter compares the incoming value with its backing
 * field. Only when they differ, or when the inherited IsInitializing flag is set, does it store
 * the value and call OnPropertyChanged with the property's own name as a literal string.
 * Initialize assigns through the setters rather than the fields, so a reset goes down the same
 * notification path as any ordinary edit. IsInitializing, OnPropertyChanged and the overridable
 * Initialize come from SageObjectV1.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    /// <summary>
    /// Internal, so only code in the same assembly can create or read these objects; it declares no
    /// constructor and relies on the implicit parameterless one.
    /// </summary>
    internal class F_PROTECTIONCPTA : SageObjectV1
    {
        #region membres privés

        /// <summary>
        /// In this class each backing field is written only by its matching setter, so a value
        /// written straight into a field raises no notification.
        /// </summary>
        private string prot_user;
        private string prot_pwd;
        private string prot_description;
        /// <summary>
        /// Numeric columns are nullable, and the lifted != in the setters treats null and 0 as
        /// different: prot_right holding 0 and then set to null raises PROT_Right.
        /// </summary>
        private Int16? prot_right;
        private Int32? prot_no;
        private string prot_email;
        private Int32? prot_userprofil;
        private Int16? prot_administrator;
        /// <summary>
        /// Date columns are nullable too; a default instance holds null here until Initialize runs.
        /// </summary>
        private DateTime? prot_datepwd;
        private DateTime? prot_datecreate;
        private DateTime? prot_lastlogindate;
        private string prot_lastlogintime;
        private Int16? prot_pwdstatus;
        private Int16? prot_disabled;
        private Int32? prot_applicationright;
        private Int16? prot_allowexternalaccess;
        private string cbcreateur;
        private DateTime? cbmodification;

        #endregion

        #region Constructeurs

        #endregion

        #region Gestion des propriétés

        /// <summary>
        /// String != compares by value, so assigning "ABC" when "ABC" is already stored changes
        /// nothing and raises no event unless IsInitializing is true.
        /// </summary>
        public string PROT_User
        {
            get { return prot_user; }
            set
            {
                if (prot_user != value || IsInitializing)
                {
                    prot_user = value;
                    // The literal must match the property name exactly; renaming the property
                    // without changing this string sends listeners a name that no longer exists.
                    OnPropertyChanged("PROT_User");
                }
            }
        }

        /// <summary>
        /// Stored and compared like every other string here; the setter does not transform or check
        /// the value.
        /// </summary>
        public string PROT_Pwd
        {
            get { return prot_pwd; }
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
            get { return prot_description; }
            set
            {
                if (prot_description != value || IsInitializing)
                {
                    prot_description = value;
                    OnPropertyChanged("PROT_Description");
                }
            }
        }

        /// <summary>
        /// Same setter rule as above: a value equal to the current one is skipped outside
        /// initialization, so repeated identical writes raise a single notification.
        /// </summary>
        public Int16? PROT_Right
        {
            get { return prot_right; }
            set
            {
                if (prot_right != value || IsInitializing)
                {
                    prot_right = value;
                    OnPropertyChanged("PROT_Right");
                }
            }
        }

        public Int32? PROT_No
        {
            get { return prot_no; }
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
            get { return prot_email; }
            set
            {
                if (prot_email != value || IsInitializing)
                {
                    prot_email = value;
                    OnPropertyChanged("PROT_EMail");
                }
            }
        }

        public Int32? PROT_UserProfil
        {
            get { return prot_userprofil; }
            set
            {
                if (prot_userprofil != value || IsInitializing)
                {
                    prot_userprofil = value;
                    OnPropertyChanged("PROT_UserProfil");
                }
            }
        }

        public Int16? PROT_Administrator
        {
            get { return prot_administrator; }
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
            get { return prot_datepwd; }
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
            get { return prot_datecreate; }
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
            get { return prot_lastlogindate; }
            set
            {
                if (prot_lastlogindate != value || IsInitializing)
                {
                    prot_lastlogindate = value;
                    OnPropertyChanged("PROT_LastLoginDate");
                }
            }
        }

        /// <summary>
        /// Unlike PROT_LastLoginDate this is a string, so whatever time text is assigned is carried
        /// as is, with no parsing or format check.
        /// </summary>
        public string PROT_LastLoginTime
        {
            get { return prot_lastlogintime; }
            set
            {
                if (prot_lastlogintime != value || IsInitializing)
                {
                    prot_lastlogintime = value;
                    OnPropertyChanged("PROT_LastLoginTime");
                }
            }
        }

        public Int16? PROT_PwdStatus
        {
            get { return prot_pwdstatus; }
            set
            {
                if (prot_pwdstatus != value || IsInitializing)
                {
                    prot_pwdstatus = value;
                    OnPropertyChanged("PROT_PwdStatus");
                }
            }
        }

        public Int16? PROT_Disabled
        {
            get { return prot_disabled; }
            set
            {
                if (prot_disabled != value || IsInitializing)
                {
                    prot_disabled = value;
                    OnPropertyChanged("PROT_Disabled");
                }
            }
        }

        public Int32? PROT_ApplicationRight
        {
            get { return prot_applicationright; }
            set
            {
                if (prot_applicationright != value || IsInitializing)
                {
                    prot_applicationright = value;
                    OnPropertyChanged("PROT_ApplicationRight");
                }
            }
        }

        public Int16? PROT_AllowExternalAccess
        {
            get { return prot_allowexternalaccess; }
            set
            {
                if (prot_allowexternalaccess != value || IsInitializing)
                {
                    prot_allowexternalaccess = value;
                    OnPropertyChanged("PROT_AllowExternalAccess");
                }
            }
        }

        /// <summary>
        /// The cb-prefixed properties start lowercase, and their notification literals keep that
        /// exact casing.
        /// </summary>
        public string cbCreateur
        {
            get { return cbcreateur; }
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
            get { return cbmodification; }
            set
            {
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");
                }
            }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Resets all 18 properties through their setters, so while IsInitializing is set each one
        /// raises its notification even when the field already held the same value. Afterwards
        /// every numeric and date property holds a value, while all strings except PROT_User are
        /// null.
        /// </summary>
        public override void Initialize()
        {
            // PROT_User alone starts as an empty string rather than null, so a null test on it
            // after Initialize is false while the same test on PROT_Pwd is true.
            PROT_User = string.Empty;
            PROT_Pwd = null;
            PROT_Description = null;
            // Numeric columns start at 0, not null; callers that treat null as unset will see
            // every one of them as set after a reset.
            PROT_Right = 0;
            PROT_No = 0;
            PROT_EMail = null;
            PROT_UserProfil = 0;
            PROT_Administrator = 0;
            // Date columns take SqlDateTime.MinValue, so after a reset they are non-null and a
            // HasValue check cannot tell them from a real date.
            PROT_DatePwd = SqlDateTime.MinValue;
            PROT_DateCreate = SqlDateTime.MinValue;
            PROT_LastLoginDate = SqlDateTime.MinValue;
            PROT_LastLoginTime = null;
            PROT_PwdStatus = 0;
            PROT_Disabled = 0;
            PROT_ApplicationRight = 0;
            PROT_AllowExternalAccess = 0;
            cbCreateur = null;
            // cbModification takes its minimum from SqlSmallDateTime rather than SqlDateTime, so
            // it need not equal the other reset dates.
            cbModification = SqlSmallDateTime.MinValue;
        }

        #endregion
    }
}
