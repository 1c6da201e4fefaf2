/*
 * Holds four values plus cbIndice for one record, each behind a property whose setter stores the
 * value and calls OnPropertyChanged with the property's name. A setter skips both steps when the
 * new value equals the stored one, unless IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_SOUCHEACHAT : SageObjectV1
    {
		#region Private members
		private string s_intitule;
		private short? s_valide;
		private string jo_num;
		private string jo_numsituation;
		private short? cbindice;
		#endregion

		#region Public properties
		public string S_Intitule { get { return s_intitule; } 
							set { if (s_intitule != value || IsInitializing) { s_intitule = value; OnPropertyChanged("S_Intitule"); } }}
		/// <summary>
		/// S_Valide is a nullable short, so null and 0 count as different values and switching
		/// between them notifies.
		/// </summary>
		public short? S_Valide { get { return s_valide; } 
							set { if (s_valide != value || IsInitializing) { s_valide = value; OnPropertyChanged("S_Valide"); } }}
		public string JO_Num { get { return jo_num; } 
							set { if (jo_num != value || IsInitializing) { jo_num = value; OnPropertyChanged("JO_Num"); } }}
		public string JO_NumSituation { get { return jo_numsituation; } 
							set { if (jo_numsituation != value || IsInitializing) { jo_numsituation = value; OnPropertyChanged("JO_NumSituation"); } }}
		public short? cbIndice { get { return cbindice; } 
							set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }}
		#endregion

		#region Override methods
        /// <summary>
        /// Numbers reset to zero and strings to null.
        /// </summary>
        public override void Initialize()
        {
            S_Intitule = null;
            S_Valide = 0;
            JO_Num = null;
            JO_NumSituation = null;
            cbIndice = 0;
        }
        #endregion
    }
}
