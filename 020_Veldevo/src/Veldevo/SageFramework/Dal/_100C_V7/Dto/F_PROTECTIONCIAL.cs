/*
 * Holds one row of user-protection values as a change-notifying object derived from SageObjectV1,
 * with one private field and one public property per column. Each setter stores the new value and
 * raises OnPropertyChanged with its own property name, but only when the value differs from the
 * stored one or the inherited IsInitializing flag is true. The Initialize override assigns
 * defaults through those same setters. Whether a reset also raises notifications therefore depends
 * on IsInitializing at the moment Initialize runs.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    /// <summary>
    /// The class is internal, so only this assembly can use it; it declares only these fields,
    /// properties and Initialize, and anything else comes from SageObjectV1.
    /// </summary>
    internal class F_PROTECTIONCIAL : SageObjectV1
    {
        /// <summary>
        /// These are the backing fields, one per property. Inside this class they are written only
        /// by the property setters, and Initialize also goes through the setters, so assigning a
        /// field directly would skip the change notification.
        /// </summary>
        private string prot_user;
        private string prot_description;
        /// <summary>
        /// Nullable value types let a column hold no value. The setters compare them with the
        /// lifted != operator, so null against 0 counts as a change, while null against null does
        /// not.
        /// </summary>
        private Nullable<short> prot_right;
        private Nullable<int> prot_no;
        private string prot_email;
        private Nullable<int> prot_userprofil;
        private Nullable<short> prot_administrator;
        private Nullable<System.DateTime> prot_datepwd;
        private Nullable<System.DateTime> prot_lastlogindate;
        /// <summary>
        /// The last login time is a string kept apart from the DateTime? date in
        /// prot_lastlogindate. Initialize gives the date SqlDateTime.MinValue but leaves this field
        /// null.
        /// </summary>
        private string prot_lastlogintime;
        private Nullable<short> prot_pwdstatus;
        private Nullable<short> prot_disabled;
        private Nullable<int> prot_applicationright;
        private Nullable<short> prot_allowexternalaccess;
        private string cbcreateur;
        private Nullable<System.DateTime> cbmodification;
        private Nullable<System.Guid> prot_guid;
        /// <summary>
        /// The setter stores the caller's array reference as it is and the getter hands the same
        /// reference back, so the caller and this object share one array.
        /// </summary>
        private byte[] prot_hash;
        private Nullable<System.DateTime> cbcreation;
        private Nullable<System.Guid> cbcreationuser;
        private string prot_providertype;
        private Nullable<System.Guid> prot_providerid_aad;
        private byte[] prot_providerid_ad;
        private Nullable<short> prot_serviceoffice365actif;
        private Nullable<System.Guid> prot_serviceoffice365userid;
        private Nullable<short> prot_servicesageidactif;
        private string prot_servicesageiduserid;

        /// <summary>
        /// Every property follows the same pattern: the getter returns the field unchanged, and the
        /// setter writes and notifies only on a change or during initialization.
        /// </summary>
        public string PROT_User
        {
            get { return prot_user; }
            set
            {
                // For strings, != compares contents, so assigning an equal string does nothing
                // unless IsInitializing is true. The IsInitializing branch forces the store and
                // the notification even when the value is the same.
                if (prot_user != value || IsInitializing)
                {
                    prot_user = value;
                    // The event name is a string literal that must match the property name
                    // exactly. If the property is renamed without updating this literal,
                    // notifications carry a name that no longer matches any property.
                    OnPropertyChanged("PROT_User");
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
        /// For example, with a stored null and a new value of 0, null != 0 is true, so 0 is stored
        /// and PROT_Right is notified. With a stored 0 and a new 0, it notifies only when
        /// IsInitializing is true.
        /// </summary>
        public Nullable<short> PROT_Right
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
        public Nullable<int> PROT_No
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
        public Nullable<int> PROT_UserProfil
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
        public Nullable<short> PROT_Administrator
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
        /// <summary>
        /// DateTime? compares by value. After Initialize the stored value is SqlDateTime.MinValue
        /// rather than null, so a later assignment of null counts as a change and notifies.
        /// </summary>
        public Nullable<System.DateTime> PROT_DatePwd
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
        public Nullable<System.DateTime> PROT_LastLoginDate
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
        public Nullable<short> PROT_PwdStatus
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
        public Nullable<short> PROT_Disabled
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
        public Nullable<int> PROT_ApplicationRight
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
        public Nullable<short> PROT_AllowExternalAccess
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
        public Nullable<System.DateTime> cbModification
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
        /// <summary>
        /// Initialize leaves this Guid null, so a freshly initialized object carries no identifier
        /// here until one is assigned.
        /// </summary>
        public Nullable<System.Guid> PROT_Guid
        {
            get { return prot_guid; }
            set
            {
                if (prot_guid != value || IsInitializing)
                {
                    prot_guid = value;
                    OnPropertyChanged("PROT_Guid");
                }
            }
        }
        /// <summary>
        /// For arrays, != is reference equality. Assigning a new array with identical bytes still
        /// stores and notifies, while changing bytes inside the current array through the getter
        /// raises nothing.
        /// </summary>
        public byte[] PROT_Hash
        {
            get { return prot_hash; }
            set
            {
                if (prot_hash != value || IsInitializing)
                {
                    prot_hash = value;
                    OnPropertyChanged("PROT_Hash");
                }
            }
        }
        public Nullable<System.DateTime> cbCreation
        {
            get { return cbcreation; }
            set
            {
                if (cbcreation != value || IsInitializing)
                {
                    cbcreation = value;
                    OnPropertyChanged("cbCreation");
                }
            }
        }
        public Nullable<System.Guid> cbCreationUser
        {
            get { return cbcreationuser; }
            set
            {
                if (cbcreationuser != value || IsInitializing)
                {
                    cbcreationuser = value;
                    OnPropertyChanged("cbCreationUser");
                }
            }
        }
        public string PROT_ProviderType
        {
            get { return prot_providertype; }
            set
            {
                if (prot_providertype != value || IsInitializing)
                {
                    prot_providertype = value;
                    OnPropertyChanged("PROT_ProviderType");
                }
            }
        }
        public Nullable<System.Guid> PROT_ProviderID_AAD
        {
            get { return prot_providerid_aad; }
            set
            {
                if (prot_providerid_aad != value || IsInitializing)
                {
                    prot_providerid_aad = value;
                    OnPropertyChanged("PROT_ProviderID_AAD");
                }
            }
        }
        /// <summary>
        /// This array follows the same reference-comparison rule as PROT_Hash, so only replacing
        /// the array, not editing its contents, notifies.
        /// </summary>
        public byte[] PROT_ProviderID_AD
        {
            get { return prot_providerid_ad; }
            set
            {
                if (prot_providerid_ad != value || IsInitializing)
                {
                    prot_providerid_ad = value;
                    OnPropertyChanged("PROT_ProviderID_AD");
                }
            }
        }
        public Nullable<short> PROT_ServiceOffice365Actif
        {
            get { return prot_serviceoffice365actif; }
            set
            {
                if (prot_serviceoffice365actif != value || IsInitializing)
                {
                    prot_serviceoffice365actif = value;
                    OnPropertyChanged("PROT_ServiceOffice365Actif");
                }
            }
        }
        public Nullable<System.Guid> PROT_ServiceOffice365UserId
        {
            get { return prot_serviceoffice365userid; }
            set
            {
                if (prot_serviceoffice365userid != value || IsInitializing)
                {
                    prot_serviceoffice365userid = value;
                    OnPropertyChanged("PROT_ServiceOffice365UserId");
                }
            }
        }
        public Nullable<short> PROT_ServiceSageIDActif
        {
            get { return prot_servicesageidactif; }
            set
            {
                if (prot_servicesageidactif != value || IsInitializing)
                {
                    prot_servicesageidactif = value;
                    OnPropertyChanged("PROT_ServiceSageIDActif");
                }
            }
        }
        public string PROT_ServiceSageIDUserId
        {
            get { return prot_servicesageiduserid; }
            set
            {
                if (prot_servicesageiduserid != value || IsInitializing)
                {
                    prot_servicesageiduserid = value;
                    OnPropertyChanged("PROT_ServiceSageIDUserId");
                }
            }
        }   

        /// <summary>
        /// Resets all 27 properties to defaults by going through their setters, so notifications
        /// follow the same change-or-IsInitializing rule. A property whose value already equals its
        /// default raises nothing unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            // The user name starts as an empty string rather than null, unlike every other string
            // property here, which starts null.
            this.PROT_User = string.Empty;
            this.PROT_Description = null;
            // Numeric and flag properties start at 0 rather than null, cast to short or int to
            // match each property's underlying type.
            this.PROT_Right = ((short)(0));
            this.PROT_No = ((int)(0));
            this.PROT_EMail = null;
            this.PROT_UserProfil = ((int)(0));
            this.PROT_Administrator = ((short)(0));
            // Dates start at SqlDateTime.MinValue instead of null. All four date properties get
            // this value: PROT_DatePwd, PROT_LastLoginDate, cbModification and cbCreation.
            this.PROT_DatePwd = SqlDateTime.MinValue;
            this.PROT_LastLoginDate = SqlDateTime.MinValue;
            this.PROT_LastLoginTime = null;
            this.PROT_PwdStatus = ((short)(0));
            this.PROT_Disabled = ((short)(0));
            this.PROT_ApplicationRight = ((int)(0));
            this.PROT_AllowExternalAccess = ((short)(0));
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            // Every Guid and byte-array property starts null, since no empty default is assigned
            // to them.
            this.PROT_Guid = null;
            this.PROT_Hash = null;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
            this.PROT_ProviderType = null;
            this.PROT_ProviderID_AAD = null;
            this.PROT_ProviderID_AD = null;
            // The two service flags default to 0, while their matching user IDs,
            // PROT_ServiceOffice365UserId and PROT_ServiceSageIDUserId, default to null.
            this.PROT_ServiceOffice365Actif = ((short)(0));
            this.PROT_ServiceOffice365UserId = null;
            this.PROT_ServiceSageIDActif = ((short)(0));
            this.PROT_ServiceSageIDUserId = null;
        }

    }
}
