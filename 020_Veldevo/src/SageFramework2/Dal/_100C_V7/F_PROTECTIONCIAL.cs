namespace SageFramework2.Dal._100C_V7
{
	using System;
	using Veldevo.SageFramework.Dal.Common;

	/// <summary />
	internal class F_PROTECTIONCIAL : Commons.SageObject
	{
		#region Fields

		private string prot_user;
		private string prot_description;
		private Int16? prot_right;
		private Int32? prot_no;
		private string prot_email;
		private Int32? prot_userprofil;
		private Int16? prot_administrator;
		private DateTime? prot_datepwd;
		private DateTime? prot_lastlogindate;
		private string prot_lastlogintime;
		private Int16? prot_pwdstatus;
		private Int16? prot_disabled;
		private Int32? prot_applicationright;
		private Int16? prot_allowexternalaccess;
		private string cbcreateur;
		private DateTime? cbmodification;
		private Guid? prot_guid;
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

		#endregion Fields

		#region Properties

		/// <summary>Nom d'utilisateur du logiciel</summary>
		public string PROT_User
		{
			get { return this.prot_user; }
			set
			{
				// The setter raises the notification only when the value differs, except while
				// IsInitializing is set, when every assignment notifies even if the value is
				// unchanged; Initialize relies on this so listeners hear each default.
				if (this.prot_user != value || this.IsInitializing)
				{
					this.prot_user = value;

					this.OnPropertyChanged("PROT_User");
				}
			}
		}

		/// <summary>Description de l'utilisateur</summary>
		/// <remarks>Par défaut, c'est le nom de l'utilisateur</remarks>
		public string PROT_Description
		{
			get { return this.prot_description; }
			set
			{
				if (this.prot_description != value || this.IsInitializing)
				{
					this.prot_description = value;

					this.OnPropertyChanged("PROT_Description");
				}
			}
		}

		/// <summary>Droits attribués à l'utilisateur</summary>
		public Int16? PROT_Right
		{
			get { return this.prot_right; }
			set
			{
				if (this.prot_right != value || this.IsInitializing)
				{
					this.prot_right = value;

					this.OnPropertyChanged("PROT_Right");
				}
			}
		}

		/// <summary>Clé primaire</summary>
		public Int32? PROT_No
		{
			get { return this.prot_no; }
			set
			{
				// Nullable comparison: null versus 0 counts as a change, and null versus null does
				// not, so clearing an already-null key stays silent outside initialization.
				if (this.prot_no != value || this.IsInitializing)
				{
					this.prot_no = value;

					this.OnPropertyChanged("PROT_No");
				}
			}
		}

		/// <summary>Adresse de messagerie de l'utilisateur</summary>
		public string PROT_EMail
		{
			get { return this.prot_email; }
			set
			{
				if (this.prot_email != value || this.IsInitializing)
				{
					this.prot_email = value;

					this.OnPropertyChanged("PROT_EMail");
				}
			}
		}

		/// <summary>Profil de l'utilisateur</summary>
		public Int32? PROT_UserProfil
		{
			get { return this.prot_userprofil; }
			set
			{
				if (this.prot_userprofil != value || this.IsInitializing)
				{
					this.prot_userprofil = value;

					this.OnPropertyChanged("PROT_UserProfil");
				}
			}
		}

		/// <summary>Utilisateur administrateur</summary>
		public Int16? PROT_Administrator
		{
			get { return this.prot_administrator; }
			set
			{
				if (this.prot_administrator != value || this.IsInitializing)
				{
					this.prot_administrator = value;

					this.OnPropertyChanged("PROT_Administrator");
				}
			}
		}

		/// <summary>Date du mot de passe</summary>
		public DateTime? PROT_DatePwd
		{
			get { return this.prot_datepwd; }
			set
			{
				if (this.prot_datepwd != value || this.IsInitializing)
				{
					this.prot_datepwd = value;

					this.OnPropertyChanged("PROT_DatePwd");
				}
			}
		}

		/// <summary>Date de la dernière connexion</summary>
		public DateTime? PROT_LastLoginDate
		{
			get { return this.prot_lastlogindate; }
			set
			{
				if (this.prot_lastlogindate != value || this.IsInitializing)
				{
					this.prot_lastlogindate = value;

					this.OnPropertyChanged("PROT_LastLoginDate");
				}
			}
		}

		/// <summary>Heure de la dernière connexion</summary>
		public string PROT_LastLoginTime
		{
			get { return this.prot_lastlogintime; }
			set
			{
				// The login time is kept as a string separate from the date, so the comparison is
				// ordinal string equality and no format is checked here.
				if (this.prot_lastlogintime != value || this.IsInitializing)
				{
					this.prot_lastlogintime = value;

					this.OnPropertyChanged("PROT_LastLoginTime");
				}
			}
		}

		/// <summary>Indique si le mot de passe doit être changé à la prochaine connexion (0=Non, 1=Expiré à la connexion, 2=Mot de passe à changer obligatoirement)</summary>
		public Int16? PROT_PwdStatus
		{
			get { return this.prot_pwdstatus; }
			set
			{
				if (this.prot_pwdstatus != value || this.IsInitializing)
				{
					this.prot_pwdstatus = value;

					this.OnPropertyChanged("PROT_PwdStatus");
				}
			}
		}

		/// <summary>Indique si le compte est désactivé (0=Non, 1=Oui)</summary>
		public Int16? PROT_Disabled
		{
			get { return this.prot_disabled; }
			set
			{
				if (this.prot_disabled != value || this.IsInitializing)
				{
					this.prot_disabled = value;

					this.OnPropertyChanged("PROT_Disabled");
				}
			}
		}

		/// <summary>Droits applicatifs (1=Appliquer les droits de l'utilisateur, 2=Utilisateur en lecture seule, 4=N'applique pas les droits fonctionnels)</summary>
		public Int32? PROT_ApplicationRight
		{
			get { return this.prot_applicationright; }
			set
			{
				if (this.prot_applicationright != value || this.IsInitializing)
				{
					// The documented values 1, 2 and 4 are powers of two, so the field may hold a
					// combination; the setter stores any Int32 without validating it.
					this.prot_applicationright = value;

					this.OnPropertyChanged("PROT_ApplicationRight");
				}
			}
		}

		/// <summary>Accepte les accès depuis l'extérieur de l'impliant (Sage CRM / Sage PMM)</summary>
		public Int16? PROT_AllowExternalAccess
		{
			get { return this.prot_allowexternalaccess; }
			set
			{
				if (this.prot_allowexternalaccess != value || this.IsInitializing)
				{
					this.prot_allowexternalaccess = value;

					this.OnPropertyChanged("PROT_AllowExternalAccess");
				}
			}
		}

		/// <summary>Nom de l'utilisateur ayant créé la fiche</summary>
		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set
			{
				if (this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;

					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		/// <summary>Date de modification de la fiche</summary>
		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			set
			{
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;

					this.OnPropertyChanged("cbModification");
				}
			}
		}

		/// <summary>Champ clé unique (GUID) du file content de l'utilisateur</summary>
		public Guid? PROT_Guid
		{
			get { return this.prot_guid; }
			set
			{
				if (this.prot_guid != value || this.IsInitializing)
				{
					this.prot_guid = value;

					this.OnPropertyChanged("PROT_Guid");
				}
			}
		}

		/// <summary>empreinte du mot de passe</summary>
		public byte[] PROT_Hash
		{
			// Equality here is reference equality: assigning a new array with the same bytes still
			// stores it and raises the notification, while mutating the stored array in place
			// never notifies.
			get { return this.prot_hash; }
			set
			{
				// Because the comparison is by reference, a caller holding the array returned by
				// the getter can change the stored hash bytes without any change notification
				// being raised.
				if (this.prot_hash != value || this.IsInitializing)
				{
					this.prot_hash = value;

					this.OnPropertyChanged("PROT_Hash");
				}
			}
		}

		/// <summary>Date de création de la fiche</summary>
		public DateTime? cbCreation
		{
			get { return this.cbcreation; }
			set
			{
				if (this.cbcreation != value || this.IsInitializing)
				{
					this.cbcreation = value;

					this.OnPropertyChanged("cbCreation");
				}
			}
		}

		/// <summary>Clé unique de la fiche créatrice</summary>
		public Guid? cbCreationUser
		{
			get { return this.cbcreationuser; }
			set
			{
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					this.cbcreationuser = value;

					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}

		/// <summary>Type de provider du compte utilisateur</summary>
		/// <remarks>SID (Windows AD), AUTHID(Sage), AAD(Microsoft 365 / Azure Active Directory), OAUTH(OAuth)</remarks>
		public string PROT_ProviderType
		{
			get { return this.prot_providertype; }
			set
			{
				// The provider type is stored as free text; no check ties it to the provider ID
				// fields below, so the type and IDs can disagree.
				if (this.prot_providertype != value || this.IsInitializing)
				{
					this.prot_providertype = value;

					this.OnPropertyChanged("PROT_ProviderType");
				}
			}
		}

		/// <summary>ID de provider du compte utilisateur (AAD = ObjectId. OAuth = UserId)</summary>
		public Guid? PROT_ProviderID_AAD
		{
			get { return this.prot_providerid_aad; }
			set
			{
				if (this.prot_providerid_aad != value || this.IsInitializing)
				{
					this.prot_providerid_aad = value;

					this.OnPropertyChanged("PROT_ProviderID_AAD");
				}
			}
		}

		/// <summary>ID de provider du compte utilisateur (AD = Sid)</summary>
		public byte[] PROT_ProviderID_AD
		{
			get { return this.prot_providerid_ad; }
			set
			{
				// Same reference comparison as the hash: an equal-content Sid array counts as a
				// change, and in-place edits go unnoticed.
				if (this.prot_providerid_ad != value || this.IsInitializing)
				{
					this.prot_providerid_ad = value;

					this.OnPropertyChanged("PROT_ProviderID_AD");
				}
			}
		}

		/// <summary>Service Microsoft Office 365 actif pour cet utilisateur</summary>
		public Int16? PROT_ServiceOffice365Actif
		{
			get { return this.prot_serviceoffice365actif; }
			set
			{
				if (this.prot_serviceoffice365actif != value || this.IsInitializing)
				{
					this.prot_serviceoffice365actif = value;

					this.OnPropertyChanged("PROT_ServiceOffice365Actif");
				}
			}
		}

		/// <summary>ID unique de l'utilisateur dans " Office 365"</summary>
		public Guid? PROT_ServiceOffice365UserId
		{
			get { return this.prot_serviceoffice365userid; }
			set
			{
				if (this.prot_serviceoffice365userid != value || this.IsInitializing)
				{
					this.prot_serviceoffice365userid = value;

					this.OnPropertyChanged("PROT_ServiceOffice365UserId");
				}
			}
		}

		/// <summary>Service Sage ID actif pour cet utilisateur</summary>
		public Int16? PROT_ServiceSageIDActif
		{
			get { return this.prot_servicesageidactif; }
			set
			{
				if (this.prot_servicesageidactif != value || this.IsInitializing)
				{
					this.prot_servicesageidactif = value;

					this.OnPropertyChanged("PROT_ServiceSageIDActif");
				}
			}
		}

		/// <summary>ID unique de l'utilisateur dans " Sage ID"</summary>
		public string PROT_ServiceSageIDUserId
		{
			get { return this.prot_servicesageiduserid; }
			set
			{
				if (this.prot_servicesageiduserid != value || this.IsInitializing)
				{
					this.prot_servicesageiduserid = value;

					this.OnPropertyChanged("PROT_ServiceSageIDUserId");
				}
			}
		}

		#endregion Properties

		#region Initialize

		/// <summary>
		/// Resets every property to its default through the setters, not the fields, so each
		/// assignment goes through the change check and notification path.
		/// </summary>
		public override void Initialize()
		{
			// The login name resets to an empty string while the description, e-mail and other
			// text fields reset to null, so code reading a reset record sees "" here and null
			// elsewhere.
			this.PROT_User = string.Empty;
			this.PROT_Description = null;
			// Numeric flags and codes reset to 0 instead of null, so a reset record never reads as
			// "not set" for these; a caller testing HasValue on them always gets true after
			// Initialize.
			this.PROT_Right = 0;
			// The key resets to 0, not null.
			this.PROT_No = 0;
			this.PROT_EMail = null;
			this.PROT_UserProfil = 0;
			this.PROT_Administrator = 0;
			// Dates reset to the SqlDateTime minimum rather than null, which is the earliest value
			// a SQL Server datetime column accepts; DateTime.MinValue would fall below that range.
			this.PROT_DatePwd = SqlDateTime.MinValue;
			this.PROT_LastLoginDate = SqlDateTime.MinValue;
			this.PROT_LastLoginTime = null;
			this.PROT_PwdStatus = 0;
			this.PROT_Disabled = 0;
			this.PROT_ApplicationRight = 0;
			this.PROT_AllowExternalAccess = 0;
			this.cbCreateur = null;
			this.cbModification = SqlDateTime.MinValue;
			// Identifiers, the hash and provider IDs reset to null, so after Initialize only the
			// numeric, date and login fields hold non-null values.
			this.PROT_Guid = null;
			this.PROT_Hash = null;
			this.cbCreation = SqlDateTime.MinValue;
			this.cbCreationUser = null;
			this.PROT_ProviderType = null;
			this.PROT_ProviderID_AAD = null;
			this.PROT_ProviderID_AD = null;
			this.PROT_ServiceOffice365Actif = 0;
			this.PROT_ServiceOffice365UserId = null;
			this.PROT_ServiceSageIDActif = 0;
			this.PROT_ServiceSageIDUserId = null;
		}
		#endregion Initialize
	}
}
