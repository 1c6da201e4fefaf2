/*
 * Holds one text value and an index in fields behind properties that notify by name only on a real
 * change or while IsInitializing is set. Initialize sets the text to null and the index to 0.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
using Veldevo.SageFramework.Dal.Common;using System;

internal class P_CONDITIONNEMENT : SageObjectV1
    {
        private string p_conditionnement;
        private short? cbindice;

    public string P_Conditionnement
        {
            get { return this.p_conditionnement; }
            set
            {
                if (this.p_conditionnement != value
                    || this.IsInitializing)
                {
                    this.p_conditionnement = value;
                    // This literal must match the property name exactly, so renaming the property
                    // means renaming the string too.
                    this.OnPropertyChanged("P_Conditionnement");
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
            this.P_Conditionnement = null;
            this.cbIndice = 0;
        }
    }
}
