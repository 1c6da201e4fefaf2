/*
 * Keeps P_Conditionnement and cbIndice on a SageObjectV1. Each setter writes its field and calls
 * OnPropertyChanged only on a real change or while IsInitializing is true, and Initialize resets
 * the text to null and the number to 0.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_CONDITIONNEMENT : SageObjectV1
    {
        private string p_conditionnement;

        public string P_Conditionnement
        {
            get { return p_conditionnement; }
            set
            {
                if (p_conditionnement != value || IsInitializing)
                {
                    p_conditionnement = value;
                    OnPropertyChanged(nameof(P_Conditionnement));
                }
            }
        }

        private short? cbindice;

        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                // Because short? uses a lifted comparison, null and 0 count as different values,
                // so setting 0 over a null field stores it and notifies.
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged(nameof(cbIndice));
                }
            }
        }

        public override void Initialize()
        {
            this.P_Conditionnement = null;
            this.cbIndice = 0;
        }
    }
}
