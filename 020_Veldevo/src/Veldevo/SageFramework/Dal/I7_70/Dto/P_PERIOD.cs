/*
 * Sage data object holding a period string and a nullable short index, each setter raising change
 * notification.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_PERIOD : SageObjectV1
    {
        string p_period;
        public string P_Period
        {
            get { return p_period; }
            // While IsInitializing is true, equal values still assign and notify.
            set { if (p_period != value || IsInitializing) { p_period = value; OnPropertyChanged("P_Period"); } }
        }
        short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set { if (cbindice != value || IsInitializing) { cbindice = value; OnPropertyChanged("cbIndice"); } }
        }
       

        public override void Initialize()
        {
            P_Period = null;
            // Reset to 0, not null.
            cbIndice = 0;
        }
    }
}
