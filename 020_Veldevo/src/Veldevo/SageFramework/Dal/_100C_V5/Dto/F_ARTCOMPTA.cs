/*
 * Holds one row of per-article accounting settings, with account, tax and date columns, as
 * change-notifying properties on SageObjectV1. Unlike the customer pricing row, it implements no
 * extra interface. Each setter writes its private field and raises OnPropertyChanged only when the
 * value changes or when the inherited IsInitializing flag is true. Initialize assigns defaults
 * through those setters, so the same rule decides which defaults raise a notification.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_ARTCOMPTA: SageObjectV1
	{
		#region Attributes

		private string ar_ref;
		private short? acp_type;
		private short? acp_champ;
		/// <summary>
		/// The account and tax code columns are plain strings and may hold null. Initialize sets
		/// all of them to null rather than to an empty string.
		/// </summary>
		private string acp_comptacpt_compteg;
		private string acp_comptacpt_comptea;
		private string acp_comptacpt_taxe1;
		private string acp_comptacpt_taxe2;
		private string acp_comptacpt_taxe3;
		private DateTime? acp_comptacpt_date1;
		private DateTime? acp_comptacpt_date2;
		private DateTime? acp_comptacpt_date3;
		private string acp_comptacpt_taxeanc1;
		private string acp_comptacpt_taxeanc2;
		private string acp_comptacpt_taxeanc3;
		private short? acp_typefacture;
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
				// A value equal to the stored one is ignored unless IsInitializing is true. In
				// that case the setter stores and notifies again, even for an unchanged value.
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					OnPropertyChanged(nameof(AR_Ref));
				}
			}
		}

		public short? ACP_Type
		{
			get => acp_type;
			set
			{
				// For short?, 0 and null count as different. Setting 0 over a fresh null field
				// therefore stores and notifies, while setting 0 over 0 does not.
				if (acp_type != value || IsInitializing)
				{
					acp_type = value;
					OnPropertyChanged(nameof(ACP_Type));
				}
			}
		}

		public short? ACP_Champ
		{
			get => acp_champ;
			set
			{
				if (acp_champ != value || IsInitializing)
				{
					acp_champ = value;
					OnPropertyChanged(nameof(ACP_Champ));
				}
			}
		}

		public string ACP_ComptaCPT_CompteG
		{
			get => acp_comptacpt_compteg;
			set
			{
				// Because string != compares contents, replacing an account code with an equal
				// string from another source causes no notification.
				if (acp_comptacpt_compteg != value || IsInitializing)
				{
					acp_comptacpt_compteg = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_CompteG));
				}
			}
		}

		public string ACP_ComptaCPT_CompteA
		{
			get => acp_comptacpt_comptea;
			set
			{
				if (acp_comptacpt_comptea != value || IsInitializing)
				{
					acp_comptacpt_comptea = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_CompteA));
				}
			}
		}

		public string ACP_ComptaCPT_Taxe1
		{
			get => acp_comptacpt_taxe1;
			set
			{
				if (acp_comptacpt_taxe1 != value || IsInitializing)
				{
					acp_comptacpt_taxe1 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_Taxe1));
				}
			}
		}

		public string ACP_ComptaCPT_Taxe2
		{
			get => acp_comptacpt_taxe2;
			set
			{
				if (acp_comptacpt_taxe2 != value || IsInitializing)
				{
					acp_comptacpt_taxe2 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_Taxe2));
				}
			}
		}

		public string ACP_ComptaCPT_Taxe3
		{
			get => acp_comptacpt_taxe3;
			set
			{
				if (acp_comptacpt_taxe3 != value || IsInitializing)
				{
					acp_comptacpt_taxe3 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_Taxe3));
				}
			}
		}

		public DateTime? ACP_ComptaCPT_Date1
		{
			get => acp_comptacpt_date1;
			set
			{
				// The three date columns pair by number with the three tax code and three older
				// tax code columns. Each date is compared as a nullable value, so null equals
				// null.
				if (acp_comptacpt_date1 != value || IsInitializing)
				{
					acp_comptacpt_date1 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_Date1));
				}
			}
		}

		public DateTime? ACP_ComptaCPT_Date2
		{
			get => acp_comptacpt_date2;
			set
			{
				if (acp_comptacpt_date2 != value || IsInitializing)
				{
					acp_comptacpt_date2 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_Date2));
				}
			}
		}

		public DateTime? ACP_ComptaCPT_Date3
		{
			get => acp_comptacpt_date3;
			set
			{
				if (acp_comptacpt_date3 != value || IsInitializing)
				{
					acp_comptacpt_date3 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_Date3));
				}
			}
		}

		public string ACP_ComptaCPT_TaxeAnc1
		{
			get => acp_comptacpt_taxeanc1;
			set
			{
				if (acp_comptacpt_taxeanc1 != value || IsInitializing)
				{
					acp_comptacpt_taxeanc1 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_TaxeAnc1));
				}
			}
		}

		public string ACP_ComptaCPT_TaxeAnc2
		{
			get => acp_comptacpt_taxeanc2;
			set
			{
				if (acp_comptacpt_taxeanc2 != value || IsInitializing)
				{
					acp_comptacpt_taxeanc2 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_TaxeAnc2));
				}
			}
		}

		public string ACP_ComptaCPT_TaxeAnc3
		{
			get => acp_comptacpt_taxeanc3;
			set
			{
				if (acp_comptacpt_taxeanc3 != value || IsInitializing)
				{
					acp_comptacpt_taxeanc3 = value;
					OnPropertyChanged(nameof(ACP_ComptaCPT_TaxeAnc3));
				}
			}
		}

		public short? ACP_TypeFacture
		{
			get => acp_typefacture;
			set
			{
				// Like ACP_Type and ACP_Champ, this nullable short is set to 0 by Initialize
				// rather than left null.
				if (acp_typefacture != value || IsInitializing)
				{
					acp_typefacture = value;
					OnPropertyChanged(nameof(ACP_TypeFacture));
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
		/// Runs through every property's setter in declaration order. On a new object only the
		/// properties whose default differs from null notify, unless IsInitializing is true.
		/// </summary>
		public override void Initialize()
		{
			// AR_Ref is the only string given an empty string. Every other string here becomes
			// null, so a check on AR_Ref must expect an empty value rather than null.
			AR_Ref = string.Empty;
			ACP_Type = 0;
			ACP_Champ = 0;
			// These null assignments match the fresh field values, so on a new object they raise
			// nothing unless IsInitializing is true.
			ACP_ComptaCPT_CompteG = null;
			ACP_ComptaCPT_CompteA = null;
			ACP_ComptaCPT_Taxe1 = null;
			ACP_ComptaCPT_Taxe2 = null;
			ACP_ComptaCPT_Taxe3 = null;
			// All three tax dates and both timestamps get SqlDateTime.MinValue, so none of these
			// date properties is null after Initialize.
			ACP_ComptaCPT_Date1 = SqlDateTime.MinValue;
			ACP_ComptaCPT_Date2 = SqlDateTime.MinValue;
			ACP_ComptaCPT_Date3 = SqlDateTime.MinValue;
			ACP_ComptaCPT_TaxeAnc1 = null;
			ACP_ComptaCPT_TaxeAnc2 = null;
			ACP_ComptaCPT_TaxeAnc3 = null;
			ACP_TypeFacture = 0;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			// The creator and creation user stay null after Initialize.
			cbCreationUser = null;
		}
		#endregion
	}
}
