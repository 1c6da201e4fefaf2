/*
 * Carries fourteen values as properties that store into private fields and announce each accepted
 * change through OnPropertyChanged. Strings, nullable shorts, a nullable int and a nullable
 * DateTime share one setter shape: compare with the stored field, and store and notify on a
 * difference or when IsInitializing is true. Initialize sets the defaults through those setters.
 * Some properties get null and others get String.Empty or 0, so the values after Initialize differ
 * from a freshly constructed object's all-null fields.
 */
using System;
using System.Data.SqlTypes;

using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Dal.I7_70
{
	internal class F_CONTACTT : SageObject
	{
		#region Membres privés
			/// <summary>
			/// The private modifier binds only to ct_num; the fields after it are private anyway
			/// because class members default to private access.
			/// </summary>
			private
			string ct_num;
			string ct_nom;
			string ct_prenom;
			Nullable<short> n_service;
			string ct_fonction;
			string ct_telephone;
			string ct_telportable;
			string ct_telecopie;
			string ct_email;
			Nullable<short> ct_civilite;
			Nullable<short> n_contact;
			Nullable<int> ct_no;
            string cbcreateur;
	        Nullable<DateTime> cbmodification;
		#endregion
		#region Membres publics
			public
			string CT_Num
			{
				get { return ct_num; }
				set
				{
					if (ct_num != value || IsInitializing)
					{
						ct_num = value;
						// The string passed to OnPropertyChanged must match the property name
						// exactly; renaming the property without updating this literal would
						// announce a name that no longer exists.
						OnPropertyChanged("CT_Num");
					}
				}
			}
			public
			string CT_Nom
			{
				get { return ct_nom; }
				set
				{
					if (ct_nom != value || IsInitializing)
					{
						ct_nom = value;
						OnPropertyChanged("CT_Nom");
					}
				}
			}
			public
			string CT_Prenom
			{
				get { return ct_prenom; }
				set
				{
					if (ct_prenom != value || IsInitializing)
					{
						ct_prenom = value;
						OnPropertyChanged("CT_Prenom");
					}
				}
			}
			public
			Nullable<short> N_Service
			{
				get { return n_service; }
				set
				{
					// Nullable<short> comparison is lifted: with n_service null and value 0 the
					// test is true, so the first assignment of 0 is stored and announced.
					if (n_service != value || IsInitializing)
					{
						n_service = value;
						OnPropertyChanged("N_Service");
					}
				}
			}
			public
			string CT_Fonction
			{
				get { return ct_fonction; }
				set
				{
					if (ct_fonction != value || IsInitializing)
					{
						ct_fonction = value;
						OnPropertyChanged("CT_Fonction");
					}
				}
			}
			public
			string CT_Telephone
			{
				get { return ct_telephone; }
				set
				{
					if (ct_telephone != value || IsInitializing)
					{
						ct_telephone = value;
						OnPropertyChanged("CT_Telephone");
					}
				}
			}
			public
			string CT_TelPortable
			{
				get { return ct_telportable; }
				set
				{
					if (ct_telportable != value || IsInitializing)
					{
						ct_telportable = value;
						OnPropertyChanged("CT_TelPortable");
					}
				}
			}
			public
			string CT_Telecopie
			{
				get { return ct_telecopie; }
				set
				{
					if (ct_telecopie != value || IsInitializing)
					{
						ct_telecopie = value;
						OnPropertyChanged("CT_Telecopie");
					}
				}
			}
			public
			string CT_EMail
			{
				get { return ct_email; }
				set
				{
					if (ct_email != value || IsInitializing)
					{
						ct_email = value;
						OnPropertyChanged("CT_EMail");
					}
				}
			}
			public
			Nullable<short> CT_Civilite
			{
				get { return ct_civilite; }
				set
				{
					if (ct_civilite != value || IsInitializing)
					{
						ct_civilite = value;
						OnPropertyChanged("CT_Civilite");
					}
				}
			}
			public
			Nullable<short> N_Contact
			{
				get { return n_contact; }
				set
				{
					if (n_contact != value || IsInitializing)
					{
						n_contact = value;
						OnPropertyChanged("N_Contact");
					}
				}
			}
			public
		    Nullable<int> CT_No
		    {
		        get { return ct_no; }
		        set
		        {
		            if (ct_no != value || IsInitializing)
		            {
		                ct_no = value;
		                OnPropertyChanged("CT_No");
		            }
		        }
		    }
			public
			string cbCreateur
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
			public
			Nullable<DateTime> cbModification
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
		#endregion
		/// <summary>
		/// Each property is assigned through its setter, so a listener attached before this call
		/// sees one notification for each default that differs from the current field, or for all
		/// of them when IsInitializing is true.
		/// </summary>
		public override void Initialize()
        {
            CT_Num = String.Empty;
            CT_Nom = null;
            CT_Prenom = null;
            N_Service = 0;
            CT_Fonction = null;
            CT_Telephone = null;
            CT_TelPortable = null;
            CT_Telecopie = null;
            CT_EMail = null;
            CT_Civilite = 0;
            N_Contact = 0;
            // CT_No is Nullable<int> while the neighbouring counters are Nullable<short>; the
            // literal 0 converts implicitly to either.
            CT_No = 0;
            cbCreateur = null;
            // The start value comes from SqlSmallDateTime.MinValue rather than null, so
            // cbModification has a value after Initialize even though the property allows null.
            cbModification = SqlSmallDateTime.MinValue;
		}
	}
}
