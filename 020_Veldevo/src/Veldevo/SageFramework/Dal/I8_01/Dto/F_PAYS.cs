/*
 * Carries one record's fields as nullable properties on the SageObjectV1 base. Each property
 * raises OnPropertyChanged whenever an assigned value differs from the stored one or
 * IsInitializing is true. Initialize resets every property through its setter, so the reset
 * follows the same comparison and notification path.
 */
using Veldevo.SageFramework.Dal.Common;
using System;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	#region Class F_PAYS
	internal class F_PAYS : SageObjectV1
	{
	    #region Public Properties
		#region PA_Intitule

		private String pa_intitule;
		public String PA_Intitule
        {
			get { return pa_intitule; }
			// An assignment equal to the stored value, null over null included, is skipped outside
			// initialization, so listeners hear only real changes.
			set { if (pa_intitule != value  || IsInitializing) { pa_intitule = value; OnPropertyChanged("PA_Intitule"); } }
		}
		#endregion // PA_Intitule

		#region PA_Code

		private String pa_code;
		public String PA_Code
        {
			get { return pa_code; }
			set { if (pa_code != value  || IsInitializing) { pa_code = value; OnPropertyChanged("PA_Code"); } }
		}
		#endregion // PA_Code

		#region PA_CodeEdi

		private String pa_codeedi;
		public String PA_CodeEdi
        {
			get { return pa_codeedi; }
			set { if (pa_codeedi != value  || IsInitializing) { pa_codeedi = value; OnPropertyChanged("PA_CodeEdi"); } }
		}
		#endregion // PA_CodeEdi

		#region PA_Assurance

		private Decimal? pa_assurance;
		public Decimal? PA_Assurance
        {
			get { return pa_assurance; }
			// Decimal? comparison is lifted: replacing the initial 0 with null or with 0.5
			// notifies, while assigning 0 again does not.
			set { if (pa_assurance != value  || IsInitializing) { pa_assurance = value; OnPropertyChanged("PA_Assurance"); } }
		}
		#endregion // PA_Assurance

		#region PA_Transport

		private Decimal? pa_transport;
		public Decimal? PA_Transport
        {
			get { return pa_transport; }
			set { if (pa_transport != value  || IsInitializing) { pa_transport = value; OnPropertyChanged("PA_Transport"); } }
		}
		#endregion // PA_Transport

		#region PA_CodeISO2

		private String pa_codeiso2;
		public String PA_CodeISO2
        {
			get { return pa_codeiso2; }
			set { if (pa_codeiso2 != value  || IsInitializing) { pa_codeiso2 = value; OnPropertyChanged("PA_CodeISO2"); } }
		}
		#endregion // PA_CodeISO2

		#region PA_SEPA

		private Int16? pa_sepa;
		public Int16? PA_SEPA
        {
			get { return pa_sepa; }
			set { if (pa_sepa != value  || IsInitializing) { pa_sepa = value; OnPropertyChanged("PA_SEPA"); } }
		}
		#endregion // PA_SEPA

		#region PA_No

		private Int32? pa_no;
		public Int32? PA_No
        {
			get { return pa_no; }
			set { if (pa_no != value  || IsInitializing) { pa_no = value; OnPropertyChanged("PA_No"); } }
		}
		#endregion // PA_No

		#region cbCreateur

		private String cbcreateur;
		public String cbCreateur
        {
			get { return cbcreateur; }
			set { if (cbcreateur != value  || IsInitializing) { cbcreateur = value; OnPropertyChanged("cbCreateur"); } }
		}
		#endregion // cbCreateur

		#region cbModification

		private DateTime? cbmodification;
		public DateTime? cbModification
        {
			get { return cbmodification; }
			set { if (cbmodification != value  || IsInitializing) { cbmodification = value; OnPropertyChanged("cbModification"); } }
		}
		#endregion // cbModification

		#endregion // Public Properties

		#region Base Overrides
		/// <summary>
		/// Every string property starts as null here, unlike AR_Ref or PROT_User, which start
		/// empty. Code reading these values has to handle null.
		/// </summary>
		public override void Initialize()
		{
			PA_Intitule = null;
			PA_Code = null;
			PA_CodeEdi = null;
			// Numeric properties start at zero, not null, through the implicit conversion of the
			// literal 0.
			PA_Assurance = 0;
			PA_Transport = 0;
			PA_CodeISO2 = null;
			PA_SEPA = 0;
			PA_No = 0;
			cbCreateur = null;
			// The date starts at SqlSmallDateTime.MinValue, so an unset date reads as that value
			// rather than null.
			cbModification = SqlSmallDateTime.MinValue;
		}

		#endregion // Base Overrides
	}
	#endregion // Class F_PAYS
}
