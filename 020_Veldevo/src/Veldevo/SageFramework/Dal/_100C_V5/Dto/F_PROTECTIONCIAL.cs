/*
 * Holds one row of the F_PROTECTIONCIAL table as a SageObjectV1 subclass, with one private backing
 * field and one public property per column. Each property setter writes its field and calls the
 * inherited OnPropertyChanged with the property's own name. It does so only when the value differs
 * or the inherited IsInitializing flag is set, so the base class can follow edits. Initialize
 * resets every property through those same setters, so a reset can raise notifications just like a
 * normal edit.
 */
using System;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Newtonsoft.Json;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
    /// <summary>
    /// The Table attribute names the mapped table and declares prot_guid, the column behind
    /// PROT_Guid, as its key column.
    /// </summary>
    [Table("F_PROTECTIONCIAL", ColumnKeys = "prot_guid", ColumnIdentityKeys = "")]
    internal class F_PROTECTIONCIAL : SageObjectV1
	{
		/// <summary>
		/// Backing fields mirror the columns one to one; value-typed columns use Nullable so a
		/// database NULL can be held apart from zero or a default date.
		/// </summary>
		private string prot_user;
		private string prot_description;
		private Nullable<short> prot_right;
		private Nullable<int> prot_no;
		private string prot_email;
		private Nullable<int> prot_userprofil;
		private Nullable<short> prot_administrator;
		private Nullable<DateTime> prot_datepwd;
		private Nullable<DateTime> prot_lastlogindate;
		private string prot_lastlogintime;
		private Nullable<short> prot_pwdstatus;
		private Nullable<short> prot_disabled;
		private Nullable<int> prot_applicationright;
		private Nullable<short> prot_allowexternalaccess;
		private string cbcreateur;
		private Nullable<DateTime> cbmodification;
		private Nullable<Guid> prot_guid;
		private byte[] prot_hash;
		private Nullable<DateTime> cbcreation;
		private Nullable<Guid> cbcreationuser;
		private string prot_providertype;
		private Nullable<Guid> prot_providerid_aad;
		private byte[] prot_providerid_ad;
		private Nullable<short> prot_serviceoffice365actif;
		private Nullable<Guid> prot_serviceoffice365userid;
		private Nullable<short> prot_servicesageidactif;
		private Nullable<Guid> prot_servicesageiduserid;

		public string PROT_User
		{
			get { return prot_user; }
			set
			{
				// The guard skips the assignment and notification when the new value equals the
				// current one, unless IsInitializing is set, in which case an unchanged value
				// still notifies; every property below repeats this pattern with its own field and
				// name.
				if (prot_user != value || IsInitializing)
				{
					prot_user = value;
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
		public Nullable<short> PROT_Right
		{
			get { return prot_right; }
			set
			{
				// For Nullable fields the lifted != treats null and a value as different, so going
				// from null to 0 notifies, while 0 to 0 or null to null does not.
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
		public Nullable<DateTime> PROT_DatePwd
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
		public Nullable<DateTime> PROT_LastLoginDate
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
		/// The last login time is kept as a string apart from PROT_LastLoginDate; nothing in this
		/// class combines or checks the two together.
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
		public Nullable<DateTime> cbModification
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
		/// PROT_Guid backs the key column declared by the Table attribute; Initialize leaves it
		/// null, so a fresh object has no key until one is assigned.
		/// </summary>
		public Nullable<Guid> PROT_Guid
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
		public byte[] PROT_Hash
		{
			get { return prot_hash; }
			set
			{
				// Arrays are compared by reference here, so assigning a new array with the same
				// bytes notifies, while changing bytes inside the current array bypasses this
				// setter and raises nothing.
				if (prot_hash != value || IsInitializing)
				{
					prot_hash = value;
					OnPropertyChanged("PROT_Hash");
				}
			}
		}
		public Nullable<DateTime> cbCreation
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
		public Nullable<Guid> cbCreationUser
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
		public Nullable<Guid> PROT_ProviderID_AAD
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
		public byte[] PROT_ProviderID_AD
		{
			get { return prot_providerid_ad; }
			set
			{
				// The same reference comparison as in PROT_Hash applies to this byte array.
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
		public Nullable<Guid> PROT_ServiceOffice365UserId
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
		public Nullable<Guid> PROT_ServiceSageIDUserId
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
		/// Assigning through the properties rather than the fields means each reset passes the
		/// change guard and can raise OnPropertyChanged. Text columns start null except PROT_User,
		/// counters and short flags start at 0, date columns start at SqlDateTime.MinValue, and the
		/// Guid and byte array columns start null.
		/// </summary>
		public override void Initialize()
		{
			//Initialize all fields with correct empty values or valeu from db structure/schema information
			PROT_User = string.Empty;
			PROT_Description = null;
			PROT_Right = 0;
			PROT_No = 0;
			PROT_EMail = null;
			PROT_UserProfil = 0;
			PROT_Administrator = 0;
			// SqlDateTime.MinValue is converted into a Nullable<DateTime>, so after a reset these
			// dates hold a value rather than null and HasValue reports true.
			PROT_DatePwd = SqlDateTime.MinValue;
			PROT_LastLoginDate = SqlDateTime.MinValue;
			PROT_LastLoginTime = null;
			PROT_PwdStatus = 0;
			PROT_Disabled = 0;
			PROT_ApplicationRight = 0;
			PROT_AllowExternalAccess = 0;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			// Both Guid key and hash start null, so a reset object carries neither an identity nor
			// a stored hash.
			PROT_Guid = null;
			PROT_Hash = null;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
			PROT_ProviderType = null;
			PROT_ProviderID_AAD = null;
			PROT_ProviderID_AD = null;
			// The Office 365 and Sage ID flags start at 0 while their matching user id Guids start
			// null, so a reset leaves both services off and unlinked.
			PROT_ServiceOffice365Actif = 0;
			PROT_ServiceOffice365UserId = null;
			PROT_ServiceSageIDActif = 0;
			PROT_ServiceSageIDUserId = null;
		}
	}

}
