/*
 * Holds the values of one record in nullable private fields, exposed through properties that
 * announce changes, and resets them to fixed defaults. Each setter stores the incoming value and
 * calls the inherited OnPropertyChanged with the property's name. It does so only when the value
 * differs from the stored one or the inherited IsInitializing flag is true, so re-assigning an
 * equal value is silent outside initialization. Initialize overrides the base method and pushes a
 * default through every setter, so listeners see the same notifications as for ordinary edits.
 * Nothing here validates, converts or persists the values; the class only stores and announces
 * them.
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
    /// Declares no constructor and no logic beyond properties; the change test, the notification
    /// hook and the Initialize contract come from the SageObject base, while every stored value
    /// lives in the private fields below.
    /// </summary>
    internal class F_PROTECTIONCPTA : SageObject
    {
        #region Public properties
        /// <summary>
        /// Backing field for PROT_User; as a reference field it starts as null, and Initialize
        /// replaces that with an empty string.
        /// </summary>
        private string prot_user;
        public string PROT_User
        {
            get
            {
                return prot_user;
            }
            set
            {
                // String inequality here compares contents, not references, and is case-sensitive,
                // so changing "abc" to "ABC" notifies while assigning an equal copy does not; the
                // IsInitializing clause forces the write and the notification even when the value
                // is unchanged, for example when Initialize sets PROT_User to an empty string it
                // already holds.
                if (prot_user != value || IsInitializing)
                {
                    prot_user = value;
                    // The literal must match the property name exactly, since listeners receive
                    // only this string; renaming the property without renaming the literal leaves
                    // them reporting a name that no longer exists.
                    OnPropertyChanged("PROT_User");    
                }
            }
        }

        private string prot_description;
        public string PROT_Description
        {
            get
            {
                return prot_description;
            }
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
        /// Backing field for PROT_Right; null and 0 are distinct states here, and Initialize sets
        /// 0.
        /// </summary>
        private short? prot_right;
        public short? PROT_Right
        {
            get
            {
                return prot_right;
            }
            set
            {
                // Nullable comparison is lifted: null != 0 is true, so moving from null to 0
                // raises a notification, while null to null or 3 to 3 does not unless
                // IsInitializing is set.
                if (prot_right != value || IsInitializing)
                {
                    prot_right = value;
                    OnPropertyChanged("PROT_Right");    
                }
            }
        }

        private int? prot_no;
        public int? PROT_No
        {
            get
            {
                return prot_no;
            }
            set
            {
                if (prot_no != value || IsInitializing)
                {
                    prot_no = value;
                    OnPropertyChanged("PROT_No");    
                }
            }
        }

        private string prot_email;
        public string PROT_EMail
        {
            get
            {
                return prot_email;
            }
            set
            {
                if (prot_email != value || IsInitializing)
                {
                    prot_email = value;
                    OnPropertyChanged("PROT_EMail");    
                }
            }
        }

        private int? prot_userprofil;
        public int? PROT_UserProfil
        {
            get
            {
                return prot_userprofil;
            }
            set
            {
                if (prot_userprofil != value || IsInitializing)
                {
                    prot_userprofil = value;
                    OnPropertyChanged("PROT_UserProfil");    
                }
            }
        }

        private short? prot_administrator;
        public short? PROT_Administrator
        {
            get
            {
                return prot_administrator;
            }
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
        /// Backing field for PROT_DatePwd; like the other DateTime? fields it receives
        /// SqlDateTime.MinValue from Initialize rather than null.
        /// </summary>
        private DateTime? prot_datepwd;
        public DateTime? PROT_DatePwd
        {
            get
            {
                return prot_datepwd;
            }
            set
            {
                // DateTime equality compares ticks only and ignores DateTimeKind, so replacing a
                // value with one that has the same ticks but a different Kind raises no
                // notification.
                if (prot_datepwd != value || IsInitializing)
                {
                    prot_datepwd = value;
                    OnPropertyChanged("PROT_DatePwd");    
                }
            }
        }

        private DateTime? prot_lastlogindate;
        public DateTime? PROT_LastLoginDate
        {
            get
            {
                return prot_lastlogindate;
            }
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
        /// Stored as a string separate from PROT_LastLoginDate; nothing here checks its format or
        /// keeps it in step with the date.
        /// </summary>
        private string prot_lastlogintime;
        public string PROT_LastLoginTime
        {
            get
            {
                return prot_lastlogintime;
            }
            set
            {
                if (prot_lastlogintime != value || IsInitializing)
                {
                    prot_lastlogintime = value;
                    OnPropertyChanged("PROT_LastLoginTime");    
                }
            }
        }

        private short? prot_pwdstatus;
        public short? PROT_PwdStatus
        {
            get
            {
                return prot_pwdstatus;
            }
            set
            {
                if (prot_pwdstatus != value || IsInitializing)
                {
                    prot_pwdstatus = value;
                    OnPropertyChanged("PROT_PwdStatus");    
                }
            }
        }

        private short? prot_disabled;
        public short? PROT_Disabled
        {
            get
            {
                return prot_disabled;
            }
            set
            {
                if (prot_disabled != value || IsInitializing)
                {
                    prot_disabled = value;
                    OnPropertyChanged("PROT_Disabled");    
                }
            }
        }

        private int? prot_applicationright;
        public int? PROT_ApplicationRight
        {
            get
            {
                return prot_applicationright;
            }
            set
            {
                if (prot_applicationright != value || IsInitializing)
                {
                    prot_applicationright = value;
                    OnPropertyChanged("PROT_ApplicationRight");    
                }
            }
        }

        private short? prot_allowexternalaccess;
        public short? PROT_AllowExternalAccess
        {
            get
            {
                return prot_allowexternalaccess;
            }
            set
            {
                if (prot_allowexternalaccess != value || IsInitializing)
                {
                    prot_allowexternalaccess = value;
                    OnPropertyChanged("PROT_AllowExternalAccess");    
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
                if (cbmodification != value || IsInitializing)
                {
                    cbmodification = value;
                    OnPropertyChanged("cbModification");    
                }
            }
        }

        private Guid? prot_guid;
        public Guid? PROT_Guid
        {
            get
            {
                return prot_guid;
            }
            set
            {
                // Guid? compares by value, so assigning a separately parsed Guid equal to the
                // stored one is silent outside initialization.
                if (prot_guid != value || IsInitializing)
                {
                    prot_guid = value;
                    OnPropertyChanged("PROT_Guid");    
                }
            }
        }

        private byte[] prot_hash;
        public byte[] PROT_Hash
        {
            get
            {
                return prot_hash;
            }
            set
            {
                // For byte[] the != operator compares references, not contents: assigning a new
                // array with identical bytes still counts as a change and notifies, while changing
                // elements of the stored array in place alters the value without any notification.
                if (prot_hash != value || IsInitializing)
                {
                    prot_hash = value;
                    OnPropertyChanged("PROT_Hash");    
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

        private string prot_providertype;
        public string PROT_ProviderType
        {
            get
            {
                return prot_providertype;
            }
            set
            {
                if (prot_providertype != value || IsInitializing)
                {
                    prot_providertype = value;
                    OnPropertyChanged("PROT_ProviderType");    
                }
            }
        }

        private Guid? prot_providerid_aad;
        public Guid? PROT_ProviderID_AAD
        {
            get
            {
                return prot_providerid_aad;
            }
            set
            {
                if (prot_providerid_aad != value || IsInitializing)
                {
                    prot_providerid_aad = value;
                    OnPropertyChanged("PROT_ProviderID_AAD");    
                }
            }
        }

        private byte[] prot_providerid_ad;
        public byte[] PROT_ProviderID_AD
        {
            get
            {
                return prot_providerid_ad;
            }
            set
            {
                // Same reference comparison as PROT_Hash: only replacing the array object is
                // detected, and element edits made through the array the getter returns go
                // unannounced.
                if (prot_providerid_ad != value || IsInitializing)
                {
                    prot_providerid_ad = value;
                    OnPropertyChanged("PROT_ProviderID_AD");    
                }
            }
        }

        private short? prot_serviceoffice365actif;
        public short? PROT_ServiceOffice365Actif
        {
            get
            {
                return prot_serviceoffice365actif;
            }
            set
            {
                if (prot_serviceoffice365actif != value || IsInitializing)
                {
                    prot_serviceoffice365actif = value;
                    OnPropertyChanged("PROT_ServiceOffice365Actif");    
                }
            }
        }

        private Guid? prot_serviceoffice365userid;
        public Guid? PROT_ServiceOffice365UserId
        {
            get
            {
                return prot_serviceoffice365userid;
            }
            set
            {
                if (prot_serviceoffice365userid != value || IsInitializing)
                {
                    prot_serviceoffice365userid = value;
                    OnPropertyChanged("PROT_ServiceOffice365UserId");    
                }
            }
        }

        private short? prot_servicesageidactif;
        public short? PROT_ServiceSageIDActif
        {
            get
            {
                return prot_servicesageidactif;
            }
            set
            {
                if (prot_servicesageidactif != value || IsInitializing)
                {
                    prot_servicesageidactif = value;
                    OnPropertyChanged("PROT_ServiceSageIDActif");    
                }
            }
        }

        private Guid? prot_servicesageiduserid;
        public Guid? PROT_ServiceSageIDUserId
        {
            get
            {
                return prot_servicesageiduserid;
            }
            set
            {
                if (prot_servicesageiduserid != value || IsInitializing)
                {
                    prot_servicesageiduserid = value;
                    OnPropertyChanged("PROT_ServiceSageIDUserId");    
                }
            }
        }

        #endregion

        /// <summary>
        /// Resets the object by assigning a default to each property through its setter in
        /// declaration order, so each assignment that passes the setter's test fires
        /// OnPropertyChanged once; numeric fields get 0, date fields get SqlDateTime.MinValue,
        /// PROT_User gets an empty string and the remaining string, byte[] and Guid fields get
        /// null.
        /// </summary>
        public override void Initialize()
        {
            // PROT_User is the only string reset to an empty string instead of null, so after
            // Initialize its string members can be called without a null check.
            PROT_User = string.Empty;
        	PROT_Description = null;
        	// Assigning 0 gives the nullable a value, so HasValue is true afterwards and a later
        	// assignment of null counts as a change.
        	PROT_Right = 0;
        	PROT_No = 0;
        	PROT_EMail = null;
        	PROT_UserProfil = 0;
        	PROT_Administrator = 0;
        	// Dates get the SqlDateTime.MinValue constant instead of null, so HasValue is true for
        	// them after a reset.
        	PROT_DatePwd = SqlDateTime.MinValue;
        	PROT_LastLoginDate = SqlDateTime.MinValue;
        	PROT_LastLoginTime = null;
        	PROT_PwdStatus = 0;
        	PROT_Disabled = 0;
        	PROT_ApplicationRight = 0;
        	PROT_AllowExternalAccess = 0;
        	cbCreateur = null;
        	cbModification = SqlDateTime.MinValue;
        	// Initialize generates no new Guid, leaving PROT_Guid and the other Guid? fields
        	// without a value.
        	PROT_Guid = null;
        	PROT_Hash = null;
        	cbCreation = SqlDateTime.MinValue;
        	cbCreationUser = null;
        	PROT_ProviderType = null;
        	PROT_ProviderID_AAD = null;
        	PROT_ProviderID_AD = null;
        	// The two Actif flags reset to 0 while their paired user-id Guids reset to null.
        	PROT_ServiceOffice365Actif = 0;
        	PROT_ServiceOffice365UserId = null;
        	PROT_ServiceSageIDActif = 0;
        	PROT_ServiceSageIDUserId = null;
        }
    }
}
