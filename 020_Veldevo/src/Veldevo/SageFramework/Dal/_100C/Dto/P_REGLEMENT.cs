/*
 * Carries ten nullable values (strings, shorts and ints) for one record. Each setter stores the
 * new value and calls OnPropertyChanged with the property's name, but only when the value differs
 * from the stored one or IsInitializing is true. Initialize puts every property back to a default,
 * null for strings and zero for numbers, through the setters, so the same notification path runs.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_REGLEMENT : SageObjectV1
    {
		#region Private members
		private string r_intitule;
		private string r_code;
		private short? r_modepaiedebit;
		private short? r_modepaiecredit;
		private string ib_afbdecaissprinc;
		private string ib_afbencaissprinc;
		private int? eb_nodecaiss;
		private int? eb_noencaiss;
		private string r_edicode;
		private short? cbindice;
		#endregion

		#region Public properties
		public string R_Intitule { get { return r_intitule; } 
							// String != compares contents, so assigning an equal string, even a
							// different instance, stores nothing and raises no notification unless
							// IsInitializing is true.
							set { if (r_intitule != value || IsInitializing) { r_intitule = value; OnPropertyChanged("R_Intitule"); } }}
		public string R_Code { get { return r_code; } 
							set { if (r_code != value || IsInitializing) { r_code = value; OnPropertyChanged("R_Code"); } }}
		public short? R_ModePaieDebit { get { return r_modepaiedebit; } 
							// The lifted comparison treats null and 0 as different: setting 0 over
							// null stores 0 and notifies, while null over null does not.
							set { if (r_modepaiedebit != value || IsInitializing) { r_modepaiedebit = value; OnPropertyChanged("R_ModePaieDebit"); } }}
		public short? R_ModePaieCredit { get { return r_modepaiecredit; } 
							set { if (r_modepaiecredit != value || IsInitializing) { r_modepaiecredit = value; OnPropertyChanged("R_ModePaieCredit"); } }}
		public string IB_AFBDecaissPrinc { get { return ib_afbdecaissprinc; } 
							set { if (ib_afbdecaissprinc != value || IsInitializing) { ib_afbdecaissprinc = value; OnPropertyChanged("IB_AFBDecaissPrinc"); } }}
		public string IB_AFBEncaissPrinc { get { return ib_afbencaissprinc; } 
							set { if (ib_afbencaissprinc != value || IsInitializing) { ib_afbencaissprinc = value; OnPropertyChanged("IB_AFBEncaissPrinc"); } }}
		public int? EB_NoDecaiss { get { return eb_nodecaiss; } 
							set { if (eb_nodecaiss != value || IsInitializing) { eb_nodecaiss = value; OnPropertyChanged("EB_NoDecaiss"); } }}
		public int? EB_NoEncaiss { get { return eb_noencaiss; } 
							set { if (eb_noencaiss != value || IsInitializing) { eb_noencaiss = value; OnPropertyChanged("EB_NoEncaiss"); } }}
		public string R_EdiCode { get { return r_edicode; } 
							set { if (r_edicode != value || IsInitializing) { r_edicode = value; OnPropertyChanged("R_EdiCode"); } }}
		public short? cbIndice { get { return cbindice; } 
							set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }}
		#endregion

		#region Override methods
        /// <summary>
        /// Assigns through the properties rather than the fields, so each reset that changes a
        /// value, or any reset while IsInitializing is true, raises its notification.
        /// </summary>
        public override void Initialize()
        {
            R_Intitule = null;
            R_Code = null;
            R_ModePaieDebit = 0;
            R_ModePaieCredit = 0;
            IB_AFBDecaissPrinc = null;
            IB_AFBEncaissPrinc = null;
            EB_NoDecaiss = 0;
            EB_NoEncaiss = 0;
            R_EdiCode = null;
            cbIndice = 0;
        }
        #endregion
    }
}
