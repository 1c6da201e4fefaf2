/*
 * Holds three values, CT_Intitule, CT_PrixTTC and cbIndice, as properties on a SageObjectV1. Each
 * setter stores a new value and calls OnPropertyChanged only when the value differs from the
 * stored one or IsInitializing is true. Initialize puts all three back to their defaults through
 * those same setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_CATTARIF : SageObjectV1
    {
        private string ct_intitule;

        public string CT_Intitule
        {
            get { return ct_intitule; }
            set
            {
                // String != compares contents, not references, so assigning an equal string held
                // in another instance raises no notification.
                if (ct_intitule != value || IsInitializing)
                {
                    ct_intitule = value;
                    OnPropertyChanged(nameof(CT_Intitule));
                }
            }
        }

        private short? ct_prixttc;

        public short? CT_PrixTTC
        {
            get { return ct_prixttc; }
            set
            {
                // The lifted != on short? treats null and 0 as different, so going from null to 0
                // notifies, while setting 0 again over 0 does not unless IsInitializing is true.
                if (ct_prixttc != value || IsInitializing)
                {
                    ct_prixttc = value;
                    OnPropertyChanged(nameof(CT_PrixTTC));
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
            this.CT_Intitule = null;
            this.CT_PrixTTC = 0;
            this.cbIndice = 0;
        }
    }
}
