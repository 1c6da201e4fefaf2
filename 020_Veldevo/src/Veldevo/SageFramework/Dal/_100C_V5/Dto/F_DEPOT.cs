/*
 * Holds one record's values in nullable fields behind properties, and reports changes through
 * OnPropertyChanged from SageObjectV1. Every setter follows one rule: it stores the new value and
 * raises the notification with the property's own name only when the value differs from the stored
 * one or IsInitializing is true. Initialize puts the record into its default state by assigning
 * through those same setters, so the defaults take the same notification path as any other change.
 * The values held are strings, shorts, ints, dates and a Guid.
 */
#region

using System;
using Veldevo.SageFramework.Dal.Common;

#endregion

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_DEPOT : SageObjectV1
	{
		/// <summary>
		/// The backing fields are nullable, so null means a value is absent. Each field is written
		/// only by its property setter, so every change passes the notification check.
		/// </summary>
		private int? de_no;
		private string de_intitule;
		private string de_adresse;
		private string de_complement;
		private string de_codepostal;
		private string de_ville;
		private string de_contact;
		private short? de_principal;
		private short? de_catcompta;
		private string de_region;
		private string de_pays;
		private string de_email;
		private string de_code;
		private string de_telephone;
		private string de_telecopie;
		private int? de_replication;
		private int? dp_nodefaut;
		private short? de_exclure;
		private short? de_souche01;
		private short? de_souche02;
		private short? de_souche03;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;

		/// <summary>
		/// This DE_No is nullable, unlike the one in F_DEPOTEMPL. The comparison is lifted, so
		/// going from null to 0 counts as a change and going from null to null does not.
		/// </summary>
		public int? DE_No
		{
			get { return de_no; }
			set
			{
				// IsInitializing forces the store and the notification even for an equal value.
				// Outside initialization, setting 5 when 5 is already held does nothing.
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					// The name passed here must match the property name exactly. If the property
					// is renamed without this string, listeners are notified under the old name.
					OnPropertyChanged("DE_No");
				}
			}
		}

		/// <summary>
		/// Strings compare by content, so assigning an equal string built elsewhere raises no
		/// notification outside initialization.
		/// </summary>
		public string DE_Intitule
		{
			get { return de_intitule; }
			set
			{
				if (de_intitule != value || IsInitializing)
				{
					de_intitule = value;
					OnPropertyChanged("DE_Intitule");
				}
			}
		}

		public string DE_Adresse
		{
			get { return de_adresse; }
			set
			{
				if (de_adresse != value || IsInitializing)
				{
					de_adresse = value;
					OnPropertyChanged("DE_Adresse");
				}
			}
		}

		public string DE_Complement
		{
			get { return de_complement; }
			set
			{
				if (de_complement != value || IsInitializing)
				{
					de_complement = value;
					OnPropertyChanged("DE_Complement");
				}
			}
		}

		public string DE_CodePostal
		{
			get { return de_codepostal; }
			set
			{
				if (de_codepostal != value || IsInitializing)
				{
					de_codepostal = value;
					OnPropertyChanged("DE_CodePostal");
				}
			}
		}

		public string DE_Ville
		{
			get { return de_ville; }
			set
			{
				if (de_ville != value || IsInitializing)
				{
					de_ville = value;
					OnPropertyChanged("DE_Ville");
				}
			}
		}

		public string DE_Contact
		{
			get { return de_contact; }
			set
			{
				if (de_contact != value || IsInitializing)
				{
					de_contact = value;
					OnPropertyChanged("DE_Contact");
				}
			}
		}

		public short? DE_Principal
		{
			get { return de_principal; }
			set
			{
				if (de_principal != value || IsInitializing)
				{
					de_principal = value;
					OnPropertyChanged("DE_Principal");
				}
			}
		}

		public short? DE_CatCompta
		{
			get { return de_catcompta; }
			set
			{
				if (de_catcompta != value || IsInitializing)
				{
					de_catcompta = value;
					OnPropertyChanged("DE_CatCompta");
				}
			}
		}

		public string DE_Region
		{
			get { return de_region; }
			set
			{
				if (de_region != value || IsInitializing)
				{
					de_region = value;
					OnPropertyChanged("DE_Region");
				}
			}
		}

		public string DE_Pays
		{
			get { return de_pays; }
			set
			{
				if (de_pays != value || IsInitializing)
				{
					de_pays = value;
					OnPropertyChanged("DE_Pays");
				}
			}
		}

		public string DE_EMail
		{
			get { return de_email; }
			set
			{
				if (de_email != value || IsInitializing)
				{
					de_email = value;
					OnPropertyChanged("DE_EMail");
				}
			}
		}

		public string DE_Code
		{
			get { return de_code; }
			set
			{
				if (de_code != value || IsInitializing)
				{
					de_code = value;
					OnPropertyChanged("DE_Code");
				}
			}
		}

		public string DE_Telephone
		{
			get { return de_telephone; }
			set
			{
				if (de_telephone != value || IsInitializing)
				{
					de_telephone = value;
					OnPropertyChanged("DE_Telephone");
				}
			}
		}

		public string DE_Telecopie
		{
			get { return de_telecopie; }
			set
			{
				if (de_telecopie != value || IsInitializing)
				{
					de_telecopie = value;
					OnPropertyChanged("DE_Telecopie");
				}
			}
		}

		public int? DE_Replication
		{
			get { return de_replication; }
			set
			{
				if (de_replication != value || IsInitializing)
				{
					de_replication = value;
					OnPropertyChanged("DE_Replication");
				}
			}
		}

		public int? DP_NoDefaut
		{
			get { return dp_nodefaut; }
			set
			{
				if (dp_nodefaut != value || IsInitializing)
				{
					dp_nodefaut = value;
					OnPropertyChanged("DP_NoDefaut");
				}
			}
		}

		public short? DE_Exclure
		{
			get { return de_exclure; }
			set
			{
				if (de_exclure != value || IsInitializing)
				{
					de_exclure = value;
					OnPropertyChanged("DE_Exclure");
				}
			}
		}

		public short? DE_Souche01
		{
			get { return de_souche01; }
			set
			{
				if (de_souche01 != value || IsInitializing)
				{
					de_souche01 = value;
					OnPropertyChanged("DE_Souche01");
				}
			}
		}

		public short? DE_Souche02
		{
			get { return de_souche02; }
			set
			{
				if (de_souche02 != value || IsInitializing)
				{
					de_souche02 = value;
					OnPropertyChanged("DE_Souche02");
				}
			}
		}

		public short? DE_Souche03
		{
			get { return de_souche03; }
			set
			{
				if (de_souche03 != value || IsInitializing)
				{
					de_souche03 = value;
					OnPropertyChanged("DE_Souche03");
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

		public DateTime? cbModification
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

		public DateTime? cbCreation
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

		public Guid? cbCreationUser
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

		/// <summary>
		/// Resets every property through its setter. Listeners get one notification for each
		/// property whose value changes, or for every property if IsInitializing is true at the
		/// time.
		/// </summary>
		public override void Initialize()
		{
			// Numeric properties default to 0 rather than null, so a reset record reports zero
			// values, not absent ones.
			DE_No = 0;
			// DE_Intitule defaults to an empty string while the other text properties default to
			// null, so readers must handle both.
			DE_Intitule = String.Empty;
			DE_Adresse = null;
			DE_Complement = null;
			DE_CodePostal = null;
			DE_Ville = null;
			DE_Contact = null;
			DE_Principal = 0;
			DE_CatCompta = 0;
			DE_Region = null;
			DE_Pays = null;
			DE_EMail = null;
			DE_Code = null;
			DE_Telephone = null;
			DE_Telecopie = null;
			DE_Replication = 0;
			DP_NoDefaut = 0;
			DE_Exclure = 0;
			DE_Souche01 = 0;
			DE_Souche02 = 0;
			DE_Souche03 = 0;
			cbCreateur = null;
			// Both dates default to SqlDateTime.MinValue, not null. A check for an unset date must
			// compare against that value rather than test HasValue.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			// After Initialize, cbCreationUser is the only non-text property left null.
			cbCreationUser = null;
		}
	}
}
