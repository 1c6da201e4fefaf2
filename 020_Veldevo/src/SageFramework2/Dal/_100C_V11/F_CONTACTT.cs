#pragma warning disable 1591

namespace SageFramework2.Dal._100C_V11
{
	using Veldevo.SageFramework.Dal;
	using Veldevo.SageFramework.Dal.Common;
	using System;

    /// <summary>
	/// Classe F_CONTACTT
	/// </summary>
	internal class F_CONTACTT : Commons.SageObject
	{
		#region Attributes

		string ct_num;
		string ct_nom;
		string ct_prenom;
		short? n_service;
		string ct_fonction;
		string ct_telephone;
		string ct_telportable;
		string ct_telecopie;
		string ct_email;
		short? ct_civilite;
		short? n_contact;
		int? ct_no;
		string cbcreateur;
		DateTime? cbmodification;
		string ct_facebook;
		string ct_linkedin;
		string ct_skype;
		DateTime? cbcreation;
		Guid? cbcreationuser;
		string dn_id;

		#endregion
		#region Properties

		/// <summary>
		/// Gets or sets the CT_Num.
		/// </summary>
		public string CT_Num
		{
			get { return this.ct_num; }
			set
			{
				// The IsInitializing test forces the notification even when the value is
				// unchanged, so listeners see every field while the record is being reset; outside
				// initialization an equal value raises nothing.
				if (this.ct_num != value || IsInitializing)
				{
					this.ct_num = value;
					OnPropertyChanged("CT_Num");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Nom.
		/// </summary>
		public string CT_Nom
		{
			get { return this.ct_nom; }
			set
			{
				if (this.ct_nom != value || IsInitializing)
				{
					this.ct_nom = value;
					OnPropertyChanged("CT_Nom");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Prenom.
		/// </summary>
		public string CT_Prenom
		{
			get { return this.ct_prenom; }
			set
			{
				if (this.ct_prenom != value || IsInitializing)
				{
					this.ct_prenom = value;
					OnPropertyChanged("CT_Prenom");
					}
			}
		}

		/// <summary>
		/// Gets or sets the N_Service.
		/// </summary>
		public short? N_Service
		{
			get { return this.n_service; }
			set
			{
				// For nullable values, null differs from every number, so going from 0 to null or
				// from null to 0 raises a notification.
				if (this.n_service != value || IsInitializing)
				{
					this.n_service = value;
					OnPropertyChanged("N_Service");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Fonction.
		/// </summary>
		public string CT_Fonction
		{
			get { return this.ct_fonction; }
			set
			{
				if (this.ct_fonction != value || IsInitializing)
				{
					this.ct_fonction = value;
					OnPropertyChanged("CT_Fonction");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Telephone.
		/// </summary>
		public string CT_Telephone
		{
			get { return this.ct_telephone; }
			set
			{
				if (this.ct_telephone != value || IsInitializing)
				{
					this.ct_telephone = value;
					OnPropertyChanged("CT_Telephone");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_TelPortable.
		/// </summary>
		public string CT_TelPortable
		{
			get { return this.ct_telportable; }
			set
			{
				if (this.ct_telportable != value || IsInitializing)
				{
					this.ct_telportable = value;
					OnPropertyChanged("CT_TelPortable");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Telecopie.
		/// </summary>
		public string CT_Telecopie
		{
			get { return this.ct_telecopie; }
			set
			{
				if (this.ct_telecopie != value || IsInitializing)
				{
					this.ct_telecopie = value;
					OnPropertyChanged("CT_Telecopie");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_EMail.
		/// </summary>
		public string CT_EMail
		{
			get { return this.ct_email; }
			set
			{
				if (this.ct_email != value || IsInitializing)
				{
					this.ct_email = value;
					OnPropertyChanged("CT_EMail");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Civilite.
		/// </summary>
		public short? CT_Civilite
		{
			get { return this.ct_civilite; }
			set
			{
				if (this.ct_civilite != value || IsInitializing)
				{
					this.ct_civilite = value;
					OnPropertyChanged("CT_Civilite");
					}
			}
		}

		/// <summary>
		/// Gets or sets the N_Contact.
		/// </summary>
		public short? N_Contact
		{
			get { return this.n_contact; }
			set
			{
				if (this.n_contact != value || IsInitializing)
				{
					this.n_contact = value;
					OnPropertyChanged("N_Contact");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_No.
		/// </summary>
		public int? CT_No
		{
			get { return this.ct_no; }
			set
			{
				if (this.ct_no != value || IsInitializing)
				{
					this.ct_no = value;
					OnPropertyChanged("CT_No");
					}
			}
		}

		/// <summary>
		/// Gets or sets the cbCreateur.
		/// </summary>
		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set
			{
				if (this.cbcreateur != value || IsInitializing)
				{
					this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
					}
			}
		}

		/// <summary>
		/// Gets or sets the cbModification.
		/// </summary>
		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			set
			{
				// DateTime? equality compares the full date and time, so a change of a single tick
				// still raises a notification.
				if (this.cbmodification != value || IsInitializing)
				{
					this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Facebook.
		/// </summary>
		public string CT_Facebook
		{
			get { return this.ct_facebook; }
			set
			{
				if (this.ct_facebook != value || IsInitializing)
				{
					this.ct_facebook = value;
					OnPropertyChanged("CT_Facebook");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_LinkedIn.
		/// </summary>
		public string CT_LinkedIn
		{
			get { return this.ct_linkedin; }
			set
			{
				if (this.ct_linkedin != value || IsInitializing)
				{
					this.ct_linkedin = value;
					OnPropertyChanged("CT_LinkedIn");
					}
			}
		}

		/// <summary>
		/// Gets or sets the CT_Skype.
		/// </summary>
		public string CT_Skype
		{
			get { return this.ct_skype; }
			set
			{
				if (this.ct_skype != value || IsInitializing)
				{
					this.ct_skype = value;
					OnPropertyChanged("CT_Skype");
					}
			}
		}

		/// <summary>
		/// Gets or sets the cbCreation.
		/// </summary>
		public DateTime? cbCreation
		{
			get { return this.cbcreation; }
			set
			{
				if (this.cbcreation != value || IsInitializing)
				{
					this.cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		/// <summary>
		/// Gets or sets the cbCreationUser.
		/// </summary>
		public Guid? cbCreationUser
		{
			get { return this.cbcreationuser; }
			set
			{
				// The audit user is kept as a nullable Guid; setting null over a value, or a value
				// over null, counts as a change.
				if (this.cbcreationuser != value || IsInitializing)
				{
					this.cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		/// <summary>
		/// Gets or sets the DN_Id.
		/// </summary>
		public string DN_Id
		{
			get { return this.dn_id; }
			set
			{
				if (this.dn_id != value || IsInitializing)
				{
					this.dn_id = value;
					OnPropertyChanged("DN_Id");
					}
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Resets every field through its property setter rather than the backing field, so each
		/// reset raises its own change notification.
		/// </summary>
		public override void Initialize()
		{
			// CT_Num is the only text field reset to an empty string; the others are reset to
			// null, and the setters treat null and empty as different values.
			this.CT_Num = string.Empty;
			this.CT_Nom = null;
			this.CT_Prenom = null;
			// The numeric codes are reset to zero rather than null, so a reset record has a value
			// in each of them.
			this.N_Service = new short?(0);
			this.CT_Fonction = null;
			this.CT_Telephone = null;
			this.CT_TelPortable = null;
			this.CT_Telecopie = null;
			this.CT_EMail = null;
			this.CT_Civilite = new short?(0);
			this.N_Contact = new short?(0);
			this.CT_No = new int?(0);
			this.cbCreateur = null;
			// The audit dates are reset to SqlDateTime.MinValue, not left null, so a reset record
			// carries a concrete date in both audit fields.
			this.cbModification = new DateTime?(SqlDateTime.MinValue);
			this.CT_Facebook = null;
			this.CT_LinkedIn = null;
			this.CT_Skype = null;
			this.cbCreation = new DateTime?(SqlDateTime.MinValue);
			// This creates an empty nullable, so cbCreationUser is reset to null, unlike the
			// numeric fields, which are reset to zero.
			this.cbCreationUser = new Guid?();
			this.DN_Id = null;
			}
		#endregion
	} // Fin Class
} // Fin Namespace

#pragma warning restore 1591
