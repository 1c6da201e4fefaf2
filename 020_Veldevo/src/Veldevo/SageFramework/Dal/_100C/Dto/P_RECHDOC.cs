/*
 * Holds two nullable shorts for one record; each setter stores its value and calls
 * OnPropertyChanged with the property's name when the value changes or IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_RECHDOC : SageObjectV1
    {
		#region Private members
		private short? c_rechdoc;
		private short? cbindice;
		#endregion

		#region Public properties
		public short? C_RechDoc { get { return c_rechdoc; } 
							set { if (c_rechdoc != value || IsInitializing) { c_rechdoc = value; OnPropertyChanged("C_RechDoc"); } }}
		public short? cbIndice { get { return cbindice; } 
							set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }}
		#endregion

		#region Override methods
        public override void Initialize()
        {
            // Setting zero over null counts as a change, so this notifies.
            C_RechDoc = 0;
            cbIndice = 0;
        }
        #endregion
    }
}
