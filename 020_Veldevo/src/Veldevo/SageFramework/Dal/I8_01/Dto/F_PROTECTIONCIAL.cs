/*
 * Holds one record of string, short, int and date fields as nullable properties on the
 * SageObjectV1 base. Each setter stores a value and calls OnPropertyChanged with the property's
 * name only when the value changes or IsInitializing is true. Initialize pushes a default into
 * every property through those setters. Which notifications a reset raises therefore depends on
 * the base class's IsInitializing state.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	#region Class F_PROTECTIONCIAL
	internal class F_PROTECTIONCIAL : SageObjectV1
	{
	    #region Public Properties
		#region PROT_User

		private String prot_user;
		public String PROT_User
        {
			get { return prot_user; }
			// PROT_User is the one string that Initialize sets to String.Empty. Assigning null
			// afterwards counts as a change and notifies, because null != "" is true for strings.
			set { if (prot_user != value  || IsInitializing) { prot_user = value; OnPropertyChanged("PROT_User"); } }
		}
		#endregion // PROT_User

		#region PROT_Pwd

		private String prot_pwd;
		public String PROT_Pwd
        {
			get { return prot_pwd; }
			set { if (prot_pwd != value  || IsInitializing) { prot_pwd = value; OnPropertyChanged("PROT_Pwd"); } }
		}
		#endregion // PROT_Pwd

		#region PROT_Description

		private String prot_description;
		public String PROT_Description
        {
			get { return prot_description; }
			set { if (prot_description != value  || IsInitializing) { prot_description = value; OnPropertyChanged("PROT_Description"); } }
		}
		#endregion // PROT_Description

		#region PROT_Right

		private Int16? prot_right;
		public Int16? PROT_Right
        {
			get { return prot_right; }
			// Int16? compares numerically, so assigning 0 after Initialize raises nothing, while
			// assigning 1 or null raises OnPropertyChanged("PROT_Right").
			set { if (prot_right != value  || IsInitializing) { prot_right = value; OnPropertyChanged("PROT_Right"); } }
		}
		#endregion // PROT_Right

		#region PROT_No

		private Int32? prot_no;
		public Int32? PROT_No
        {
			get { return prot_no; }
			set { if (prot_no != value  || IsInitializing) { prot_no = value; OnPropertyChanged("PROT_No"); } }
		}
		#endregion // PROT_No

		#region PROT_EMail

		private String prot_email;
		public String PROT_EMail
        {
			get { return prot_email; }
			set { if (prot_email != value  || IsInitializing) { prot_email = value; OnPropertyChanged("PROT_EMail"); } }
		}
		#endregion // PROT_EMail

		#region PROT_UserProfil

		private Int32? prot_userprofil;
		public Int32? PROT_UserProfil
        {
			get { return prot_userprofil; }
			set { if (prot_userprofil != value  || IsInitializing) { prot_userprofil = value; OnPropertyChanged("PROT_UserProfil"); } }
		}
		#endregion // PROT_UserProfil

		#region PROT_Administrator

		private Int16? prot_administrator;
		public Int16? PROT_Administrator
        {
			get { return prot_administrator; }
			set { if (prot_administrator != value  || IsInitializing) { prot_administrator = value; OnPropertyChanged("PROT_Administrator"); } }
		}
		#endregion // PROT_Administrator

		#region PROT_DatePwd

		private DateTime? prot_datepwd;
		public DateTime? PROT_DatePwd
        {
			get { return prot_datepwd; }
			// DateTime equality compares ticks only. Two values with equal ticks but a different
			// Kind therefore count as equal and raise no notification.
			set { if (prot_datepwd != value  || IsInitializing) { prot_datepwd = value; OnPropertyChanged("PROT_DatePwd"); } }
		}
		#endregion // PROT_DatePwd

		#region PROT_DateCreate

		private DateTime? prot_datecreate;
		public DateTime? PROT_DateCreate
        {
			get { return prot_datecreate; }
			set { if (prot_datecreate != value  || IsInitializing) { prot_datecreate = value; OnPropertyChanged("PROT_DateCreate"); } }
		}
		#endregion // PROT_DateCreate

		#region PROT_LastLoginDate

		private DateTime? prot_lastlogindate;
		public DateTime? PROT_LastLoginDate
        {
			get { return prot_lastlogindate; }
			set { if (prot_lastlogindate != value  || IsInitializing) { prot_lastlogindate = value; OnPropertyChanged("PROT_LastLoginDate"); } }
		}
		#endregion // PROT_LastLoginDate

		#region PROT_LastLoginTime

		private String prot_lastlogintime;
		public String PROT_LastLoginTime
        {
			get { return prot_lastlogintime; }
			// The login time is held as a string, apart from the DateTime? login date, so the two
			// are compared and notified independently.
			set { if (prot_lastlogintime != value  || IsInitializing) { prot_lastlogintime = value; OnPropertyChanged("PROT_LastLoginTime"); } }
		}
		#endregion // PROT_LastLoginTime

		#region PROT_PwdStatus

		private Int16? prot_pwdstatus;
		public Int16? PROT_PwdStatus
        {
			get { return prot_pwdstatus; }
			set { if (prot_pwdstatus != value  || IsInitializing) { prot_pwdstatus = value; OnPropertyChanged("PROT_PwdStatus"); } }
		}
		#endregion // PROT_PwdStatus

		#region PROT_Disabled

		private Int16? prot_disabled;
		public Int16? PROT_Disabled
        {
			get { return prot_disabled; }
			set { if (prot_disabled != value  || IsInitializing) { prot_disabled = value; OnPropertyChanged("PROT_Disabled"); } }
		}
		#endregion // PROT_Disabled

		#region PROT_ApplicationRight

		private Int32? prot_applicationright;
		public Int32? PROT_ApplicationRight
        {
			get { return prot_applicationright; }
			set { if (prot_applicationright != value  || IsInitializing) { prot_applicationright = value; OnPropertyChanged("PROT_ApplicationRight"); } }
		}
		#endregion // PROT_ApplicationRight

		#region cbCreateur

		private String cbcreateur;
		public String cbCreateur
        {
			get { return cbcreateur; }
			set { if (cbcreateur != value  || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
		}
		#endregion // cbCreateur

		#region cbModification

		private DateTime? cbmodification;
		public DateTime? cbModification
        {
			get { return cbmodification; }
			set { if (cbmodification != value  || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
		}
		#endregion // cbModification

		#endregion // Public Properties

		#region Base Overrides
		/// <summary>
		/// Defaults are assigned through the setters. With IsInitializing true, each line notifies
		/// even when the value is unchanged; with it false, only properties that actually change
		/// notify.
		/// </summary>
		public override void Initialize()
		{
			// Only PROT_User starts as an empty string. Every other string property, including
			// PROT_Pwd and PROT_LastLoginTime, starts as null.
			PROT_User = String.Empty;
			PROT_Pwd = null;
			PROT_Description = null;
			PROT_Right = 0;
			PROT_No = 0;
			PROT_EMail = null;
			PROT_UserProfil = 0;
			PROT_Administrator = 0;
			// All four date properties start at SqlSmallDateTime.MinValue rather than null. A date
			// read back as that value may therefore never have been set after Initialize.
			PROT_DatePwd = SqlSmallDateTime.MinValue;
			PROT_DateCreate = SqlSmallDateTime.MinValue;
			PROT_LastLoginDate = SqlSmallDateTime.MinValue;
			PROT_LastLoginTime = null;
			// The short and int fields all start at 0 through the implicit conversion of the
			// literal to each nullable type.
			PROT_PwdStatus = 0;
			PROT_Disabled = 0;
			PROT_ApplicationRight = 0;
			cbCreateur = null;
			cbModification = SqlSmallDateTime.MinValue;
		}

		#endregion // Base Overrides
	}
	#endregion // Class F_PROTECTIONCIAL
}
