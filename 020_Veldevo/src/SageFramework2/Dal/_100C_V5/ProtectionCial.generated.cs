/*
 * Holds the column values of one protection record as typed fields, each exposed through a
 * property whose setter writes the field and calls the inherited OnPropertyChanged with the
 * property's own name. The setter does this only when the new value differs from the stored one or
 * the inherited IsInitializing flag is set. The comparison depends on the type: string and byte[]
 * properties use the != operator, nullable short and int properties compare GetValueOrDefault
 * together with HasValue, and nullable DateTime and Guid properties check HasValue first and then
 * the value. Initialize overrides the base method and resets every property through its setter, so
 * each reset takes the same guarded, notifying path as an ordinary assignment.
 */
namespace SageFramework2.Dal._100C_V5
{
    using System;
    using System.Collections.Generic;
    using Veldevo.SageFramework.Dal.Common;
    using Dal.Commons;
    
    /// WARNING 
    /// The actual data class "F_PROTECTIONCIAL" should not be modified in normal circumstances. 
    /// Modifying this class may cause loss of data, and should be done by professionals only.
    /// The F_PROTECTIONCIAL class represents a records in the protectioncial data table.
    internal class F_PROTECTIONCIAL : SageObject
    {
        /// PROT_User
        /// X3_Type CHAR X3_Size 15
        /// DataBaseColumnName 'PROT_User'
        /// DataBaseColumnType nchar
        /// DataBaseColumnLength 30
        /// DataBaseColumnIsNullable false
        /// DataBaseColumnIsPrimaryKey true
        private string prot_user;
        
        /// PROT_Description
        /// X3_Type CHAR X3_Size 25
        /// DataBaseColumnName 'PROT_Description'
        /// DataBaseColumnType nvarchar
        /// DataBaseColumnLength 400
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private string prot_description;
        
        /// PROT_Right
        /// X3_Type INTEGER X3_Size 7
        /// DataBaseColumnName 'PROT_Right'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_right;
        
        /// PROT_No
        /// X3_Type INTEGER X3_Size 9
        /// DataBaseColumnName 'PROT_No'
        /// DataBaseColumnType int
        /// DataBaseColumnLength 4
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<int> prot_no;
        
        /// PROT_EMail
        /// X3_Type CHAR X3_Size 50
        /// DataBaseColumnName 'PROT_EMail'
        /// DataBaseColumnType nchar
        /// DataBaseColumnLength 100
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private string prot_email;
        
        /// PROT_UserProfil
        /// X3_Type INTEGER X3_Size 9
        /// DataBaseColumnName 'PROT_UserProfil'
        /// DataBaseColumnType int
        /// DataBaseColumnLength 4
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<int> prot_userprofil;
        
        /// PROT_Administrator
        /// X3_Type INTEGER X3_Size 7
        /// DataBaseColumnName 'PROT_Administrator'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_administrator;
        
        /// PROT_DatePwd
        /// X3_Type DATE X3_Size 8
        /// DataBaseColumnName 'PROT_DatePwd'
        /// DataBaseColumnType smalldatetime
        /// DataBaseColumnLength 4
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.DateTime> prot_datepwd;
        
        /// PROT_LastLoginDate
        /// X3_Type DATE X3_Size 8
        /// DataBaseColumnName 'PROT_LastLoginDate'
        /// DataBaseColumnType smalldatetime
        /// DataBaseColumnLength 4
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.DateTime> prot_lastlogindate;
        
        /// PROT_LastLoginTime
        /// X3_Type CHAR X3_Size 12
        /// DataBaseColumnName 'PROT_LastLoginTime'
        /// DataBaseColumnType nchar
        /// DataBaseColumnLength 24
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private string prot_lastlogintime;
        
        /// PROT_PwdStatus
        /// X3_Type INTEGER X3_Size 7
        /// DataBaseColumnName 'PROT_PwdStatus'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_pwdstatus;
        
        /// PROT_Disabled
        /// X3_Type INTEGER X3_Size 7
        /// DataBaseColumnName 'PROT_Disabled'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_disabled;
        
        /// PROT_ApplicationRight
        /// X3_Type INTEGER X3_Size 9
        /// DataBaseColumnName 'PROT_ApplicationRight'
        /// DataBaseColumnType int
        /// DataBaseColumnLength 4
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<int> prot_applicationright;
        
