/*
 * Holds one string and one short? on a SageObjectV1 base; each setter stores the value and calls
 * OnPropertyChanged only when the value changed or IsInitializing is true, and Initialize sets the
 * string to null and the number to 0.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_RESILIATION:SageObjectV1
    {
        private string r_resiliation;
        public string R_Resiliation
        {
            get { return r_resiliation; }
            set
            {
                if (this.r_resiliation != value || IsInitializing)
                {
                    this.r_resiliation = value;
                    OnPropertyChanged("R_Resiliation");
                }
            }
        }
        private short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (this.cbindice != value || IsInitializing)
                {
                    this.cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Both resets go through the setters, so each notifies when it changes the value.
        /// </summary>
        public override void Initialize()
        {
            R_Resiliation = null;
            cbIndice = 0;
        }
    }
}
