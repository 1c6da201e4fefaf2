/*
 * Holds one P_DOSSIERCIAL record as nine nullable properties, each backed by a private field.
 * Every setter stores a new value and raises OnPropertyChanged with the property's name. The
 * overridden Initialize resets all nine properties through those setters, so a reset notifies like
 * any other change.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V8.Dto
{
	///<summary>
	///Dto des données P_DOSSIERCIAL
	///</summary>
	internal class P_DOSSIERCIAL : SageObjectV1
	{
		#region Private Properties
		/// <summary>
		/// Each field backs exactly one public property below and is written only through that
		/// property's setter.
		/// </summary>
		private string d_formatqte;
		private string d_formatprix;
		private DateTime? d_archiveperiod;
		private Int16? d_validiteperiod;
		private DateTime? d_dernierecloture;
		private string d_imprimefacture;
		private string d_imprimecgv;
		private string d_formatparamcpta;
		private int? cal_no; 
		#endregion

		#region Public Properties
		[SageAttributeV1(EBufferType.sProperty)]
		public string D_FormatQte
		{ 
			get { return d_formatqte; }
			// The value is stored and the change is announced only when it differs from the
			// current one, or whenever IsInitializing is true, in which case an equal value still
			// raises the event.
			set { if (d_formatqte != value || IsInitializing) { d_formatqte = value; OnPropertyChanged("D_FormatQte"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public string D_FormatPrix
		{ 
			get { return d_formatprix; }
			set { if (d_formatprix != value || IsInitializing) { d_formatprix = value; OnPropertyChanged("D_FormatPrix"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public DateTime? D_ArchivePeriod
		{ 
			get { return d_archiveperiod; }
			// Lifted nullable comparison means null and a date are unequal, so a null-to-date
			// assignment notifies while date-to-same-date does not.
			set { if (d_archiveperiod != value || IsInitializing) { d_archiveperiod = value; OnPropertyChanged("D_ArchivePeriod"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public Int16? D_ValiditePeriod
		{ 
			get { return d_validiteperiod; }
			set { if (d_validiteperiod != value || IsInitializing) { d_validiteperiod = value; OnPropertyChanged("D_ValiditePeriod"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public DateTime? D_DerniereCloture
		{ 
			get { return d_dernierecloture; }
			set { if (d_dernierecloture != value || IsInitializing) { d_dernierecloture = value; OnPropertyChanged("D_DerniereCloture"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public string D_ImprimeFacture
		{ 
			get { return d_imprimefacture; }
			set { if (d_imprimefacture != value || IsInitializing) { d_imprimefacture = value; OnPropertyChanged("D_ImprimeFacture"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public string D_ImprimeCGV
		{ 
			get { return d_imprimecgv; }
			set { if (d_imprimecgv != value || IsInitializing) { d_imprimecgv = value; OnPropertyChanged("D_ImprimeCGV"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public string D_FormatParamCpta
		{ 
			get { return d_formatparamcpta; }
			set { if (d_formatparamcpta != value || IsInitializing) { d_formatparamcpta = value; OnPropertyChanged("D_FormatParamCpta"); } }
		}
		[SageAttributeV1(EBufferType.sProperty)]
		public int? CAL_No
		{ 
			get { return cal_no; }
			set { if (cal_no != value || IsInitializing) { cal_no = value; OnPropertyChanged("CAL_No"); } }
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Calls the setters rather than the fields, so each reset value that differs from the
		/// current one raises OnPropertyChanged.
		/// </summary>
		public override void Initialize()
		{
			D_FormatQte = null;
			D_FormatPrix = null;
			// Date properties reset to SqlDateTime.MinValue rather than null, while the string
			// properties reset to null.
			D_ArchivePeriod = SqlDateTime.MinValue;
			D_ValiditePeriod = 0;
			D_DerniereCloture = SqlDateTime.MinValue;
			D_ImprimeFacture = null;
			D_ImprimeCGV = null;
			D_FormatParamCpta = null;
			// CAL_No, like D_ValiditePeriod, resets to 0 and not null, so a reset record reads 0
			// here.
			CAL_No = 0;
		} 
		#endregion
	}
}
