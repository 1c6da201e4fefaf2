/*
 * Carries C_Intitule, C_Mode and cbIndice as notifying properties on a SageObjectV1. A setter
 * stores and reports a value only when it differs from the current one, unless IsInitializing
 * forces both steps. Initialize clears the two strings to null and sets cbIndice to 0.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_CONDLIVR : SageObjectV1
    {
        private string c_intitule;

        public string C_Intitule
        {
            get { return c_intitule; }
            set
            {
                if (c_intitule != value || IsInitializing)
                {
                    c_intitule = value;
                    OnPropertyChanged(nameof(C_Intitule));
                }
            }
        }

        private string c_mode;

        public string C_Mode
        {
            get { return c_mode; }
            set
            {
                // Null and an empty string are not equal here, so replacing null with "" counts as
                // a change, is stored and raises OnPropertyChanged for C_Mode.
                if (c_mode != value || IsInitializing)
                {
                    c_mode = value;
                    OnPropertyChanged(nameof(C_Mode));
                }
            }
        }

        private short? cbindice;

        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged(nameof(cbIndice));
                }
            }
        }

        public override void Initialize()
        {
            this.C_Intitule = null;
            this.C_Mode = null;
            this.cbIndice = 0;
        }
    }
}
