using System;
using System.Data.Common;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	/// <summary>
	/// The F_PROTECTIONCIAL object.
	/// </summary>
	/// <remarks>
	/// This is an object representation of the F_PROTECTIONCIAL database table/view.
	/// </remarks>
	internal class F_PROTECTIONCIAL : SageObjectV1
	{
		/// <summary>
		/// Columns of the access-rights table; only the text columns are plain references, every
		/// numeric and date column is nullable.
		/// </summary>
		private string prot_user;
		private string prot_pwd;
		private string prot_description;
		private short? prot_right;
		private int? prot_no;
		private string prot_email;
		private int? prot_userprofil;
		private short? prot_administrator;
		private DateTime? prot_datepwd;
		private DateTime? prot_datecreate;
		private DateTime? prot_lastlogindate;
		private string prot_lastlogintime;
		private short? prot_pwdstatus;
		private short? prot_disabled;
		private int? prot_applicationright;
		private short? prot_allowexternalaccess;
		private string cbcreateur;
		private DateTime? cbmodification;
		

		
		/// <summary>
		/// Gets or sets the value of 'PROT_User'.
		/// </summary>
		public string PROT_User
		{
			get
			{
				return prot_user;
			}
			set
			{
				// This same guard recurs in every setter: a change notification fires on a real
				// change, or on any assignment while IsInitializing is set.
				if( this.prot_user != value || this.IsInitializing )
				{
					this.prot_user = value;
					this.OnPropertyChanged( "PROT_User" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_Pwd'.
		/// </summary>
		public string PROT_Pwd
		{
			get
			{
				return prot_pwd;
			}
			set
			{
				// The setter stores whatever string it is given and raises the notification; no
				// transformation of the value happens in this record.
				if( this.prot_pwd != value || this.IsInitializing )
				{
					this.prot_pwd = value;
					this.OnPropertyChanged( "PROT_Pwd" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_Description'.
		/// </summary>
		public string PROT_Description
		{
			get
			{
				return prot_description;
			}
			set
			{
				if( this.prot_description != value || this.IsInitializing )
				{
					this.prot_description = value;
					this.OnPropertyChanged( "PROT_Description" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_Right'.
		/// </summary>
		public short? PROT_Right
		{
			get
			{
				return prot_right;
			}
			set
			{
				if( this.prot_right != value || this.IsInitializing )
				{
					this.prot_right = value;
					this.OnPropertyChanged( "PROT_Right" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_No'.
		/// </summary>
		public int? PROT_No
		{
			get
			{
				return prot_no;
			}
			set
			{
				// A null PROT_No differs from 0 under nullable comparison, so clearing a value
				// that was 0 still notifies.
				if( this.prot_no != value || this.IsInitializing )
				{
					this.prot_no = value;
					this.OnPropertyChanged( "PROT_No" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_EMail'.
		/// </summary>
		public string PROT_EMail
		{
			get
			{
				return prot_email;
			}
			set
			{
				if( this.prot_email != value || this.IsInitializing )
				{
					this.prot_email = value;
					this.OnPropertyChanged( "PROT_EMail" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_UserProfil'.
		/// </summary>
		public int? PROT_UserProfil
		{
			get
			{
				return prot_userprofil;
			}
			set
			{
				if( this.prot_userprofil != value || this.IsInitializing )
				{
					this.prot_userprofil = value;
					this.OnPropertyChanged( "PROT_UserProfil" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_Administrator'.
		/// </summary>
		public short? PROT_Administrator
		{
			get
			{
				return prot_administrator;
			}
			set
			{
				if( this.prot_administrator != value || this.IsInitializing )
				{
					this.prot_administrator = value;
					this.OnPropertyChanged( "PROT_Administrator" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_DatePwd'.
		/// </summary>
		public DateTime? PROT_DatePwd
		{
			get
			{
				return prot_datepwd;
			}
			set
			{
				if( this.prot_datepwd != value || this.IsInitializing )
				{
					this.prot_datepwd = value;
					this.OnPropertyChanged( "PROT_DatePwd" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_DateCreate'.
		/// </summary>
		public DateTime? PROT_DateCreate
		{
			get
			{
				return prot_datecreate;
			}
			set
			{
				if( this.prot_datecreate != value || this.IsInitializing )
				{
					this.prot_datecreate = value;
					this.OnPropertyChanged( "PROT_DateCreate" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_LastLoginDate'.
		/// </summary>
		public DateTime? PROT_LastLoginDate
		{
			get
			{
				return prot_lastlogindate;
			}
			set
			{
				if( this.prot_lastlogindate != value || this.IsInitializing )
				{
					this.prot_lastlogindate = value;
					this.OnPropertyChanged( "PROT_LastLoginDate" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_LastLoginTime'.
		/// </summary>
		public string PROT_LastLoginTime
		{
			get
			{
				return prot_lastlogintime;
			}
			set
			{
				// PROT_LastLoginTime is kept as a string, separate from the DateTime in
				// PROT_LastLoginDate, so the two columns are set and notified independently.
				if( this.prot_lastlogintime != value || this.IsInitializing )
				{
					this.prot_lastlogintime = value;
					this.OnPropertyChanged( "PROT_LastLoginTime" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_PwdStatus'.
		/// </summary>
		public short? PROT_PwdStatus
		{
			get
			{
				return prot_pwdstatus;
			}
			set
			{
				if( this.prot_pwdstatus != value || this.IsInitializing )
				{
					this.prot_pwdstatus = value;
					this.OnPropertyChanged( "PROT_PwdStatus" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_Disabled'.
		/// </summary>
		public short? PROT_Disabled
		{
			get
			{
				return prot_disabled;
			}
			set
			{
				if( this.prot_disabled != value || this.IsInitializing )
				{
					this.prot_disabled = value;
					this.OnPropertyChanged( "PROT_Disabled" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_ApplicationRight'.
		/// </summary>
		public int? PROT_ApplicationRight
		{
			get
			{
				return prot_applicationright;
			}
			set
			{
				if( this.prot_applicationright != value || this.IsInitializing )
				{
					this.prot_applicationright = value;
					this.OnPropertyChanged( "PROT_ApplicationRight" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'PROT_AllowExternalAccess'.
		/// </summary>
		public short? PROT_AllowExternalAccess
		{
			get
			{
				return prot_allowexternalaccess;
			}
			set
			{
				if( this.prot_allowexternalaccess != value || this.IsInitializing )
				{
					this.prot_allowexternalaccess = value;
					this.OnPropertyChanged( "PROT_AllowExternalAccess" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'cbCreateur'.
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				if( this.cbcreateur != value || this.IsInitializing )
				{
					this.cbcreateur = value;
					this.OnPropertyChanged( "cbCreateur" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'cbModification'.
		/// </summary>
		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				if( this.cbmodification != value || this.IsInitializing )
				{
					this.cbmodification = value;
					this.OnPropertyChanged( "cbModification" );
				}
			}
		}


		/// <summary>
		/// Set default values on this instance.
		/// </summary>
		public override void Initialize()
		{
			// PROT_User starts as an empty string while the password, description, e-mail and
			// login time start as null; code reading these must handle both forms.
			PROT_User = string.Empty;
			PROT_Pwd = null;
			PROT_Description = null;
			// All right, status and flag columns default to 0, so a fresh record has
			// PROT_Administrator, PROT_Disabled and PROT_AllowExternalAccess each at 0.
			PROT_Right = (short?) 0;
			PROT_No = (int?) 0;
			PROT_EMail = null;
			PROT_UserProfil = (int?) 0;
			PROT_Administrator = (short?) 0;
			// The three date columns take the SqlDateTime floor instead of null, so a new record
			// carries that minimum rather than an empty date.
			PROT_DatePwd = (DateTime?) SqlDateTime.MinValue;
			PROT_DateCreate = (DateTime?) SqlDateTime.MinValue;
			PROT_LastLoginDate = (DateTime?) SqlDateTime.MinValue;
			PROT_LastLoginTime = null;
			PROT_PwdStatus = (short?) 0;
			PROT_Disabled = (short?) 0;
			PROT_ApplicationRight = (int?) 0;
			PROT_AllowExternalAccess = (short?) 0;
			cbCreateur = null;
			// cbModification here uses the SqlSmallDateTime floor, unlike the other dates in this
			// record, which use SqlDateTime.MinValue.
			cbModification = (DateTime?) SqlSmallDateTime.MinValue;
		}
	}
}
