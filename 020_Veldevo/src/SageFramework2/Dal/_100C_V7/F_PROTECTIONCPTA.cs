/*
 * Holds one user-protection record as an object that reports its own changes. Each private field
 * backs one public property. Each setter writes the field and calls the inherited
 * OnPropertyChanged with the property's name, but only when the new value differs from the stored
 * one or the inherited IsInitializing flag is set. Initialize, an override of the base class,
 * resets every property through those same setters, so it follows the same notification rule as
 * ordinary writes. What counts as a change depends on the type: strings compare by content,
 * nullable values by value with null as distinct, and byte arrays by reference.
 */
using System;

using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V7
{
    /// <summary>
    /// The attribute lets .NET serializers that honour it write and restore the private fields
    /// directly, so restoring an instance that way bypasses the setters and raises no change
    /// notifications.
    /// </summary>
    [Serializable]
    internal class F_PROTECTIONCPTA : SageFramework2.Dal.Commons.SageObject
    {
        #region Fields

        /// <summary>
        /// Backing store for the properties below, one field per property. The nullable types let a
        /// value be absent as well as zero, and Initialize decides which start as null and which
        /// start at 0, an empty string or SqlDateTime.MinValue.
        /// </summary>
        private string prot_user;
        private string prot_description;
        private Int16? prot_right;
        private Int32? prot_no;
        private string prot_email;
        private Int32? prot_userprofil;
        private Int16? prot_administrator;
        private DateTime? prot_datepwd;
        private DateTime? prot_lastlogindate;
        /// <summary>
        /// Kept as text, unlike the DateTime? date fields, so it compares and defaults by string
        /// rules and stays null after Initialize.
        /// </summary>
        private string prot_lastlogintime;
        private Int16? prot_pwdstatus;
        private Int16? prot_disabled;
        private Int32? prot_applicationright;
        private Int16? prot_allowexternalaccess;
        private string cbcreateur;
        private DateTime? cbmodification;
        private Guid? prot_guid;
        /// <summary>
        /// Held by reference, so the getter hands out this same array; a caller editing it in place
        /// changes this object without passing the setter and without a notification.
        /// </summary>
        private byte[] prot_hash;
        private DateTime? cbcreation;
        private Guid? cbcreationuser;
        private string prot_providertype;
        private Guid? prot_providerid_aad;
        private byte[] prot_providerid_ad;
        private Int16? prot_serviceoffice365actif;
        private Guid? prot_serviceoffice365userid;
        private Int16? prot_servicesageidactif;
        private string prot_servicesageiduserid;

        #endregion
        #region Properties
        /// <summary>
        /// Every property follows this pattern: when the value is unchanged the setter skips both
        /// the write and the notification, unless IsInitializing is set. Example: setting PROT_User
        /// to "a" while it already holds "a" does nothing normally, but writes and raises
        /// "PROT_User" while initializing.
        /// </summary>
        public string PROT_User
        {
            get
            {
                return this.prot_user;
            }
            set
            {
                // String != compares content, and null differs from an empty string, so going from
                // null to "" counts as a change and notifies.
                if (this.prot_user != value || this.IsInitializing)
                {
                    this.prot_user = value;
                    // The name is a string literal that must match the property name exactly;
                    // renaming the property without updating this string leaves listeners hearing
                    // the old name.
                    this.OnPropertyChanged("PROT_User");
                }
            }
        }
        public string PROT_Description
        {
            get
            {
                return this.prot_description;
            }
            set
            {
                if (this.prot_description != value || this.IsInitializing)
                {
                    this.prot_description = value;
                    this.OnPropertyChanged("PROT_Description");
                }
            }
        }
        /// <summary>
        /// Int16? properties widen both sides to Int32? before comparing. The lifted comparison
        /// treats null against null as equal and null against 0 as different, so a write from null
        /// to 0 notifies, while 0 to 0 does not.
        /// </summary>
        public Int16? PROT_Right
        {
            get
            {
                return this.prot_right;
            }
            set
            {
                if ((Int32?)this.prot_right != (Int32?)value || this.IsInitializing)
                {
                    this.prot_right = value;
                    this.OnPropertyChanged("PROT_Right");
                }
            }
        }
        public Int32? PROT_No
        {
            get
            {
                return this.prot_no;
            }
            set
            {
                if (this.prot_no != value || this.IsInitializing)
                {
                    this.prot_no = value;
                    this.OnPropertyChanged("PROT_No");
                }
            }
        }
        public string PROT_EMail
        {
            get
            {
                return this.prot_email;
            }
            set
            {
                if (this.prot_email != value || this.IsInitializing)
                {
                    this.prot_email = value;
                    this.OnPropertyChanged("PROT_EMail");
                }
            }
        }
        public Int32? PROT_UserProfil
        {
            get
            {
                return this.prot_userprofil;
            }
            set
            {
                if (this.prot_userprofil != value || this.IsInitializing)
                {
                    this.prot_userprofil = value;
                    this.OnPropertyChanged("PROT_UserProfil");
                }
            }
        }
        public Int16? PROT_Administrator
        {
            get
            {
                return this.prot_administrator;
            }
            set
            {
                if ((Int32?)this.prot_administrator != (Int32?)value || this.IsInitializing)
                {
                    this.prot_administrator = value;
                    this.OnPropertyChanged("PROT_Administrator");
                }
            }
        }
        /// <summary>
        /// Lifted DateTime? comparison compares the full value including the time of day, with null
        /// as a distinct value, so two moments on the same day still count as a change.
        /// </summary>
        public DateTime? PROT_DatePwd
        {
            get
            {
                return this.prot_datepwd;
            }
            set
            {
                if (this.prot_datepwd != value || this.IsInitializing)
                {
                    this.prot_datepwd = value;
                    this.OnPropertyChanged("PROT_DatePwd");
                }
            }
        }
        public DateTime? PROT_LastLoginDate
        {
            get
            {
                return this.prot_lastlogindate;
            }
            set
            {
                if (this.prot_lastlogindate != value || this.IsInitializing)
                {
                    this.prot_lastlogindate = value;
                    this.OnPropertyChanged("PROT_LastLoginDate");
                }
            }
        }
        public string PROT_LastLoginTime
        {
            get
            {
                return this.prot_lastlogintime;
            }
            set
            {
                if (this.prot_lastlogintime != value || this.IsInitializing)
                {
                    this.prot_lastlogintime = value;
                    this.OnPropertyChanged("PROT_LastLoginTime");
                }
            }
        }
        public Int16? PROT_PwdStatus
        {
            get
            {
                return this.prot_pwdstatus;
            }
            set
            {
                if ((Int32?)this.prot_pwdstatus != (Int32?)value || this.IsInitializing)
                {
                    this.prot_pwdstatus = value;
                    this.OnPropertyChanged("PROT_PwdStatus");
                }
            }
        }
        public Int16? PROT_Disabled
        {
            get
            {
                return this.prot_disabled;
            }
            set
            {
                if ((Int32?)this.prot_disabled != (Int32?)value || this.IsInitializing)
                {
                    this.prot_disabled = value;
                    this.OnPropertyChanged("PROT_Disabled");
                }
            }
        }
        public Int32? PROT_ApplicationRight
        {
            get
            {
                return this.prot_applicationright;
            }
            set
            {
                if (this.prot_applicationright != value || this.IsInitializing)
                {
                    this.prot_applicationright = value;
                    this.OnPropertyChanged("PROT_ApplicationRight");
                }
            }
        }
        public Int16? PROT_AllowExternalAccess
        {
            get
            {
                return this.prot_allowexternalaccess;
            }
            set
            {
                if ((Int32?)this.prot_allowexternalaccess != (Int32?)value || this.IsInitializing)
                {
                    this.prot_allowexternalaccess = value;
                    this.OnPropertyChanged("PROT_AllowExternalAccess");
                }
            }
        }
        public string cbCreateur
        {
            get
            {
                return this.cbcreateur;
            }
            set
            {
                if (this.cbcreateur != value || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        public DateTime? cbModification
        {
            get
            {
                return this.cbmodification;
            }
            set
            {
                if (this.cbmodification != value || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        /// <summary>
        /// Guid? compares by value, so assigning a separately built Guid that holds the same value
        /// is not a change and raises nothing.
        /// </summary>
        public Guid? PROT_Guid
        {
            get
            {
                return this.prot_guid;
            }
            set
            {
                if (this.prot_guid != value || this.IsInitializing)
                {
                    this.prot_guid = value;
                    this.OnPropertyChanged("PROT_Guid");
                }
            }
        }
        /// <summary>
        /// On arrays, != is a reference check. Assigning a different array with identical bytes
        /// still notifies, while assigning the same array back after editing it in place does not.
        /// </summary>
        public byte[] PROT_Hash
        {
            get
            {
                return this.prot_hash;
            }
            set
            {
                if (this.prot_hash != value || this.IsInitializing)
                {
                    this.prot_hash = value;
                    this.OnPropertyChanged("PROT_Hash");
                }
            }
        }
        public DateTime? cbCreation
        {
            get
            {
                return this.cbcreation;
            }
            set
            {
                if (this.cbcreation != value || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
        public Guid? cbCreationUser
        {
            get
            {
                return this.cbcreationuser;
            }
            set
            {
                if (this.cbcreationuser != value || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
        public string PROT_ProviderType
        {
            get
            {
                return this.prot_providertype;
            }
            set
            {
                if (this.prot_providertype != value || this.IsInitializing)
                {
                    this.prot_providertype = value;
                    this.OnPropertyChanged("PROT_ProviderType");
                }
            }
        }
        public Guid? PROT_ProviderID_AAD
        {
            get
            {
                return this.prot_providerid_aad;
            }
            set
            {
                if (this.prot_providerid_aad != value || this.IsInitializing)
                {
                    this.prot_providerid_aad = value;
                    this.OnPropertyChanged("PROT_ProviderID_AAD");
                }
            }
        }
        /// <summary>
        /// Follows the same reference rule as PROT_Hash: only a different array instance counts as
        /// a change.
        /// </summary>
        public byte[] PROT_ProviderID_AD
        {
            get
            {
                return this.prot_providerid_ad;
            }
            set
            {
                if (this.prot_providerid_ad != value || this.IsInitializing)
                {
                    this.prot_providerid_ad = value;
                    this.OnPropertyChanged("PROT_ProviderID_AD");
                }
            }
        }
        public Int16? PROT_ServiceOffice365Actif
        {
            get
            {
                return this.prot_serviceoffice365actif;
            }
            set
            {
                if ((Int32?)this.prot_serviceoffice365actif != (Int32?)value || this.IsInitializing)
                {
                    this.prot_serviceoffice365actif = value;
                    this.OnPropertyChanged("PROT_ServiceOffice365Actif");
                }
            }
        }
        public Guid? PROT_ServiceOffice365UserId
        {
            get
            {
                return this.prot_serviceoffice365userid;
            }
            set
            {
                if (this.prot_serviceoffice365userid != value || this.IsInitializing)
                {
                    this.prot_serviceoffice365userid = value;
                    this.OnPropertyChanged("PROT_ServiceOffice365UserId");
                }
            }
        }
        public Int16? PROT_ServiceSageIDActif
        {
            get
            {
                return this.prot_servicesageidactif;
            }
            set
            {
                if ((Int32?)this.prot_servicesageidactif != (Int32?)value || this.IsInitializing)
                {
                    this.prot_servicesageidactif = value;
                    this.OnPropertyChanged("PROT_ServiceSageIDActif");
                }
            }
        }
        public string PROT_ServiceSageIDUserId
        {
            get
            {
                return this.prot_servicesageiduserid;
            }
            set
            {
                if (this.prot_servicesageiduserid != value || this.IsInitializing)
                {
                    this.prot_servicesageiduserid = value;
                    this.OnPropertyChanged("PROT_ServiceSageIDUserId");
                }
            }
        }
        #endregion
        #region Initialisation de l'objet
        /// <summary>
        /// Resets every property to its default through the setters rather than the fields, so each
        /// assignment fires OnPropertyChanged when the value changes or IsInitializing is set. The
        /// order of the assignments below is the order in which those notifications go out.
        /// </summary>
        public override void Initialize()
        {
            // PROT_User starts as an empty string, while the other text properties start as null.
            this.PROT_User = string.Empty;
            this.PROT_Description = null;
            // Numeric flags and counters start at 0 rather than null. Because their setters
            // compare nullable values, an object whose field was null sees this as a change and
            // notifies.
            this.PROT_Right = 0;
            this.PROT_No = 0;
            this.PROT_EMail = null;
            this.PROT_UserProfil = 0;
            this.PROT_Administrator = 0;
            // PROT_DatePwd, PROT_LastLoginDate, cbModification and cbCreation start at
            // SqlDateTime.MinValue instead of null, so a freshly initialized object holds a
            // concrete date in each of them.
            this.PROT_DatePwd = SqlDateTime.MinValue;
            this.PROT_LastLoginDate = SqlDateTime.MinValue;
            this.PROT_LastLoginTime = null;
            this.PROT_PwdStatus = 0;
            this.PROT_Disabled = 0;
            this.PROT_ApplicationRight = 0;
            this.PROT_AllowExternalAccess = 0;
            this.cbCreateur = null;
            this.cbModification = SqlDateTime.MinValue;
            // Identifiers, the hash and the provider values start as null. For PROT_Hash and
            // PROT_ProviderID_AD this drops this object's reference to any earlier array but
            // leaves that array's bytes untouched for whoever else holds it.
            this.PROT_Guid = null;
            this.PROT_Hash = null;
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
            this.PROT_ProviderType = null;
            this.PROT_ProviderID_AAD = null;
            this.PROT_ProviderID_AD = null;
            // The two Actif flags start at 0, while their paired user-id properties start as null.
            this.PROT_ServiceOffice365Actif = 0;
            this.PROT_ServiceOffice365UserId = null;
            this.PROT_ServiceSageIDActif = 0;
            // Last assignment; after it, each of the 27 properties has been set exactly once by
            // this method.
            this.PROT_ServiceSageIDUserId = null;
        }
        #endregion
    }
}
