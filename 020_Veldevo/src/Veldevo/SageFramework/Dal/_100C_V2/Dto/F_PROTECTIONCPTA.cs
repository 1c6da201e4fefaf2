/*
 * Holds nineteen user, password-state and access values in nullable fields of a SageObjectV1
 * subclass, each exposed through a property. A setter stores the incoming value and calls
 * OnPropertyChanged with its property's name only if the value differs from the field or
 * IsInitializing is true. Initialize sets a starting value on every property via those setters, so
 * defaults follow the same change rule.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
	internal class F_PROTECTIONCPTA : SageObjectV1
	{
		#region "Class properties"
		#region "Properties - Data"
		/// <summary>
		/// Each field backs the property of the same name and is what the setter compares against;
		/// Nullable value types let null mean absent, separate from zero.
		/// </summary>
		private string prot_user;
		private string prot_description;
		private Nullable<Int16> prot_right;
		private Nullable<Int32> prot_no;
		private string prot_email;
		private Nullable<Int32> prot_userprofil;
		private Nullable<Int16> prot_administrator;
		private Nullable<DateTime> prot_datepwd;
		private Nullable<DateTime> prot_datecreate;
		private Nullable<DateTime> prot_lastlogindate;
		/// <summary>
		/// The last login time is a string kept separately from the DateTime? last login date, so
		/// each changes on its own.
		/// </summary>
		private string prot_lastlogintime;
		private Nullable<Int16> prot_pwdstatus;
		private Nullable<Int16> prot_disabled;
		private Nullable<Int32> prot_applicationright;
		private Nullable<Int16> prot_allowexternalaccess;
		private string cbcreateur;
		private Nullable<DateTime> cbmodification;
		private Nullable<Guid> prot_guid;
		/// <summary>
		/// Being an array, this field is compared by reference in its setter.
		/// </summary>
		private byte[] prot_hash;
		#endregion
		#endregion

		#region "Class properties accessor"
		#region "Accessor - Data"
		public string PROT_User
		{
			get { return prot_user; }
			set
			{ if (prot_user != value || IsInitializing)
				{
					prot_user = value;
					// This string literal is what ties the notification to the property; if the
					// property is renamed the literal must change too or listeners receive the old
					// name.
					OnPropertyChanged("PROT_User");
				} }
		}

		public string PROT_Description
		{
			get { return prot_description; }
			set
			{ if (prot_description != value || IsInitializing)
				{
					prot_description = value;
					OnPropertyChanged("PROT_Description");
				} }
		}

		public Nullable<Int16> PROT_Right
		{
			get { return prot_right; }
			// Int16? comparison: two nulls are equal, null and 0 are not. Example: field null,
			// assign 0, so the field is written and PROT_Right raised; assign 0 again and nothing
			// is raised unless IsInitializing is true.
			set
			{ if (prot_right != value || IsInitializing)
				{
					prot_right = value;
					OnPropertyChanged("PROT_Right");
				} }
		}

		public Nullable<Int32> PROT_No
		{
			get { return prot_no; }
			set
			{ if (prot_no != value || IsInitializing)
				{
					prot_no = value;
					OnPropertyChanged("PROT_No");
				} }
		}

		public string PROT_EMail
		{
			get { return prot_email; }
			set
			{ if (prot_email != value || IsInitializing)
				{
					prot_email = value;
					OnPropertyChanged("PROT_EMail");
				} }
		}

		public Nullable<Int32> PROT_UserProfil
		{
			get { return prot_userprofil; }
			set
			{ if (prot_userprofil != value || IsInitializing)
				{
					prot_userprofil = value;
					OnPropertyChanged("PROT_UserProfil");
				} }
		}

		public Nullable<Int16> PROT_Administrator
		{
			get { return prot_administrator; }
			set
			{ if (prot_administrator != value || IsInitializing)
				{
					prot_administrator = value;
					OnPropertyChanged("PROT_Administrator");
				} }
		}

		public Nullable<DateTime> PROT_DatePwd
		{
			get { return prot_datepwd; }
			set
			{ if (prot_datepwd != value || IsInitializing)
				{
					prot_datepwd = value;
					OnPropertyChanged("PROT_DatePwd");
				} }
		}

		public Nullable<DateTime> PROT_DateCreate
		{
			get { return prot_datecreate; }
			set
			{ if (prot_datecreate != value || IsInitializing)
				{
					prot_datecreate = value;
					OnPropertyChanged("PROT_DateCreate");
				} }
		}

		public Nullable<DateTime> PROT_LastLoginDate
		{
			get { return prot_lastlogindate; }
			set
			{ if (prot_lastlogindate != value || IsInitializing)
				{
					prot_lastlogindate = value;
					OnPropertyChanged("PROT_LastLoginDate");
				} }
		}

		public string PROT_LastLoginTime
		{
			get { return prot_lastlogintime; }
			set
			{ if (prot_lastlogintime != value || IsInitializing)
				{
					prot_lastlogintime = value;
					OnPropertyChanged("PROT_LastLoginTime");
				} }
		}

		public Nullable<Int16> PROT_PwdStatus
		{
			get { return prot_pwdstatus; }
			set
			{ if (prot_pwdstatus != value || IsInitializing)
				{
					prot_pwdstatus = value;
					OnPropertyChanged("PROT_PwdStatus");
				} }
		}

		public Nullable<Int16> PROT_Disabled
		{
			get { return prot_disabled; }
			set
			{ if (prot_disabled != value || IsInitializing)
				{
					prot_disabled = value;
					OnPropertyChanged("PROT_Disabled");
				} }
		}

		public Nullable<Int32> PROT_ApplicationRight
		{
			get { return prot_applicationright; }
			set
			{ if (prot_applicationright != value || IsInitializing)
				{
					prot_applicationright = value;
					OnPropertyChanged("PROT_ApplicationRight");
				} }
		}

		public Nullable<Int16> PROT_AllowExternalAccess
		{
			get { return prot_allowexternalaccess; }
			set
			{ if (prot_allowexternalaccess != value || IsInitializing)
				{
					prot_allowexternalaccess = value;
					OnPropertyChanged("PROT_AllowExternalAccess");
				} }
		}

		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{ if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				} }
		}

		public Nullable<DateTime> cbModification
		{
			get { return cbmodification; }
			set
			{ if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				} }
		}

		public Nullable<Guid> PROT_Guid
		{
			get { return prot_guid; }
			set
			{ if (prot_guid != value || IsInitializing)
				{
					prot_guid = value;
					OnPropertyChanged("PROT_Guid");
				} }
		}

		public byte[] PROT_Hash
		{
			get { return prot_hash; }
			// A fresh array with the same bytes still counts as a change and raises PROT_Hash;
			// editing elements of the stored array bypasses this setter entirely.
			set
			{ if (prot_hash != value || IsInitializing)
				{
					prot_hash = value;
					OnPropertyChanged("PROT_Hash");
				} }
		}
		#endregion
		#endregion

		/// <summary>
		/// Because the defaults go through the setters, one equal to the current value is only
		/// stored and raised while IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{
			// Only the user starts as string.Empty; the remaining strings start as null.
			this.PROT_User = string.Empty;
			this.PROT_Description = null;
			// Numbers start at 0, not null, so each numeric property has HasValue true once
			// Initialize has run.
			this.PROT_Right = 0;
			this.PROT_No = 0;
			this.PROT_EMail = null;
			this.PROT_UserProfil = 0;
			this.PROT_Administrator = 0;
			// The three dates take SqlDateTime.MinValue instead of null; cbModification below
			// takes SqlSmallDateTime.MinValue, a separate type's minimum.
			this.PROT_DatePwd = SqlDateTime.MinValue;
			this.PROT_DateCreate = SqlDateTime.MinValue;
			this.PROT_LastLoginDate = SqlDateTime.MinValue;
			this.PROT_LastLoginTime = null;
			this.PROT_PwdStatus = 0;
			this.PROT_Disabled = 0;
			this.PROT_ApplicationRight = 0;
			this.PROT_AllowExternalAccess = 0;
			this.cbCreateur = null;
			this.cbModification = SqlSmallDateTime.MinValue;
			// The Guid is left null through default(Guid?), unlike the numeric properties that
			// start at 0.
			this.PROT_Guid = default(Guid?);
			this.PROT_Hash = null;
		}
	}
}
