/*
 * Wraps C_Intitule and cbIndice as properties on a SageObjectV1 that call OnPropertyChanged when
 * the stored value changes or IsInitializing is set; Initialize restores null and 0.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_CONTACT : SageObjectV1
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

        /// <summary>
        /// Initialize goes through the public setters rather than the fields, so each reset passes
        /// the same change test and may raise a notification.
        /// </summary>
        public override void Initialize()
        {
            this.C_Intitule = null;
            this.cbIndice = 0;
        }
    }
}
