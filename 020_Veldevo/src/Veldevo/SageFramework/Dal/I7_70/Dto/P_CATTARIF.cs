/*
 * Stores one record's three values in private fields and exposes each through a property. Each
 * setter stores the value and raises OnPropertyChanged with the property's name, but only when the
 * value differs or the inherited IsInitializing flag is set. Initialize resets the text to null
 * and both numbers to 0.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
using Veldevo.SageFramework.Dal.Common;using System;

internal class P_CATTARIF : SageObjectV1
    {
        private string ct_intitule;
        private short? ct_prixttc;
        private short? cbindice;

    public string CT_Intitule
        {
            get { return this.ct_intitule; }
            set
            {
                // String != compares contents, so assigning an equal string that is a different
                // instance neither stores it nor notifies.
                if (this.ct_intitule != value
                    || this.IsInitializing)
                {
                    this.ct_intitule = value;
                    this.OnPropertyChanged("CT_Intitule");
                }
            }
        }

        public short? CT_PrixTTC
        {
            get { return this.ct_prixttc; }
            set
            {
                // The comparison is lifted: null against null counts as equal, but null against 0
                // differs, so setting 0 over null notifies.
                if (!(this.ct_prixttc == value)
                    || this.IsInitializing)
                {
                    this.ct_prixttc = value;
                    this.OnPropertyChanged("CT_PrixTTC");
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
            this.CT_Intitule = null;
            this.CT_PrixTTC = 0;
            this.cbIndice = 0;
        }
    }
}
