/*
 * Holds two text values and a nullable short as properties that store and announce a write only
 * when it differs from the stored value or the base class is initializing. Initialize nulls both
 * texts and zeroes the number.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal.I7_70
{
    internal class P_CONDLIVR : SageObject
    {
        string c_intitule;
        string c_mode;
        short? cbindice;
        public string C_Intitule
        {
            get
            {
                return this.c_intitule;
            }
            set
            {
                if (this.c_intitule != value || base.IsInitializing)
                {
                    this.c_intitule = value;
                    base.OnPropertyChanged("C_Intitule");
                }
            }
        }
        public string C_Mode
        {
            get
            {
                return this.c_mode;
            }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // neither replaces the stored reference nor notifies.
                if (this.c_mode != value || base.IsInitializing)
                {
                    this.c_mode = value;
                    base.OnPropertyChanged("C_Mode");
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
        /// Each setter notifies on its own, so this order only decides the order in which the
        /// notifications are raised.
        /// </summary>
        public override void Initialize()
        {
            this.C_Intitule = null;
            this.C_Mode = null;
            this.cbIndice = 0;
        }
    }
}
