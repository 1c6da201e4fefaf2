/*
 * Holds another record's values behind change-notifying properties built on SageObjectV1. The
 * setters follow the same rule as F_DEPOT: store the value and call OnPropertyChanged only when it
 * differs from the stored one or IsInitializing is true. Initialize resets all ten properties
 * through those setters, so the defaults follow the same notification rule.
 */
#region

using System;
using Veldevo.SageFramework.Dal.Common;

#endregion

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_DEPOTEMPL : SageObjectV1
	{
		/// <summary>
		/// This is the only non-nullable field here, so DE_No can never hold null, and a plain int
		/// comparison decides whether an assignment is a change.
		/// </summary>
		private int de_no;
		private int? dp_no;
		private string dp_code;
		private string dp_intitule;
		private short? dp_zone;
		private short? dp_type;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;

		public int DE_No
		{
			get { return de_no; }
			set
			{
				if (de_no != value || IsInitializing)
				{
					de_no = value;
					OnPropertyChanged("DE_No");
				}
			}
		}

		public int? DP_No
		{
			get { return dp_no; }
			set
			{
				if (dp_no != value || IsInitializing)
				{
					dp_no = value;
					OnPropertyChanged("DP_No");
				}
			}
		}

		public string DP_Code
		{
			get { return dp_code; }
			set
			{
				if (dp_code != value || IsInitializing)
				{
					dp_code = value;
					OnPropertyChanged("DP_Code");
				}
			}
		}

		public string DP_Intitule
		{
			get { return dp_intitule; }
			set
			{
				if (dp_intitule != value || IsInitializing)
				{
					dp_intitule = value;
					OnPropertyChanged("DP_Intitule");
				}
			}
		}

		public short? DP_Zone
		{
			get { return dp_zone; }
			set
			{
				if (dp_zone != value || IsInitializing)
				{
					dp_zone = value;
					OnPropertyChanged("DP_Zone");
				}
			}
		}

		public short? DP_Type
		{
			get { return dp_type; }
			set
			{
				if (dp_type != value || IsInitializing)
				{
					dp_type = value;
					OnPropertyChanged("DP_Type");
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

		public override void Initialize()
		{
			DE_No = 0;
			// DP_No, DP_Zone and DP_Type default to 0, while the text properties and
			// cbCreationUser default to null.
			DP_No = 0;
			DP_Code = null;
			DP_Intitule = null;
			DP_Zone = 0;
			DP_Type = 0;
			cbCreateur = null;
			// Dates default to SqlDateTime.MinValue rather than null, as in F_DEPOT.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