        /// PROT_AllowExternalAccess
        /// X3_Type INTEGER X3_Size 7
        /// DataBaseColumnName 'PROT_AllowExternalAccess'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_allowexternalaccess;
        
        /// cbCreateur
        /// X3_Type CHAR X3_Size 17
        /// DataBaseColumnName 'cbCreateur'
        /// DataBaseColumnType nchar
        /// DataBaseColumnLength 6
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private string cbcreateur;
        
        /// cbModification
        /// X3_Type DATETIME X3_Size 14
        /// DataBaseColumnName 'cbModification'
        /// DataBaseColumnType datetime
        /// DataBaseColumnLength 8
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.DateTime> cbmodification;
        
        /// PROT_Guid
        /// X3_Type GUID X3_Size 36
        /// DataBaseColumnName 'PROT_Guid'
        /// DataBaseColumnType uniqueidentifier
        /// DataBaseColumnLength 16
        /// DataBaseColumnIsNullable false
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.Guid> prot_guid;
        
        /// PROT_Hash
        /// X3_Type CHAR X3_Size 50
        /// DataBaseColumnName 'PROT_Hash'
        /// DataBaseColumnType varbinary
        /// DataBaseColumnLength 128
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private byte[] prot_hash;
        
        /// cbCreation
        /// X3_Type DATETIME X3_Size 14
        /// DataBaseColumnName 'cbCreation'
        /// DataBaseColumnType datetime
        /// DataBaseColumnLength 8
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.DateTime> cbcreation;
        
        /// cbCreationUser
        /// X3_Type GUID X3_Size 36
        /// DataBaseColumnName 'cbCreationUser'
        /// DataBaseColumnType uniqueidentifier
        /// DataBaseColumnLength 16
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.Guid> cbcreationuser;
        
        /// PROT_ProviderType
        /// X3_Type INTEGER X3_Size 12
        /// DataBaseColumnName 'PROT_ProviderType'
        /// DataBaseColumnType nvarchar
        /// DataBaseColumnLength 100
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private string prot_providertype;
        
        /// PROT_ProviderID_AAD
        /// X3_Type GUID X3_Size 36
        /// DataBaseColumnName 'PROT_ProviderID_AAD'
        /// DataBaseColumnType uniqueidentifier
        /// DataBaseColumnLength 16
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.Guid> prot_providerid_aad;
        
        /// PROT_ProviderID_AD
        /// X3_Type BLOB X3_Size 10
        /// DataBaseColumnName 'PROT_ProviderID_AD'
        /// DataBaseColumnType varbinary
        /// DataBaseColumnLength 2048
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private byte[] prot_providerid_ad;
        
        /// PROT_ServiceOffice365Actif
        /// X3_Type INTEGER X3_Size 22
        /// DataBaseColumnName 'PROT_ServiceOffice365Actif'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_serviceoffice365actif;
        
        /// PROT_ServiceOffice365UserId
        /// X3_Type GUID X3_Size 39
        /// DataBaseColumnName 'PROT_ServiceOffice365UserId'
        /// DataBaseColumnType uniqueidentifier
        /// DataBaseColumnLength 16
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.Guid> prot_serviceoffice365userid;
        
        /// PROT_ServiceSageIDActif
        /// X3_Type INTEGER X3_Size 17
        /// DataBaseColumnName 'PROT_ServiceSageIDActif'
        /// DataBaseColumnType smallint
        /// DataBaseColumnLength 2
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<short> prot_servicesageidactif;
        
        /// PROT_ServiceSageIDUserId
        /// X3_Type GUID X3_Size 34
        /// DataBaseColumnName 'PROT_ServiceSageIDUserId'
        /// DataBaseColumnType uniqueidentifier
        /// DataBaseColumnLength 16
        /// DataBaseColumnIsNullable true
        /// DataBaseColumnIsPrimaryKey false
        private System.Nullable<System.Guid> prot_servicesageiduserid;
        
