/*
 * Holds one text value and two nullable short values as properties, each backed by a private
 * field. A write is stored and announced by name through the base class's OnPropertyChanged.
 * Initialize puts all three back to fixed defaults.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal.I7_70
{
    internal class P_CATTARIF : SageObject
    {
        string ct_intitule;
        short? ct_prixttc;
        short? cbindice;
        public string CT_Intitule
        {
            get
            {
                return this.ct_intitule;
            }
            set
            {
                // A write is skipped when it equals the stored value, unless the base reports
                // IsInitializing, in which case even an identical value is stored and announced
                // again.
                if (this.ct_intitule != value || base.IsInitializing)
                {
                    this.ct_intitule = value;
                    base.OnPropertyChanged("CT_Intitule");
                }
            }
        }
        public short? CT_PrixTTC
        {
            get
            {
                return this.ct_prixttc;
            }
            set
            {
                if (this.ct_prixttc != value || base.IsInitializing)
                {
                    this.ct_prixttc = value;
                    base.OnPropertyChanged("CT_PrixTTC");
                }
            }
        }
        public short? cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                if (this.cbindice != value || base.IsInitializing)
                {
                    this.cbindice = value;
                    base.OnPropertyChanged("cbIndice");
                }
            }
        }
        /// <summary>
        /// Goes through the setters, so a short field that was null announces its change to 0,
        /// while a text field already null stays silent outside initialization.
        /// </summary>
        public override void Initialize()
        {
            this.CT_Intitule = null;
            this.CT_PrixTTC = 0;
            this.cbIndice = 0;
        }
    }
}
