/*
 * Keeps two strings and a nullable short for one record, calling OnPropertyChanged with the
 * property name whenever a setter changes a value or IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_SERVICECPTA : SageObjectV1
    {
		#region Private members
		private string s_intitule;
		private string s_abrege;
		private short? cbindice;
		#endregion

		#region Public properties
		public string S_Intitule { get { return s_intitule; } 
							set { if (s_intitule != value || IsInitializing) { s_intitule = value; OnPropertyChanged("S_Intitule"); } }}
		public string S_Abrege { get { return s_abrege; } 
							set { if (s_abrege != value || IsInitializing) { s_abrege = value; OnPropertyChanged("S_Abrege"); } }}
		public short? cbIndice { get { return cbindice; } 
							set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }}
		#endregion

		#region Override methods
        /// <summary>
        /// Strings go back to null and cbIndice to zero; a property already at that value notifies
        /// only if IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            S_Intitule = null;
            S_Abrege = null;
            cbIndice = 0;
        }
        #endregion
    }
}
