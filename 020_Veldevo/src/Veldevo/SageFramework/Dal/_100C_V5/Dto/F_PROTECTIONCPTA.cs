/*
 * Holds one record of user and access data as a mutable object: a private field and a matching
 * public property for each value, derived from SageObjectV1. Every setter follows the same
 * pattern. It compares the incoming value with the stored one. It returns without doing anything
 * when they are equal and IsInitializing is false. Otherwise it stores the value and calls
 * OnPropertyChanged with the property's own name. Initialize assigns a starting value to every
 * property through these setters, so each assignment passes the same check. Callers should set
 * values through the properties so that OnPropertyChanged sees each change.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	/// <summary>
	/// Each of the 27 private fields below backs exactly one public property. Only that property's
	/// setter writes the field, and Initialize also goes through the setters. Keep any new field
	/// paired with a property and add it to Initialize; otherwise the new value skips
	/// OnPropertyChanged and keeps whatever it held before.
	/// </summary>
	internal class F_PROTECTIONCPTA : SageObjectV1
	{
		private string prot_user;
		private string prot_description;
		private short? prot_right;
		private int? prot_no;
		private string prot_email;
		private int? prot_userprofil;
		private short? prot_administrator;
		private DateTime? prot_datepwd;
		private DateTime? prot_lastlogindate;
		private string prot_lastlogintime;
		private short? prot_pwdstatus;
		private short? prot_disabled;
		private int? prot_applicationright;
		private short? prot_allowexternalaccess;
		private string cbcreateur;
		private DateTime? cbmodification;
		private Guid? prot_guid;
		/// <summary>
		/// The two byte[] fields are compared by reference in their setters, not element by
		/// element.
		/// </summary>
		private byte[] prot_hash;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private string prot_providertype;
		private Guid? prot_providerid_aad;
		private byte[] prot_providerid_ad;
		private short? prot_serviceoffice365actif;
		private Guid? prot_serviceoffice365userid;
		private short? prot_servicesageidactif;
		private Guid? prot_servicesageiduserid;

		public string PROT_User
		{
			get { return prot_user; }
			set
			{
				// String == compares contents, so assigning a new string with the same characters
				// as the stored one is a no-op outside initialization. Null and string.Empty count
				// as different values.
				if (prot_user == value && !IsInitializing)
					return;
				prot_user = value;
				OnPropertyChanged("PROT_User");
			}
		}

		public string PROT_Description
		{
			get { return prot_description; }
			set
			{
				if (prot_description == value && !IsInitializing)
					return;
				prot_description = value;
				OnPropertyChanged("PROT_Description");
			}
		}

		public short? PROT_Right
		{
			get { return prot_right; }
			set
			{
				// Both short? values are widened to int? so that the value and the presence flag
				// can be compared separately. For example, stored null and incoming 0 both give
				// GetValueOrDefault() 0, but their HasValue flags differ, so the test sees a
				// change and 0 is stored.
				int? nullable = prot_right != null ? (int?)prot_right.GetValueOrDefault() : new int?();
				int? protRight = value != null ? (int?)value.GetValueOrDefault() : new int?();
				// The field is written when the values differ or IsInitializing is true. This is
				// the reverse of the early-return form the string setters use, with the same
				// effect.
				if (!(nullable.GetValueOrDefault() == protRight.GetValueOrDefault() & nullable.HasValue == protRight.HasValue) || IsInitializing)
				{
					prot_right = value;
					OnPropertyChanged("PROT_Right");
				}
			}
		}

		public int? PROT_No
		{
			get { return prot_no; }
			set
			{
				// For int? the comparison needs no widening. Equal defaults and equal HasValue
				// flags mean same value, so the setter returns unless IsInitializing is set. The
				// non-short-circuit & still evaluates both halves.
				int? prot_No = prot_no;
				int? nullable = value;
				if (prot_No.GetValueOrDefault() == nullable.GetValueOrDefault() & prot_No.HasValue == nullable.HasValue && !IsInitializing)
					return;
				prot_no = value;
				OnPropertyChanged("PROT_No");
			}
		}

		public string PROT_EMail
		{
			get { return prot_email; }
			set
			{
				if (prot_email == value && !IsInitializing)
					return;
				prot_email = value;
				OnPropertyChanged("PROT_EMail");
			}
		}

		public int? PROT_UserProfil
		{
			get { return prot_userprofil; }
			set
			{
				int? prot_Userprofil = prot_userprofil;
				int? nullable = value;
				if (prot_Userprofil.GetValueOrDefault() == nullable.GetValueOrDefault() & prot_Userprofil.HasValue == nullable.HasValue && !IsInitializing)
					return;
				prot_userprofil = value;
				OnPropertyChanged("PROT_UserProfil");
			}
		}

		public short? PROT_Administrator
		{
			get { return prot_administrator; }
			set
			{
				int? nullable1 = prot_administrator != null ? (int?)prot_administrator.GetValueOrDefault() : new int?();
				int? nullable2 = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue) || IsInitializing)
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
				DateTime? prot_Datepwd = prot_datepwd;
				DateTime? nullable = value;
				// The nested conditional yields 1 for "changed". Two nulls give 0, one null gives
				// 1, and two dates give 1 only if they differ. A 0 result with IsInitializing
				// false returns early. The Guid? setters below use the same shape.
				if ((prot_Datepwd.HasValue == nullable.HasValue ? (prot_Datepwd.HasValue ? (prot_Datepwd.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				prot_datepwd = value;
				OnPropertyChanged("PROT_DatePwd");
			}
		}

		public DateTime? PROT_LastLoginDate
		{
			get { return prot_lastlogindate; }
			set
			{
				DateTime? prot_Lastlogindate = prot_lastlogindate;
				DateTime? nullable = value;
				if ((prot_Lastlogindate.HasValue == nullable.HasValue ? (prot_Lastlogindate.HasValue ? (prot_Lastlogindate.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				prot_lastlogindate = value;
				OnPropertyChanged("PROT_LastLoginDate");
			}
		}

		public string PROT_LastLoginTime
		{
			get { return prot_lastlogintime; }
			set
			{
				if (prot_lastlogintime == value && !IsInitializing)
					return;
				prot_lastlogintime = value;
				OnPropertyChanged("PROT_LastLoginTime");
			}
		}

		public short? PROT_PwdStatus
		{
			get { return prot_pwdstatus; }
			set
			{
				int? nullable1 = prot_pwdstatus != null ? (int?)prot_pwdstatus.GetValueOrDefault() : new int?();
				int? nullable2 = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue) || IsInitializing)
				{
					prot_pwdstatus = value;
					OnPropertyChanged("PROT_PwdStatus");
				}
			}
		}

		public short? PROT_Disabled
		{
			get { return prot_disabled; }
			set
			{
				int? nullable1 = prot_disabled != null ? (int?)prot_disabled.GetValueOrDefault() : new int?();
				int? nullable2 = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue) || IsInitializing)
				{
					prot_disabled = value;
					OnPropertyChanged("PROT_Disabled");
				}
			}
		}

		public int? PROT_ApplicationRight
		{
			get { return prot_applicationright; }
			set
			{
				int? protApplicationright = prot_applicationright;
				int? nullable = value;
				if (protApplicationright.GetValueOrDefault() == nullable.GetValueOrDefault() & protApplicationright.HasValue == nullable.HasValue && !IsInitializing)
					return;
				prot_applicationright = value;
				OnPropertyChanged("PROT_ApplicationRight");
			}
		}

		public short? PROT_AllowExternalAccess
		{
			get { return prot_allowexternalaccess; }
			set
			{
				int? nullable1 = prot_allowexternalaccess != null ? (int?)prot_allowexternalaccess.GetValueOrDefault() : new int?();
				int? nullable2 = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue) || IsInitializing)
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
				if (cbcreateur == value && !IsInitializing)
					return;
				cbcreateur = value;
				OnPropertyChanged("cbCreateur");
			}
		}

		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				DateTime? Cbmodification = cbmodification;
				DateTime? nullable = value;
				if ((Cbmodification.HasValue == nullable.HasValue ? (Cbmodification.HasValue ? (Cbmodification.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				cbmodification = value;
				OnPropertyChanged("cbModification");
			}
		}

		public Guid? PROT_Guid
		{
			get { return prot_guid; }
			set
			{
				Guid? prot_Guid = prot_guid;
				Guid? nullable = value;
				if ((prot_Guid.HasValue == nullable.HasValue ? (prot_Guid.HasValue ? (prot_Guid.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				prot_guid = value;
				OnPropertyChanged("PROT_Guid");
			}
		}

		public byte[] PROT_Hash
		{
			get { return prot_hash; }
			set
			{
				// Reference equality: a different array holding the same bytes counts as a change
				// and raises OnPropertyChanged. Mutating the stored array in place bypasses this
				// setter entirely.
				if ((prot_hash == value) && !IsInitializing)
					return;
				prot_hash = value;
				OnPropertyChanged("PROT_Hash");
			}
		}

		public DateTime? cbCreation
		{
			get { return cbcreation; }
			set
			{
				DateTime? Cbcreation = cbcreation;
				DateTime? nullable = value;
				if ((Cbcreation.HasValue == nullable.HasValue ? (Cbcreation.HasValue ? (Cbcreation.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				cbcreation = value;
				OnPropertyChanged("cbCreation");
			}
		}
		
		public Guid? cbCreationUser
		{
			get { return cbcreationuser; }
			set
			{
				Guid? Cbcreationuser = cbcreationuser;
				Guid? nullable = value;
				if ((Cbcreationuser.HasValue == nullable.HasValue ? (Cbcreationuser.HasValue ? (Cbcreationuser.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				cbcreationuser = value;
				OnPropertyChanged("cbCreationUser");
			}
		}

		public string PROT_ProviderType
		{
			get { return prot_providertype; }
			set
			{
				if (prot_providertype == value && !IsInitializing)
					return;
				prot_providertype = value;
				OnPropertyChanged("PROT_ProviderType");
			}
		}

		public Guid? PROT_ProviderID_AAD
		{
			get { return prot_providerid_aad; }
			set
			{
				Guid? prot_Providerid_aad = prot_providerid_aad;
				Guid? nullable = value;
				if ((prot_Providerid_aad.HasValue == nullable.HasValue ? (prot_Providerid_aad.HasValue ? (prot_Providerid_aad.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				prot_providerid_aad = value;
				OnPropertyChanged("PROT_ProviderID_AAD");
			}
		}

		public byte[] PROT_ProviderID_AD
		{
			get { return prot_providerid_ad; }
			set
			{
				if ((prot_providerid_ad == value) && !IsInitializing)
					return;
				prot_providerid_ad = value;
				OnPropertyChanged("PROT_ProviderID_AD");
			}
		}

		public short? PROT_ServiceOffice365Actif
		{
			get { return prot_serviceoffice365actif; }
			set
			{
				int? nullable1 = prot_serviceoffice365actif != null ? (int?)prot_serviceoffice365actif.GetValueOrDefault() : new int?();
				int? nullable2 = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue) || IsInitializing)
				{
					prot_serviceoffice365actif = value;
					OnPropertyChanged("PROT_ServiceOffice365Actif");
				}
			}
		}

		public Guid? PROT_ServiceOffice365UserId
		{
			get { return prot_serviceoffice365userid; }
			set
			{
				Guid? prot_Serviceoffice365userid = prot_serviceoffice365userid;
				Guid? nullable = value;
				if ((prot_Serviceoffice365userid.HasValue == nullable.HasValue ? (prot_Serviceoffice365userid.HasValue ? (prot_Serviceoffice365userid.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				prot_serviceoffice365userid = value;
				OnPropertyChanged("PROT_ServiceOffice365UserId");
			}
		}

		public short? PROT_ServiceSageIDActif
		{
			get { return prot_servicesageidactif; }
			set
			{
				int? nullable1 = prot_servicesageidactif != null ? (int?)prot_servicesageidactif.GetValueOrDefault() : new int?();
				int? nullable2 = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nullable1.GetValueOrDefault() == nullable2.GetValueOrDefault() & nullable1.HasValue == nullable2.HasValue) || IsInitializing)
				{
					prot_servicesageidactif = value;
					OnPropertyChanged("PROT_ServiceSageIDActif");
				}
			}
		}

		public Guid? PROT_ServiceSageIDUserId
		{
			get { return prot_servicesageiduserid; }
			set
			{
				Guid? prot_Servicesageiduserid = prot_servicesageiduserid;
				Guid? nullable = value;
				if ((prot_Servicesageiduserid.HasValue == nullable.HasValue ? (prot_Servicesageiduserid.HasValue ? (prot_Servicesageiduserid.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				prot_servicesageiduserid = value;
				OnPropertyChanged("PROT_ServiceSageIDUserId");
			}
		}

		/// <summary>
		/// Every property is reset here through its setter. Any property that IsInitializing does
		/// not force keeps its old value and raises nothing when the old value already matches the
		/// reset value.
		/// </summary>
		public override void Initialize()
		{
			// The user text starts as string.Empty, while description, e-mail, login time, creator
			// and provider type start as null; the setters treat these as distinct.
			PROT_User = string.Empty;
			PROT_Description = null;
			// Numeric flags and counters start at 0 rather than null, so their HasValue is true
			// after Initialize.
			PROT_Right = 0;
			PROT_No = 0;
			PROT_EMail = null;
			PROT_UserProfil = 0;
			PROT_Administrator = 0;
			// All four DateTime? properties start at SqlDateTime.MinValue instead of null.
			PROT_DatePwd = SqlDateTime.MinValue;
			PROT_LastLoginDate = SqlDateTime.MinValue;
			PROT_LastLoginTime = null;
			PROT_PwdStatus = 0;
			PROT_Disabled = 0;
			PROT_ApplicationRight = 0;
			PROT_AllowExternalAccess = 0;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			// new Guid?() is null, so every Guid property starts without a value. Assigning
			// Guid.Empty later is therefore seen as a change.
			PROT_Guid = new Guid?();
			// Both byte[] properties start as null references.
			PROT_Hash = null;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser =new Guid?();
			PROT_ProviderType = null;
			PROT_ProviderID_AAD = new Guid?();
			PROT_ProviderID_AD = null;
			PROT_ServiceOffice365Actif = 0;
			PROT_ServiceOffice365UserId = new Guid?();
			PROT_ServiceSageIDActif =  0;
			PROT_ServiceSageIDUserId = new Guid?();
		}
	}
}
