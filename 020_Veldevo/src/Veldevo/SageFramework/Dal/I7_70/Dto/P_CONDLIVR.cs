/*
 * Holds two text values and an index behind setters that store and raise OnPropertyChanged only
 * when the value differs or IsInitializing is set. Initialize returns the object to null text and
 * a zero index.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
using Veldevo.SageFramework.Dal.Common;using System;

internal class P_CONDLIVR : SageObjectV1
    {
        private string c_intitule;
        private string c_mode;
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

        public string C_Mode
        {
            get { return this.c_mode; }
            set
            {
                // Two null strings compare equal, so setting null over null raises nothing unless
                // IsInitializing is set.
                if (this.c_mode != value
                    || this.IsInitializing)
                {
                    this.c_mode = value;
                    this.OnPropertyChanged("C_Mode");
                }
            }
        }

        public short? cbIndice
        {
            get { return this.cbindice; }
            set
            {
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
            // If IsInitializing is set when this runs, each of the three assignments notifies even
            // where the value already matches. Otherwise only values that actually change notify,
            // and those notifications come in this order.
            this.C_Intitule = null;
            this.C_Mode = null;
            this.cbIndice = 0;
        }
    }
}
