namespace Veldevo.SageFramework.Dal._100C_V8.Dto
{
	using System;
	using Veldevo.SageFramework.Dal.Common;

	/// <summary>
	/// Table [F_LIVRAISON] : adresses de livraison des tiers.
	/// </summary>
	internal class F_LIVRAISON : SageObjectV1
	{
		#region Constructor

		/// <summary>
		/// Main constructor
		/// </summary>
		public F_LIVRAISON()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Champ [LI_No] de la table [F_LIVRAISON] (int)
		/// </summary>
		public int LI_No
		{
			get
			{
				return this.li_no;
			}
			set
			{
				// Raises the notification only when the value changes, except while IsInitializing
				// is set: then it fires even when the new value equals the stored one, so
				// listeners see every field reset. All the setters below follow this rule.
				if (this.li_no != value || this.IsInitializing)
				{
					this.li_no = value;
					this.OnPropertyChanged("LI_No");
				}
			}
		}
		private int li_no;

		/// <summary>
		/// Champ [CT_Num] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string CT_Num
		{
			get
			{
				return this.ct_num;
			}
			set
			{
				// String != compares content with ordinal, case-sensitive equality. Changing only
				// the letter case raises a notification; assigning an equal string from another
				// instance does not. Null and empty count as different, so null to "" notifies.
				if (this.ct_num != value || this.IsInitializing)
				{
					this.ct_num = value;
					this.OnPropertyChanged("CT_Num");
				}
			}
		}
		private string ct_num;

		/// <summary>
		/// Champ [LI_Intitule] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Intitule
		{
			get
			{
				return this.li_intitule;
			}
			set
			{
				if (this.li_intitule != value || this.IsInitializing)
				{
					this.li_intitule = value;
					this.OnPropertyChanged("LI_Intitule");
				}
			}
		}
		private string li_intitule;

		/// <summary>
		/// Champ [LI_Adresse] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Adresse
		{
			get
			{
				return this.li_adresse;
			}
			set
			{
				if (this.li_adresse != value || this.IsInitializing)
				{
					this.li_adresse = value;
					this.OnPropertyChanged("LI_Adresse");
				}
			}
		}
		private string li_adresse;

		/// <summary>
		/// Champ [LI_Complement] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Complement
		{
			get
			{
				return this.li_complement;
			}
			set
			{
				if (this.li_complement != value || this.IsInitializing)
				{
					this.li_complement = value;
					this.OnPropertyChanged("LI_Complement");
				}
			}
		}
		private string li_complement;

		/// <summary>
		/// Champ [LI_CodePostal] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_CodePostal
		{
			get
			{
				return this.li_codepostal;
			}
			set
			{
				if (this.li_codepostal != value || this.IsInitializing)
				{
					this.li_codepostal = value;
					this.OnPropertyChanged("LI_CodePostal");
				}
			}
		}
		private string li_codepostal;

		/// <summary>
		/// Champ [LI_Ville] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Ville
		{
			get
			{
				return this.li_ville;
			}
			set
			{
				if (this.li_ville != value || this.IsInitializing)
				{
					this.li_ville = value;
					this.OnPropertyChanged("LI_Ville");
				}
			}
		}
		private string li_ville;

		/// <summary>
		/// Champ [LI_CodeRegion] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_CodeRegion
		{
			get
			{
				return this.li_coderegion;
			}
			set
			{
				if (this.li_coderegion != value || this.IsInitializing)
				{
					this.li_coderegion = value;
					this.OnPropertyChanged("LI_CodeRegion");
				}
			}
		}
		private string li_coderegion;

		/// <summary>
		/// Champ [LI_Pays] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Pays
		{
			get
			{
				return this.li_pays;
			}
			set
			{
				if (this.li_pays != value || this.IsInitializing)
				{
					this.li_pays = value;
					this.OnPropertyChanged("LI_Pays");
				}
			}
		}
		private string li_pays;

		/// <summary>
		/// Champ [LI_Contact] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Contact
		{
			get
			{
				return this.li_contact;
			}
			set
			{
				if (this.li_contact != value || this.IsInitializing)
				{
					this.li_contact = value;
					this.OnPropertyChanged("LI_Contact");
				}
			}
		}
		private string li_contact;

		/// <summary>
		/// Champ [N_Expedition] de la table [F_LIVRAISON] (short?)
		/// </summary>
		public short? N_Expedition
		{
			get
			{
				return this.n_expedition;
			}
			set
			{
				// The lifted != on short? treats null and 0 as different. Going from null to 0 or
				// from 0 to null raises a notification; two nulls or two equal numbers do not.
				if (this.n_expedition != value || this.IsInitializing)
				{
					this.n_expedition = value;
					this.OnPropertyChanged("N_Expedition");
				}
			}
		}
		private short? n_expedition;

		/// <summary>
		/// Champ [N_Condition] de la table [F_LIVRAISON] (short?)
		/// </summary>
		public short? N_Condition
		{
			get
			{
				return this.n_condition;
			}
			set
			{
				if (this.n_condition != value || this.IsInitializing)
				{
					this.n_condition = value;
					this.OnPropertyChanged("N_Condition");
				}
			}
		}
		private short? n_condition;

		/// <summary>
		/// Champ [LI_Principal] de la table [F_LIVRAISON] (short?)
		/// </summary>
		public short? LI_Principal
		{
			get
			{
				return this.li_principal;
			}
			set
			{
				if (this.li_principal != value || this.IsInitializing)
				{
					this.li_principal = value;
					this.OnPropertyChanged("LI_Principal");
				}
			}
		}
		private short? li_principal;

