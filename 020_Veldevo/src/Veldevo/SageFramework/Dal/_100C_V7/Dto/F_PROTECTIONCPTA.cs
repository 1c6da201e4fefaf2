/*
 * Holds one user-protection record as nullable typed properties, so a caller can read and edit
 * values and be notified of each change through OnPropertyChanged from the SageObjectV1 base. Each
 * property pairs a private field with a setter that stores the new value and raises
 * OnPropertyChanged with the property's name, but only when the value differs or the base's
 * IsInitializing flag is set. Initialize overrides the base method and resets every property to a
 * default through those same setters, so a reset passes through the same change check as any other
 * write.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V7.Dto
{
    internal class F_PROTECTIONCPTA : SageObjectV1
    {
        private string prot_user;
        /// <summary>
        /// Because of the guard, assigning the current value again stores nothing and raises no
        /// notification unless IsInitializing is true, in which case every assignment stores and
        /// notifies. Strings are compared by content, so a new string with equal text counts as
        /// unchanged.
        /// </summary>
        public string PROT_User { get { return prot_user; } set { if (prot_user != value || IsInitializing) { prot_user = value; OnPropertyChanged(nameof(PROT_User)); } } }

        private string prot_description;
        public string PROT_Description { get { return prot_description; } set { if (prot_description != value || IsInitializing) { prot_description = value; OnPropertyChanged(nameof(PROT_Description)); } } }

        private Int16? prot_right;
        /// <summary>
        /// Both sides are cast to int? before comparing, so two nulls count as equal while null
        /// against 0 counts as a change. For example, setting 0 when the field holds null stores 0
        /// and notifies. Each Int16? property below uses the same check.
        /// </summary>
        public Int16? PROT_Right { get { return prot_right; } set { if ((int?)prot_right != (int?)value || IsInitializing) { prot_right = value; OnPropertyChanged(nameof(PROT_Right)); } } }

        private Int32? prot_no;
        public Int32? PROT_No { get { return prot_no; } set { if (prot_no != value || IsInitializing) { prot_no = value; OnPropertyChanged(nameof(PROT_No)); } } }

        private string prot_email;
        public string PROT_EMail { get { return prot_email; } set { if (prot_email != value || IsInitializing) { prot_email = value; OnPropertyChanged(nameof(PROT_EMail)); } } }

        private Int32? prot_userprofil;
        public Int32? PROT_UserProfil { get { return prot_userprofil; } set { if (prot_userprofil != value || IsInitializing) { prot_userprofil = value; OnPropertyChanged(nameof(PROT_UserProfil)); } } }

        private Int16? prot_administrator;
        public Int16? PROT_Administrator { get { return prot_administrator; } set { if ((int?)prot_administrator != (int?)value || IsInitializing) { prot_administrator = value; OnPropertyChanged(nameof(PROT_Administrator)); } } }

        private DateTime? prot_datepwd;
        /// <summary>
        /// DateTime? comparison is lifted equality: two nulls are equal, and null against any date,
        /// including the reset date used in Initialize, counts as a change.
        /// </summary>
        public DateTime? PROT_DatePwd { get { return prot_datepwd; } set { if (prot_datepwd != value || IsInitializing) { prot_datepwd = value; OnPropertyChanged(nameof(PROT_DatePwd)); } } }

        private DateTime? prot_lastlogindate;
        public DateTime? PROT_LastLoginDate { get { return prot_lastlogindate; } set { if (prot_lastlogindate != value || IsInitializing) { prot_lastlogindate = value; OnPropertyChanged(nameof(PROT_LastLoginDate)); } } }

        private string prot_lastlogintime;
        /// <summary>
        /// The last login time is a string kept apart from PROT_LastLoginDate, so the two are set,
        /// compared and notified independently.
        /// </summary>
        public string PROT_LastLoginTime { get { return prot_lastlogintime; } set { if (prot_lastlogintime != value || IsInitializing) { prot_lastlogintime = value; OnPropertyChanged(nameof(PROT_LastLoginTime)); } } }

        private Int16? prot_pwdstatus;
        public Int16? PROT_PwdStatus { get { return prot_pwdstatus; } set { if ((int?)prot_pwdstatus != (int?)value || IsInitializing) { prot_pwdstatus = value; OnPropertyChanged(nameof(PROT_PwdStatus)); } } }

        private Int16? prot_disabled;
        public Int16? PROT_Disabled { get { return prot_disabled; } set { if ((int?)prot_disabled != (int?)value || IsInitializing) { prot_disabled = value; OnPropertyChanged(nameof(PROT_Disabled)); } } }

        private Int32? prot_applicationright;
        public Int32? PROT_ApplicationRight { get { return prot_applicationright; } set { if (prot_applicationright != value || IsInitializing) { prot_applicationright = value; OnPropertyChanged(nameof(PROT_ApplicationRight)); } } }

        private Int16? prot_allowexternalaccess;
        public Int16? PROT_AllowExternalAccess { get { return prot_allowexternalaccess; } set { if ((int?)prot_allowexternalaccess != (int?)value || IsInitializing) { prot_allowexternalaccess = value; OnPropertyChanged(nameof(PROT_AllowExternalAccess)); } } }

        private string cbcreateur;
        public string cbCreateur { get { return cbcreateur; } set { if (cbcreateur != value || IsInitializing) { cbcreateur = value; OnPropertyChanged(nameof(cbCreateur)); } } }

        private DateTime? cbmodification;
        public DateTime? cbModification { get { return cbmodification; } set { if (cbmodification != value || IsInitializing) { cbmodification = value; OnPropertyChanged(nameof(cbModification)); } } }

        private Guid? prot_guid;
        public Guid? PROT_Guid { get { return prot_guid; } set { if (prot_guid != value || IsInitializing) { prot_guid = value; OnPropertyChanged(nameof(PROT_Guid)); } } }

        private byte[] prot_hash;
        /// <summary>
        /// Arrays are compared by reference, not content. Assigning a new array with the same bytes
        /// still counts as a change and notifies, while changing bytes inside the held array raises
        /// nothing.
        /// </summary>
        public byte[] PROT_Hash { get { return prot_hash; } set { if (prot_hash != value || IsInitializing) { prot_hash = value; OnPropertyChanged(nameof(PROT_Hash)); } } }

        private DateTime? cbcreation;
        public DateTime? cbCreation { get { return cbcreation; } set { if (cbcreation != value || IsInitializing) { cbcreation = value; OnPropertyChanged(nameof(cbCreation)); } } }

        private Guid? cbcreationuser;
        public Guid? cbCreationUser { get { return cbcreationuser; } set { if (cbcreationuser != value || IsInitializing) { cbcreationuser = value; OnPropertyChanged(nameof(cbCreationUser)); } } }

        private string prot_providertype;
        public string PROT_ProviderType { get { return prot_providertype; } set { if (prot_providertype != value || IsInitializing) { prot_providertype = value; OnPropertyChanged(nameof(PROT_ProviderType)); } } }

        private Guid? prot_providerid_aad;
        public Guid? PROT_ProviderID_AAD { get { return prot_providerid_aad; } set { if (prot_providerid_aad != value || IsInitializing) { prot_providerid_aad = value; OnPropertyChanged(nameof(PROT_ProviderID_AAD)); } } }

        private byte[] prot_providerid_ad;
        /// <summary>
        /// This byte array uses the same reference comparison as PROT_Hash.
        /// </summary>
        public byte[] PROT_ProviderID_AD { get { return prot_providerid_ad; } set { if (prot_providerid_ad != value || IsInitializing) { prot_providerid_ad = value; OnPropertyChanged(nameof(PROT_ProviderID_AD)); } } }

        private Int16? prot_serviceoffice365actif;
        public Int16? PROT_ServiceOffice365Actif { get { return prot_serviceoffice365actif; } set { if ((int?)prot_serviceoffice365actif != (int?)value || IsInitializing) { prot_serviceoffice365actif = value; OnPropertyChanged(nameof(PROT_ServiceOffice365Actif)); } } }

        private Guid? prot_serviceoffice365userid;
        public Guid? PROT_ServiceOffice365UserId { get { return prot_serviceoffice365userid; } set { if (prot_serviceoffice365userid != value || IsInitializing) { prot_serviceoffice365userid = value; OnPropertyChanged(nameof(PROT_ServiceOffice365UserId)); } } }

        private Int16? prot_servicesageidactif;
        public Int16? PROT_ServiceSageIDActif { get { return prot_servicesageidactif; } set { if ((int?)prot_servicesageidactif != (int?)value || IsInitializing) { prot_servicesageidactif = value; OnPropertyChanged(nameof(PROT_ServiceSageIDActif)); } } }

        private string prot_servicesageiduserid;
        public string PROT_ServiceSageIDUserId { get { return prot_servicesageiduserid; } set { if (prot_servicesageiduserid != value || IsInitializing) { prot_servicesageiduserid = value; OnPropertyChanged(nameof(PROT_ServiceSageIDUserId)); } } }

        /// <summary>
        /// Each default is written through its property setter, so it passes the change check. When
        /// IsInitializing is false, a property that already holds its default raises no
        /// notification.
        /// </summary>
        public override void Initialize()
        {
            // PROT_User starts as an empty string rather than null, unlike the other string
            // properties, so reading it after Initialize gives a non-null value.
            PROT_User = string.Empty;
            PROT_Description = null;
            // Numeric codes and flags start at 0 rather than null, so HasValue is true for them
            // after a reset.
            PROT_Right = 0;
            PROT_No = 0;
            PROT_EMail = null;
            PROT_UserProfil = 0;
            PROT_Administrator = 0;
            // Date properties start at SqlDateTime.MinValue rather than null. A caller testing for
            // "no date" after Initialize must compare against that value, because HasValue is
            // true.
            PROT_DatePwd = SqlDateTime.MinValue;
            PROT_LastLoginDate = SqlDateTime.MinValue;
            PROT_LastLoginTime = null;
            PROT_PwdStatus = 0;
            PROT_Disabled = 0;
            PROT_ApplicationRight = 0;
            PROT_AllowExternalAccess = 0;
            cbCreateur = null;
            cbModification = SqlDateTime.MinValue;
            // The identifiers, the hash and the provider ids start as null, so they hold no value
            // until assigned.
            PROT_Guid = null;
            PROT_Hash = null;
            cbCreation = SqlDateTime.MinValue;
            cbCreationUser = null;
            PROT_ProviderType = null;
            PROT_ProviderID_AAD = null;
            PROT_ProviderID_AD = null;
            // Both service flags start at 0, while their matching user ids stay null.
            PROT_ServiceOffice365Actif = 0;
            PROT_ServiceOffice365UserId = null;
            PROT_ServiceSageIDActif = 0;
            PROT_ServiceSageIDUserId = null;
        }
    }
}