        /// <summary>
        /// Marked as the primary-key column in the field notes above, so changing it changes which
        /// record this object stands for.
        /// </summary>
        public string PROT_User
        {
            get 
            {
                // Returns the stored reference as is; a null here means the value was never set or
                // was set to null, since Initialize puts string.Empty here instead.
                return this.prot_user;
            }
            set 
            {
                // String != compares characters ordinally and is case-sensitive, so changing "abc"
                // to "ABC" counts as a change and raises the notification, while assigning an
                // equal string held in a different instance does not; null and "" count as
                // different, and IsInitializing forces the write even when the values are equal.
                if ((this.prot_user != value) || this.IsInitializing)
                {
                    // The field is written before the notification is raised, so any handler that
                    // reads PROT_User back already sees the new value.
                    this.prot_user = value;
                    // The literal must match the property name exactly, because it is the only
                    // link between this notification and the property; renaming the property
                    // without updating this string leaves the notification naming a property that
                    // no longer exists.
                    this.OnPropertyChanged("PROT_User");
                }
            }
        }
        
        /// <summary>
        /// Follows the same string guard as PROT_User; Initialize resets it to null rather than to
        /// an empty string.
        /// </summary>
        public string PROT_Description
        {
            get 
            {
                return this.prot_description;
            }
            set 
            {
                // Moving from null to "" or from "" to null passes this test and notifies, because
                // string != treats the two as distinct.
                if ((this.prot_description != value) || this.IsInitializing)
                {
                    this.prot_description = value;
                    this.OnPropertyChanged("PROT_Description");
                }
            }
        }
        