		/// <summary>
		/// Champ [LI_Telephone] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Telephone
		{
			get
			{
				return this.li_telephone;
			}
			set
			{
				if (this.li_telephone != value || this.IsInitializing)
				{
					this.li_telephone = value;
					this.OnPropertyChanged("LI_Telephone");
				}
			}
		}
		private string li_telephone;

		/// <summary>
		/// Champ [LI_Telecopie] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Telecopie
		{
			get
			{
				return this.li_telecopie;
			}
			set
			{
				if (this.li_telecopie != value || this.IsInitializing)
				{
					this.li_telecopie = value;
					this.OnPropertyChanged("LI_Telecopie");
				}
			}
		}
		private string li_telecopie;

		/// <summary>
		/// Champ [LI_EMail] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_EMail
		{
			get
			{
				return this.li_email;
			}
			set
			{
				if (this.li_email != value || this.IsInitializing)
				{
					this.li_email = value;
					this.OnPropertyChanged("LI_EMail");
				}
			}
		}
		private string li_email;

		/// <summary>
		/// Champ [cbCreateur] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if (this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}
		private string cbcreateur;

		/// <summary>
		/// Champ [cbModification] de la table [F_LIVRAISON] (DateTime?)
		/// </summary>
		public DateTime? cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}
		private DateTime? cbmodification;

		/// <summary>
		/// Champ [cbCreation] de la table [F_LIVRAISON] (DateTime?)
		/// </summary>
		public DateTime? cbCreation
		{
			get
			{
				return this.cbcreation;
			}
			set
			{
				if (this.cbcreation != value || this.IsInitializing)
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}
		private DateTime? cbcreation;

		/// <summary>
		/// Champ [cbCreationUser] de la table [F_LIVRAISON] (Guid?)
		/// </summary>
		public Guid? cbCreationUser
		{
			get
			{
				return this.cbcreationuser;
			}
			set
			{
				// Guid? comparison is by value: two equal Guids never notify, and null versus
				// Guid.Empty always counts as a change.
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}
		private Guid? cbcreationuser;

		/// <summary>
		/// Champ [LI_Commentaire] de la table [F_LIVRAISON] (string)
		/// </summary>
		public string LI_Commentaire
		{
			get
			{
				return this.li_commentaire;
			}
			set
			{
				if (this.li_commentaire != value || this.IsInitializing)
				{
					this.li_commentaire = value;
					this.OnPropertyChanged("LI_Commentaire");
				}
			}
		}
		private string li_commentaire;

		/// <summary>
		/// Champ [LI_DelaiTransport] de la table [F_LIVRAISON] (short?)
		/// </summary>
		public short? LI_DelaiTransport
		{
			get
			{
				return this.li_delaitransport;
			}
			set
			{
				if (this.li_delaitransport != value || this.IsInitializing)
				{
					this.li_delaitransport = value;
					this.OnPropertyChanged("LI_DelaiTransport");
				}
			}
		}
		private short? li_delaitransport;

		/// <summary>
		/// Champ [LI_AdresseFact] de la table [F_LIVRAISON] (short?)
		/// </summary>
		public short? LI_AdresseFact
		{
			get
			{
				return this.li_adressefact;
			}
			set
			{
				if (this.li_adressefact != value || this.IsInitializing)
				{
					this.li_adressefact = value;
					this.OnPropertyChanged("LI_AdresseFact");
				}
			}
		}
		private short? li_adressefact;
		#endregion

		#region Override Methods

		/// <summary>
		/// Set all the properties in this object to it's default value.
		/// </summary>
		public override void Initialize()
		{
			// Assigns through the properties, not the backing fields, so each reset goes through
			// OnPropertyChanged. Fields whose value already matches notify only if IsInitializing
			// is set at the time. The trailing notes give the column's nullability; several
			// nullable columns still get a non-null default here.
			this.LI_No = 0; // Null = False
			// This column is marked non-nullable, so the default is the empty string rather than
			// null. Code reading CT_Num after Initialize can rely on it being non-null until
			// something assigns null.
			this.CT_Num = string.Empty; // Null = False
			this.LI_Intitule = null; // Null = True
			this.LI_Adresse = null; // Null = True
			this.LI_Complement = null; // Null = True
			this.LI_CodePostal = null; // Null = True
			this.LI_Ville = null; // Null = True
			this.LI_CodeRegion = null; // Null = True
			this.LI_Pays = null; // Null = True
			this.LI_Contact = null; // Null = True
			// These short? columns allow null but default to 0. A fresh record therefore holds 0,
			// not null, and a test for "unset" must check for 0 as well as null.
			this.N_Expedition = (short)0; // Null = True
			this.N_Condition = (short)0; // Null = True
			this.LI_Principal = (short)0; // Null = True
			this.LI_Telephone = null; // Null = True
			this.LI_Telecopie = null; // Null = True
			this.LI_EMail = null; // Null = True
			this.cbCreateur = null; // Null = True
			// The audit dates default to SqlDateTime.MinValue instead of null, so after Initialize
			// they carry a value even though the column allows null.
			this.cbModification = SqlDateTime.MinValue; // Null = True
			this.cbCreation = SqlDateTime.MinValue; // Null = True
			this.cbCreationUser = null; // Null = True
			this.LI_Commentaire = null; // Null = True
			// LI_DelaiTransport and LI_AdresseFact also default to 0 rather than null, in line
			// with the other short? fields above.
			this.LI_DelaiTransport = (short)0; // Null = True
			this.LI_AdresseFact = (short)0; // Null = True
		}

		#endregion

	}
}
