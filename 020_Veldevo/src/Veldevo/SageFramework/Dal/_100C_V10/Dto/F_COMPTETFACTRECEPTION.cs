/*
 * Holds one row's values as a record whose properties report each change they accept through
 * OnPropertyChanged, named after the property. Every setter follows the same rule: store and
 * notify when the value differs or when IsInitializing is true. Initialize assigns default values
 * through those setters, so callers see the same notifications for defaults as for later edits.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal._100C_V10.Dto
{
	internal class F_COMPTETFACTRECEPTION: SageObjectV1
	{
		#region Fields
		private string ct_num;
		private int? cfar_no;
		private short? cfar_coderoutagetype;
		private string cfar_coderoutageval;
		private string cfar_coderoutageintitule;
		private short? cfar_actif;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;
		#endregion

		#region Properties
		public string CT_Num
		{
			set
			{
				// A value equal to the current one is skipped, with no event, unless
				// IsInitializing is true; then it is stored and announced anyway, so setting
				// CT_Num to an empty string while it is already empty still raises the event
				// during initialization.
				if (this.ct_num != value || this.IsInitializing)
				{
					ct_num = value;
					OnPropertyChanged("CT_Num");
				}
			}
			get { return ct_num; }
		}
		public int? CFAR_No
		{
			set
			{
				// The lifted comparison treats null and a value as different, so moving from null
				// to 0 notifies, while null to null does not.
				if (this.cfar_no != value || this.IsInitializing)
				{
					cfar_no = value;
					OnPropertyChanged("CFAR_No");
				}
			}
			get { return cfar_no; }
		}
		public short? CFAR_CodeRoutageType
		{
			set
			{
				if (this.cfar_coderoutagetype != value || this.IsInitializing)
				{
					cfar_coderoutagetype = value;
					OnPropertyChanged("CFAR_CodeRoutageType");
				}
			}
			get { return cfar_coderoutagetype; }
		}
		public string CFAR_CodeRoutageVal
		{
			set
			{
				if (this.cfar_coderoutageval != value || this.IsInitializing)
				{
					cfar_coderoutageval = value;
					OnPropertyChanged("CFAR_CodeRoutageVal");
				}
			}
			get { return cfar_coderoutageval; }
		}
		public string CFAR_CodeRoutageIntitule
		{
			set
			{
				if (this.cfar_coderoutageintitule != value || this.IsInitializing)
				{
					cfar_coderoutageintitule = value;
					OnPropertyChanged("CFAR_CodeRoutageIntitule");
				}
			}
			get { return cfar_coderoutageintitule; }
		}
		public short? CFAR_Actif
		{
			set
			{
				if (this.cfar_actif != value || this.IsInitializing)
				{
					cfar_actif = value;
					OnPropertyChanged("CFAR_Actif");
				}
			}
			get { return cfar_actif; }
		}
		public string cbCreateur
		{
			set
			{
				if (this.cbcreateur != value || this.IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
			get { return cbcreateur; }
		}
		public DateTime? cbModification
		{
			set
			{
				if (this.cbmodification != value || this.IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
			get { return cbmodification; }
		}
		public DateTime? cbCreation
		{
			set
			{
				if (this.cbcreation != value || this.IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
			get { return cbcreation; }
		}
		public Guid? cbCreationUser
		{
			set
			{
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
			get { return cbcreationuser; }
		}
		#endregion

		#region initialization
		/// <summary>
		/// Assigns through the properties, not the fields, so each default passes the setter's
		/// check and can raise OnPropertyChanged.
		/// </summary>
		public override void Initialize()
		{
			this.CT_Num = string.Empty;
			// Numeric keys and flags start at 0, while the text fields other than CT_Num start at
			// null.
			this.CFAR_No = 0;
			this.CFAR_CodeRoutageType = 0;
			this.CFAR_CodeRoutageVal = null;
			this.CFAR_CodeRoutageIntitule = null;
			this.CFAR_Actif = 0;
			this.cbCreateur = null;
			// Both dates start at SqlDateTime.MinValue rather than null, whereas cbCreationUser
			// stays null.
			this.cbModification = SqlDateTime.MinValue;
			this.cbCreation = SqlDateTime.MinValue;
			this.cbCreationUser = null;
		}
		#endregion
	}
}
