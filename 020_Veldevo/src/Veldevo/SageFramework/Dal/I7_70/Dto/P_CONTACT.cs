/*
 * Holds one text value and an index behind change-notifying properties, with Initialize setting
 * them to null and 0.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
using Veldevo.SageFramework.Dal.Common;using System;

internal class P_CONTACT : SageObjectV1
    {
        private string c_intitule;
        private short? cbindice;

    public string C_Intitule
        {
            get { return this.c_intitule; }
            set
            {
                if (this.c_intitule != value
                    || this.IsInitializing)
                {
                    this.c_intitule = value;
                    this.OnPropertyChanged("C_Intitule");
                }
            }
        }

        public short? cbIndice
        {
            get { return this.cbindice; }
            set
            {
                // For short?, !(a == b) behaves as a != b, so 0 over 0 is skipped but 0 over null
                // is stored and notified.
                if (!(this.cbindice == value)
                    || this.IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }

        public override void Initialize()
        {
            this.C_Intitule = null;
            this.cbIndice = 0;
        }
    }
}
