/*
 * Holds one row of per-customer article pricing as change-notifying properties on top of
 * SageObjectV1, and exposes them through IF_TarifArtClient. Each property reads and writes its own
 * private field. Its setter stores the value and calls the inherited OnPropertyChanged only when
 * the value differs from the stored one or when the inherited IsInitializing flag is true.
 * Initialize gives every property a default by going through these same setters, so its
 * assignments follow the same notification rule as any caller's.
 */
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_ARTCLIENT: SageObjectV1, IF_TarifArtClient
	{
		#region Attributes

		/// <summary>
		/// Every backing field is a reference or nullable type, so a field stays null until a
		/// setter or Initialize writes it.
		/// </summary>
		private string ar_ref;
		private short? ac_categorie;
		private decimal? ac_prixven;
		private decimal? ac_coef;
		private short? ac_prixttc;
		private short? ac_arrondi;
		private short? ac_qtemont;
		private short? eg_champ;
		private decimal? ac_prixdev;
		private short? ac_devise;
		private string ct_num;
		private decimal? ac_remise;
		private short? ac_calcul;
		private short? ac_typerem;
		private string ac_refclient;
		private decimal? ac_coefnouv;
		private decimal? ac_prixvennouv;
		private decimal? ac_prixdevnouv;
		private decimal? ac_remisenouv;
		private DateTime? ac_dateapplication;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;

		#endregion

		#region Properties

		public string AR_Ref
		{
			get => ar_ref;
			set
			{
				// The != on these nullable and string values compares contents, not identity. When
				// IsInitializing is true, the value is stored and the notification is raised even
				// if nothing changed.
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					// nameof keeps the notified name tied to the property, so renaming the
					// property cannot leave a stale string behind.
					OnPropertyChanged(nameof(AR_Ref));
				}
			}
		}

		public short? AC_Categorie
		{
			get => ac_categorie;
			set
			{
				if (ac_categorie != value || IsInitializing)
				{
					ac_categorie = value;
					OnPropertyChanged(nameof(AC_Categorie));
				}
			}
		}

		public decimal? AC_PrixVen
		{
			get => ac_prixven;
			set
			{
				// decimal equality ignores trailing zeros: setting 1.00m when 1.0m is stored
				// counts as equal, so nothing is stored or raised unless IsInitializing is true.
				if (ac_prixven != value || IsInitializing)
				{
					ac_prixven = value;
					OnPropertyChanged(nameof(AC_PrixVen));
				}
			}
		}

		public decimal? AC_Coef
		{
			get => ac_coef;
			set
			{
				if (ac_coef != value || IsInitializing)
				{
					ac_coef = value;
					OnPropertyChanged(nameof(AC_Coef));
				}
			}
		}

		public short? AC_PrixTTC
		{
			get => ac_prixttc;
			set
			{
				if (ac_prixttc != value || IsInitializing)
				{
					ac_prixttc = value;
					OnPropertyChanged(nameof(AC_PrixTTC));
				}
			}
		}

		public short? AC_Arrondi
		{
			get => ac_arrondi;
			set
			{
				if (ac_arrondi != value || IsInitializing)
				{
					ac_arrondi = value;
					OnPropertyChanged(nameof(AC_Arrondi));
				}
			}
		}

		public short? AC_QteMont
		{
			get => ac_qtemont;
			set
			{
				if (ac_qtemont != value || IsInitializing)
				{
					ac_qtemont = value;
					OnPropertyChanged(nameof(AC_QteMont));
				}
			}
		}

		public short? EG_Champ
		{
			get => eg_champ;
			set
			{
				if (eg_champ != value || IsInitializing)
				{
					eg_champ = value;
					OnPropertyChanged(nameof(EG_Champ));
				}
			}
		}

		public decimal? AC_PrixDev
		{
			get => ac_prixdev;
			set
			{
				if (ac_prixdev != value || IsInitializing)
				{
					ac_prixdev = value;
					OnPropertyChanged(nameof(AC_PrixDev));
				}
			}
		}

		public short? AC_Devise
		{
			get => ac_devise;
			set
			{
				if (ac_devise != value || IsInitializing)
				{
					ac_devise = value;
					OnPropertyChanged(nameof(AC_Devise));
				}
			}
		}

		public string CT_Num
		{
			get => ct_num;
			set
			{
				// Assigning an equal string held in a different instance raises nothing, because
				// string != compares characters.
				if (ct_num != value || IsInitializing)
				{
					ct_num = value;
					OnPropertyChanged(nameof(CT_Num));
				}
			}
		}

		public decimal? AC_Remise
		{
			get => ac_remise;
			set
			{
				if (ac_remise != value || IsInitializing)
				{
					ac_remise = value;
					OnPropertyChanged(nameof(AC_Remise));
				}
			}
		}

		public short? AC_Calcul
		{
			get => ac_calcul;
			set
			{
				if (ac_calcul != value || IsInitializing)
				{
					ac_calcul = value;
					OnPropertyChanged(nameof(AC_Calcul));
				}
			}
		}

		public short? AC_TypeRem
		{
			get => ac_typerem;
			set
			{
				if (ac_typerem != value || IsInitializing)
				{
					ac_typerem = value;
					OnPropertyChanged(nameof(AC_TypeRem));
				}
			}
		}

		public string AC_RefClient
		{
			get => ac_refclient;
			set
			{
				if (ac_refclient != value || IsInitializing)
				{
					ac_refclient = value;
					OnPropertyChanged(nameof(AC_RefClient));
				}
			}
		}

		public decimal? AC_CoefNouv
		{
			get => ac_coefnouv;
			set
			{
				if (ac_coefnouv != value || IsInitializing)
				{
					ac_coefnouv = value;
					OnPropertyChanged(nameof(AC_CoefNouv));
				}
			}
		}

		public decimal? AC_PrixVenNouv
		{
			get => ac_prixvennouv;
			set
			{
				if (ac_prixvennouv != value || IsInitializing)
				{
					ac_prixvennouv = value;
					OnPropertyChanged(nameof(AC_PrixVenNouv));
				}
			}
		}

		public decimal? AC_PrixDevNouv
		{
			get => ac_prixdevnouv;
			set
			{
				if (ac_prixdevnouv != value || IsInitializing)
				{
					ac_prixdevnouv = value;
					OnPropertyChanged(nameof(AC_PrixDevNouv));
				}
			}
		}

		public decimal? AC_RemiseNouv
		{
			get => ac_remisenouv;
			set
			{
				if (ac_remisenouv != value || IsInitializing)
				{
					ac_remisenouv = value;
					OnPropertyChanged(nameof(AC_RemiseNouv));
				}
			}
		}

		public DateTime? AC_DateApplication
		{
			get => ac_dateapplication;
			set
			{
				// Lifted != treats two nulls as equal, and null as different from any date, so
				// clearing an already null date is silent.
				if (ac_dateapplication != value || IsInitializing)
				{
					ac_dateapplication = value;
					OnPropertyChanged(nameof(AC_DateApplication));
				}
			}
		}

		public string cbCreateur
		{
			get => cbcreateur;
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged(nameof(cbCreateur));
				}
			}
		}

		public DateTime? cbModification
		{
			get => cbmodification;
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged(nameof(cbModification));
				}
			}
		}

		public DateTime? cbCreation
		{
			get => cbcreation;
			set
			{
				if (cbcreation != value || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged(nameof(cbCreation));
				}
			}
		}

		public Guid? cbCreationUser
		{
			get => cbcreationuser;
			set
			{
				// Like the other nullable fields, setting null over null raises no notification
				// unless IsInitializing is true.
				if (cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged(nameof(cbCreationUser));
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Each assignment goes through its setter rather than the field, so every property whose
		/// value changes raises a notification. For example, on a new object AC_PrixVen goes from
		/// null to 0 and notifies.
		/// </summary>
		public override void Initialize()
		{
			// AR_Ref starts as an empty string while CT_Num and AC_RefClient start as null, so
			// code reading these defaults must handle both empty and null.
			AR_Ref = string.Empty;
			AC_Categorie = 0;
			AC_PrixVen = 0;
			AC_Coef = 0;
			AC_PrixTTC = 0;
			AC_Arrondi = 0;
			AC_QteMont = 0;
			EG_Champ = 0;
			AC_PrixDev = 0;
			AC_Devise = 0;
			// On a new object ct_num is already null, so this assignment notifies only when
			// IsInitializing is true.
			CT_Num = null;
			AC_Remise = 0;
			AC_Calcul = 0;
			AC_TypeRem = 0;
			AC_RefClient = null;
			AC_CoefNouv = 0;
			AC_PrixVenNouv = 0;
			AC_PrixDevNouv = 0;
			AC_RemiseNouv = 0;
			// Dates default to SqlDateTime.MinValue instead of null, unlike the creator and user
			// fields below.
			AC_DateApplication = SqlDateTime.MinValue;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			// cbCreationUser is the only Guid here and defaults to null, never to an empty Guid.
			cbCreationUser = null;
		}
		#endregion
	}
}
