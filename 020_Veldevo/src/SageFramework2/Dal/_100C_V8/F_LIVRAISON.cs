/*
 * Holds one record's values in private fields, each exposed through a property whose setter stores
 * the value and calls the inherited OnPropertyChanged with that property's own name. The setter
 * does this only when the new value differs from the stored one, or when the inherited
 * IsInitializing flag is true. Initialize overrides the base method and puts every property back
 * to a default through those same setters, so each default is checked and notified like any other
 * assignment.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;

namespace SageFramework2.Dal._100C_V8
{
	#region Entity F_LIVRAISON
	/// <summary>
	/// Twenty-three fields are held: one non-nullable int, fourteen strings, five nullable shorts,
	/// two nullable DateTimes and one nullable Guid. Only the setters below write them.
	/// </summary>
	internal class F_LIVRAISON : SageObject
	{
		/// <summary>
		/// li_no is the only non-nullable field, so it can never hold null and starts at 0 on a new
		/// object.
		/// </summary>
		private int li_no;
		private string ct_num;
		private string li_intitule;
		private string li_adresse;
		private string li_complement;
		private string li_codepostal;
		private string li_ville;
		private string li_coderegion;
		private string li_pays;
		private string li_contact;
		private short? n_expedition;
		private short? n_condition;
		private short? li_principal;
		private string li_telephone;
		private string li_telecopie;
		private string li_email;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		private string li_commentaire;
		private short? li_delaitransport;
		private short? li_adressefact;

		public int LI_No
		{
			get { return this.li_no; }
			set
			{
				// For example, on a fresh object li_no is already 0, so setting LI_No to 0 stores
				// nothing and raises nothing unless IsInitializing is true. Setting it to 5 stores
				// 5 and raises LI_No.
				if (this.li_no != value || this.IsInitializing)
				{
					this.li_no = value;
					this.OnPropertyChanged("LI_No");
				}
			}
		}

		public string CT_Num
		{
			get { return this.ct_num; }
			set
			{
				// String != compares contents ordinally, so an equal string from a different
				// instance is neither stored nor notified. Null and string.Empty count as
				// different, so switching between them does notify.
				if (this.ct_num != value || this.IsInitializing)
				{
					this.ct_num = value;
					this.OnPropertyChanged("CT_Num");
				}
			}
		}

		public string LI_Intitule
		{
			get { return this.li_intitule; }
			set
			{
				if (this.li_intitule != value || this.IsInitializing)
				{
					this.li_intitule = value;
					this.OnPropertyChanged("LI_Intitule");
				}
			}
		}

		public string LI_Adresse
		{
			get { return this.li_adresse; }
			set
			{
				if (this.li_adresse != value || this.IsInitializing)
				{
					this.li_adresse = value;
					this.OnPropertyChanged("LI_Adresse");
				}
			}
		}

		public string LI_Complement
		{
			get { return this.li_complement; }
			set
			{
				if (this.li_complement != value || this.IsInitializing)
				{
					this.li_complement = value;
					this.OnPropertyChanged("LI_Complement");
				}
			}
		}

		public string LI_CodePostal
		{
			get { return this.li_codepostal; }
			set
			{
				if (this.li_codepostal != value || this.IsInitializing)
				{
					this.li_codepostal = value;
					this.OnPropertyChanged("LI_CodePostal");
				}
			}
		}

		public string LI_Ville
		{
			get { return this.li_ville; }
			set
			{
				if (this.li_ville != value || this.IsInitializing)
				{
					this.li_ville = value;
					this.OnPropertyChanged("LI_Ville");
				}
			}
		}

		public string LI_CodeRegion
		{
			get { return this.li_coderegion; }
			set
			{
				if (this.li_coderegion != value || this.IsInitializing)
				{
					this.li_coderegion = value;
					this.OnPropertyChanged("LI_CodeRegion");
				}
			}
		}

		public string LI_Pays
		{
			get { return this.li_pays; }
			set
			{
				if (this.li_pays != value || this.IsInitializing)
				{
					this.li_pays = value;
					this.OnPropertyChanged("LI_Pays");
				}
			}
		}

		public string LI_Contact
		{
			get { return this.li_contact; }
			set
			{
				if (this.li_contact != value || this.IsInitializing)
				{
					this.li_contact = value;
					this.OnPropertyChanged("LI_Contact");
				}
			}
		}

		public short? N_Expedition
		{
			get { return this.n_expedition; }
			set
			{
				// Lifted != treats null and 0 as different, so moving this property from 0 to
				// null, or back, raises N_Expedition.
				if (this.n_expedition != value || this.IsInitializing)
				{
					this.n_expedition = value;
					this.OnPropertyChanged("N_Expedition");
				}
			}
		}

		public short? N_Condition
		{
			get { return this.n_condition; }
			set
			{
				if (this.n_condition != value || this.IsInitializing)
				{
					this.n_condition = value;
					this.OnPropertyChanged("N_Condition");
				}
			}
		}

		public short? LI_Principal
		{
			get { return this.li_principal; }
			set
			{
				if (this.li_principal != value || this.IsInitializing)
				{
					this.li_principal = value;
					this.OnPropertyChanged("LI_Principal");
				}
			}
		}

		public string LI_Telephone
		{
			get { return this.li_telephone; }
			set
			{
				if (this.li_telephone != value || this.IsInitializing)
				{
					this.li_telephone = value;
					this.OnPropertyChanged("LI_Telephone");
				}
			}
		}

		public string LI_Telecopie
		{
			get { return this.li_telecopie; }
			set
			{
				if (this.li_telecopie != value || this.IsInitializing)
				{
					this.li_telecopie = value;
					this.OnPropertyChanged("LI_Telecopie");
				}
			}
		}

		public string LI_EMail
		{
			get { return this.li_email; }
			set
			{
				if (this.li_email != value || this.IsInitializing)
				{
					this.li_email = value;
					this.OnPropertyChanged("LI_EMail");
				}
			}
		}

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

		public DateTime? cbModification
		{
			get { return this.cbmodification; }
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged and is not stored.
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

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

		public Guid? cbCreationUser
		{
			get { return this.cbcreationuser; }
			set
			{
				// Guid? comparison is by value, so an equal Guid is not stored or notified, while
				// null and any set Guid always differ.
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public string LI_Commentaire
		{
			get { return this.li_commentaire; }
			set
			{
				if (this.li_commentaire != value || this.IsInitializing)
				{
					this.li_commentaire = value;
					this.OnPropertyChanged("LI_Commentaire");
				}
			}
		}

		public short? LI_DelaiTransport
		{
			get { return this.li_delaitransport; }
			set
			{
				if (this.li_delaitransport != value || this.IsInitializing)
				{
					this.li_delaitransport = value;
					this.OnPropertyChanged("LI_DelaiTransport");
				}
			}
		}

		public short? LI_AdresseFact
		{
			get { return this.li_adressefact; }
			set
			{
				if (this.li_adressefact != value || this.IsInitializing)
				{
					this.li_adressefact = value;
					this.OnPropertyChanged("LI_AdresseFact");
				}
			}
		}

		/// <summary>
		/// All twenty-three properties are reset through their setters, in declaration order.
		/// Outside initialization, only properties whose current value differs from the default are
		/// written and notified. If IsInitializing is true while this runs, every property is
		/// written and raises its notification, including those already at their default.
		/// </summary>
		public override void Initialize()
		{
            // On a new object this assignment matches the stored 0, so it notifies only when
            // IsInitializing is true.
            this.LI_No = 0;
			// CT_Num is the only string reset to string.Empty. The other thirteen strings are
			// reset to null.
			this.CT_Num = string.Empty;
			this.LI_Intitule = null;
			this.LI_Adresse = null;
			this.LI_Complement = null;
			this.LI_CodePostal = null;
			this.LI_Ville = null;
			this.LI_CodeRegion = null;
			this.LI_Pays = null;
			this.LI_Contact = null;
			// The five nullable shorts are reset to 0, not null. A later assignment of null
			// therefore counts as a change.
			this.N_Expedition = (short)0;
			this.N_Condition = (short)0;
			this.LI_Principal = (short)0;
			this.LI_Telephone = null;
			this.LI_Telecopie = null;
			this.LI_EMail = null;
			this.cbCreateur = null;
			// Both timestamps start at SqlDateTime.MinValue rather than null. cbCreationUser is
			// the only non-string property reset to null.
			this.cbModification = SqlDateTime.MinValue;
			this.cbCreation = SqlDateTime.MinValue;
			this.cbCreationUser = null;
			this.LI_Commentaire = null;
			this.LI_DelaiTransport = (short)0;
			this.LI_AdresseFact = (short)0;
		}
	}
	#endregion
}