        /// <summary>
        /// Nullable short, so null and 0 are distinct states, and the setter below keeps them
        /// apart.
        /// </summary>
        public System.Nullable<short> PROT_Right
        {
            get 
            {
                return this.prot_right;
            }
            set 
            {
                // Two values count as equal only when both their defaults and their HasValue flags
                // match; for example, a stored null and a new 0 both give GetValueOrDefault 0, but
                // HasValue differs (false against true), so the condition is true and the field is
                // written and announced.
                if ((!((this.prot_right.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_right.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    // Replaces the whole nullable value, including its HasValue state, so
                    // assigning null clears any earlier number.
                    this.prot_right = value;
                    // Raised only after the write, and only on the path the guard allows, so
                    // repeatedly assigning the same number produces no extra notifications unless
                    // IsInitializing is set.
                    this.OnPropertyChanged("PROT_Right");
                }
            }
        }
        
        /// <summary>
        /// Uses the same two-part equality as PROT_Right, applied to an int; Initialize assigns the
        /// int literal 0, which converts implicitly to int? with HasValue true.
        /// </summary>
        public System.Nullable<int> PROT_No
        {
            get 
            {
                return this.prot_no;
            }
            set 
            {
                // Stored 5 and new 5 skip the write; stored 5 and new null pass, because HasValue
                // differs even though null's default is 0 and 5's default is 5.
                if ((!((this.prot_no.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_no.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_no = value;
                    this.OnPropertyChanged("PROT_No");
                }
            }
        }
        
        /// <summary>
        /// Same ordinal, case-sensitive string guard as the other string properties; Initialize
        /// resets it to null.
        /// </summary>
        public string PROT_EMail
        {
            get 
            {
                return this.prot_email;
            }
            set 
            {
                if ((this.prot_email != value) || this.IsInitializing)
                {
                    this.prot_email = value;
                    this.OnPropertyChanged("PROT_EMail");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-int guard as PROT_No; 0 and null are kept as different values.
        /// </summary>
        public System.Nullable<int> PROT_UserProfil
        {
            get 
            {
                return this.prot_userprofil;
            }
            set 
            {
                if ((!((this.prot_userprofil.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_userprofil.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_userprofil = value;
                    this.OnPropertyChanged("PROT_UserProfil");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short guard as PROT_Right; the only values that pass as unchanged are
        /// those matching in both number and presence.
        /// </summary>
        public System.Nullable<short> PROT_Administrator
        {
            get 
            {
                return this.prot_administrator;
            }
            set 
            {
                if ((!((this.prot_administrator.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_administrator.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_administrator = value;
                    this.OnPropertyChanged("PROT_Administrator");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; its guard below is written as a disjunction but is the logical
        /// equivalent of the short and int form above.
        /// </summary>
        public System.Nullable<System.DateTime> PROT_DatePwd
        {
            get 
            {
                return this.prot_datepwd;
            }
            set 
            {
                // HasValue is checked first, so null against any date is always a change; after
                // that, DateTime != compares ticks only, so two values with the same ticks but a
                // different DateTimeKind count as equal and do not notify.
                if (((this.prot_datepwd.HasValue != value.HasValue) 
                            || (this.prot_datepwd.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    // The whole nullable value is replaced, so assigning null discards the stored
                    // date entirely.
                    this.prot_datepwd = value;
                    this.OnPropertyChanged("PROT_DatePwd");
                }
            }
        }
        
        /// <summary>
        /// Same DateTime guard as PROT_DatePwd; Initialize sets it to SqlDateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.Nullable<System.DateTime> PROT_LastLoginDate
        {
            get 
            {
                return this.prot_lastlogindate;
            }
            set 
            {
                if (((this.prot_lastlogindate.HasValue != value.HasValue) 
                            || (this.prot_lastlogindate.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.prot_lastlogindate = value;
                    this.OnPropertyChanged("PROT_LastLoginDate");
                }
            }
        }
        
        /// <summary>
        /// Held as a string, separately from PROT_LastLoginDate, so it is compared character by
        /// character and not as a time value; "9:00" and "09:00" count as different.
        /// </summary>
        public string PROT_LastLoginTime
        {
            get 
            {
                return this.prot_lastlogintime;
            }
            set 
            {
                // The string guard applies, so any formatting difference in the text is reported
                // as a change.
                if ((this.prot_lastlogintime != value) || this.IsInitializing)
                {
                    this.prot_lastlogintime = value;
                    this.OnPropertyChanged("PROT_LastLoginTime");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short guard as PROT_Right; Initialize resets it to 0, not null.
        /// </summary>
        public System.Nullable<short> PROT_PwdStatus
        {
            get 
            {
                return this.prot_pwdstatus;
            }
            set 
            {
                if ((!((this.prot_pwdstatus.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_pwdstatus.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_pwdstatus = value;
                    this.OnPropertyChanged("PROT_PwdStatus");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short guard; an assignment of 0 over a stored null still notifies, because
        /// only the HasValue flags differ.
        /// </summary>
        public System.Nullable<short> PROT_Disabled
        {
            get 
            {
                return this.prot_disabled;
            }
            set 
            {
                if ((!((this.prot_disabled.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_disabled.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_disabled = value;
                    this.OnPropertyChanged("PROT_Disabled");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the same two-part equality as PROT_No.
        /// </summary>
        public System.Nullable<int> PROT_ApplicationRight
        {
            get 
            {
                return this.prot_applicationright;
            }
            set 
            {
                if ((!((this.prot_applicationright.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_applicationright.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_applicationright = value;
                    this.OnPropertyChanged("PROT_ApplicationRight");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short guard as the other short properties; Initialize resets it to 0.
        /// </summary>
        public System.Nullable<short> PROT_AllowExternalAccess
        {
            get 
            {
                return this.prot_allowexternalaccess;
            }
            set 
            {
                if ((!((this.prot_allowexternalaccess.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_allowexternalaccess.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_allowexternalaccess = value;
                    this.OnPropertyChanged("PROT_AllowExternalAccess");
                }
            }
        }
        
        /// <summary>
        /// String guard as for the other string properties; Initialize resets it to null.
        /// </summary>
        public string cbCreateur
        {
            get 
            {
                return this.cbcreateur;
            }
            set 
            {
                if ((this.cbcreateur != value) || this.IsInitializing)
                {
                    this.cbcreateur = value;
                    this.OnPropertyChanged("cbCreateur");
                }
            }
        }
        
        /// <summary>
        /// Same DateTime guard as PROT_DatePwd, so equal ticks with a different DateTimeKind do not
        /// count as a change.
        /// </summary>
        public System.Nullable<System.DateTime> cbModification
        {
            get 
            {
                return this.cbmodification;
            }
            set 
            {
                if (((this.cbmodification.HasValue != value.HasValue) 
                            || (this.cbmodification.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.cbmodification = value;
                    this.OnPropertyChanged("cbModification");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid; the field notes mark the column as not nullable, yet this property
        /// accepts null and Initialize assigns it.
        /// </summary>
        public System.Nullable<System.Guid> PROT_Guid
        {
            get 
            {
                return this.prot_guid;
            }
            set 
            {
                // Guid != compares all 16 bytes by value, so a Guid parsed again from the same
                // text counts as unchanged, while null against any Guid always counts as a change.
                if (((this.prot_guid.HasValue != value.HasValue) 
                            || (this.prot_guid.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.prot_guid = value;
                    this.OnPropertyChanged("PROT_Guid");
                }
            }
        }
        
        /// <summary>
        /// Byte-array property; the setter below compares the array reference, not its contents.
        /// </summary>
        public byte[] PROT_Hash
        {
            get 
            {
                return this.prot_hash;
            }
            set 
            {
                // For byte[], != is reference comparison, so assigning a new array with identical
                // bytes still notifies, while changing bytes inside the stored array never reaches
                // this setter and raises nothing.
                if ((this.prot_hash != value) || this.IsInitializing)
                {
                    // Stores the caller's array reference, so later changes the caller makes to
                    // that array show up through the getter without any notification.
                    this.prot_hash = value;
                    this.OnPropertyChanged("PROT_Hash");
                }
            }
        }
        
        /// <summary>
        /// Same DateTime guard as the other nullable DateTime properties; Initialize resets it to
        /// SqlDateTime.MinValue.
        /// </summary>
        public System.Nullable<System.DateTime> cbCreation
        {
            get 
            {
                return this.cbcreation;
            }
            set 
            {
                if (((this.cbcreation.HasValue != value.HasValue) 
                            || (this.cbcreation.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.cbcreation = value;
                    this.OnPropertyChanged("cbCreation");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid with the same value-based guard as PROT_Guid.
        /// </summary>
        public System.Nullable<System.Guid> cbCreationUser
        {
            get 
            {
                return this.cbcreationuser;
            }
            set 
            {
                if (((this.cbcreationuser.HasValue != value.HasValue) 
                            || (this.cbcreationuser.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.cbcreationuser = value;
                    this.OnPropertyChanged("cbCreationUser");
                }
            }
        }
        
        /// <summary>
        /// String guard; the field notes list an integer-style source type but an nvarchar column,
        /// and the property keeps it as text.
        /// </summary>
        public string PROT_ProviderType
        {
            get 
            {
                return this.prot_providertype;
            }
            set 
            {
                if ((this.prot_providertype != value) || this.IsInitializing)
                {
                    this.prot_providertype = value;
                    this.OnPropertyChanged("PROT_ProviderType");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid with the same guard as PROT_Guid; Initialize resets it to null.
        /// </summary>
        public System.Nullable<System.Guid> PROT_ProviderID_AAD
        {
            get 
            {
                return this.prot_providerid_aad;
            }
            set 
            {
                if (((this.prot_providerid_aad.HasValue != value.HasValue) 
                            || (this.prot_providerid_aad.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.prot_providerid_aad = value;
                    this.OnPropertyChanged("PROT_ProviderID_AAD");
                }
            }
        }
        
        /// <summary>
        /// Byte-array property with the same reference-based guard as PROT_Hash.
        /// </summary>
        public byte[] PROT_ProviderID_AD
        {
            get 
            {
                return this.prot_providerid_ad;
            }
            set 
            {
                // Reference comparison again: two separately built arrays with equal contents pass
                // the guard and notify.
                if ((this.prot_providerid_ad != value) || this.IsInitializing)
                {
                    this.prot_providerid_ad = value;
                    this.OnPropertyChanged("PROT_ProviderID_AD");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short guard; Initialize resets it to 0, not null.
        /// </summary>
        public System.Nullable<short> PROT_ServiceOffice365Actif
        {
            get 
            {
                return this.prot_serviceoffice365actif;
            }
            set 
            {
                if ((!((this.prot_serviceoffice365actif.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_serviceoffice365actif.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_serviceoffice365actif = value;
                    this.OnPropertyChanged("PROT_ServiceOffice365Actif");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid with the same value-based guard as PROT_Guid.
        /// </summary>
        public System.Nullable<System.Guid> PROT_ServiceOffice365UserId
        {
            get 
            {
                return this.prot_serviceoffice365userid;
            }
            set 
            {
                if (((this.prot_serviceoffice365userid.HasValue != value.HasValue) 
                            || (this.prot_serviceoffice365userid.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.prot_serviceoffice365userid = value;
                    this.OnPropertyChanged("PROT_ServiceOffice365UserId");
                }
            }
        }
        
        /// <summary>
        /// Same nullable-short guard as the other short flags.
        /// </summary>
        public System.Nullable<short> PROT_ServiceSageIDActif
        {
            get 
            {
                return this.prot_servicesageidactif;
            }
            set 
            {
                if ((!((this.prot_servicesageidactif.GetValueOrDefault() == value.GetValueOrDefault()) 
                            && (this.prot_servicesageidactif.HasValue == value.HasValue))) 
                            || this.IsInitializing)
                {
                    this.prot_servicesageidactif = value;
                    this.OnPropertyChanged("PROT_ServiceSageIDActif");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid with the same guard as PROT_Guid; it is the last property that Initialize
        /// resets.
        /// </summary>
        public System.Nullable<System.Guid> PROT_ServiceSageIDUserId
        {
            get 
            {
                return this.prot_servicesageiduserid;
            }
            set 
            {
                if (((this.prot_servicesageiduserid.HasValue != value.HasValue) 
                            || (this.prot_servicesageiduserid.GetValueOrDefault() != value.GetValueOrDefault())) 
                            || this.IsInitializing)
                {
                    this.prot_servicesageiduserid = value;
                    this.OnPropertyChanged("PROT_ServiceSageIDUserId");
                }
            }
        }
        
        /// <summary>
        /// Assigns a default to every property through its public setter, in declaration order, so
        /// each reset goes through the equality guard and, where it passes, raises a notification
        /// for that property's name.
        /// </summary>
        public override void Initialize()
        {
            // Uses string.Empty rather than null, so on an object whose field is still null the
            // guard sees null != "" and fires even if IsInitializing is false.
            this.PROT_User = string.Empty;
            // Assigns null; if the field is already null, this passes the guard and notifies only
            // when IsInitializing is true.
            this.PROT_Description = null;
            // The explicit short cast matches the property type; on a fresh object the field is
            // null, so 0 passes the guard because HasValue goes from false to true.
            this.PROT_Right = ((short)(0));
            // The int literal 0 converts implicitly to int?, giving HasValue true, which differs
            // from the field's initial null.
            this.PROT_No = 0;
            this.PROT_EMail = null;
            this.PROT_UserProfil = 0;
            this.PROT_Administrator = ((short)(0));
            // Resets to the SqlDateTime.MinValue bound rather than to null, so after Initialize
            // the property reports HasValue true.
            this.PROT_DatePwd = SqlDateTime.MinValue;
            this.PROT_LastLoginDate = SqlDateTime.MinValue;
            this.PROT_LastLoginTime = null;
            // Sets 0, not null, so the flag reads as present with value 0 after a reset.
            this.PROT_PwdStatus = ((short)(0));
            this.PROT_Disabled = ((short)(0));
            this.PROT_ApplicationRight = 0;
            this.PROT_AllowExternalAccess = ((short)(0));
            this.cbCreateur = null;
            // Uses the same SqlDateTime.MinValue bound as the other date properties instead of
            // clearing the value.
            this.cbModification = SqlDateTime.MinValue;
            // Clears to null even though the field notes mark this column as not nullable.
            this.PROT_Guid = null;
            // Assigns a null reference; when the stored array is non-null, the reference guard
            // sees a change and notifies.
            this.PROT_Hash = null;
            // Uses the same SqlDateTime.MinValue bound as cbModification and the other dates.
            this.cbCreation = SqlDateTime.MinValue;
            this.cbCreationUser = null;
            this.PROT_ProviderType = null;
            this.PROT_ProviderID_AAD = null;
            // A null reference here means no bytes at all, which the getter returns as null rather
            // than an empty array.
            this.PROT_ProviderID_AD = null;
            // Each short flag is reset to 0 rather than null, so it reads as present with value 0.
            this.PROT_ServiceOffice365Actif = ((short)(0));
            this.PROT_ServiceOffice365UserId = null;
            this.PROT_ServiceSageIDActif = ((short)(0));
            // The last reset; after this line no property keeps a value from before the Initialize
            // call.
            this.PROT_ServiceSageIDUserId = null;
        }
    }
}
