/*
 * Holds S_Intitule, S_Valide and cbIndice for one record; each setter stores a value and calls
 * OnPropertyChanged only when it differs from the current one or IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_SOUCHEINTERNE : SageObjectV1
    {
		#region Private members
		private string s_intitule;
		private short? s_valide;
		private short? cbindice;
		#endregion

		#region Public properties
		public string S_Intitule { get { return s_intitule; } 
							set { if (s_intitule != value || IsInitializing) { s_intitule = value; OnPropertyChanged("S_Intitule"); } }}
		public short? S_Valide { get { return s_valide; } 
							set { if (s_valide != value || IsInitializing) { s_valide = value; OnPropertyChanged("S_Valide"); } }}
		public short? cbIndice { get { return cbindice; } 
							set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }}
		#endregion

		#region Override methods
        /// <summary>
        /// Resets the string to null and both shorts to zero through the setters, so any value that
        /// changes notifies.
        /// </summary>
        public override void Initialize()
        {
            S_Intitule = null;
            S_Valide = 0;
            cbIndice = 0;
        }
        #endregion
    }
}
