/*
 * Represents one row of the P_GAMME table as a string and two nullable short fields. Each is set
 * through a property that writes and raises OnPropertyChanged only on a changed value or while
 * IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
    /// <summary>
    /// Class for P_GAMME table
    /// </summary>
    internal class P_GAMME : SageObjectV1
    {
        #region Attributes

        private string g_intitule;
        private short? g_type;
        private short? cbindice;
        #endregion
        #region Properties
        public string G_Intitule
        {
            get { return g_intitule; }
            set
            {
                if (g_intitule != value || this.IsInitializing)
                {
                    g_intitule = value;
                    OnPropertyChanged("G_Intitule");
                }
            }
        }
        public short? G_Type
        {
            get { return g_type; }
            set
            {
                if (g_type != value || this.IsInitializing)
                {
                    g_type = value;
                    OnPropertyChanged("G_Type");
                }
            }
        }
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || this.IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }
        #endregion
        #region Methods
        #region V2_1
        /// <summary>
        /// Resets G_Intitule to null and both numeric properties to 0 through their setters. A
        /// G_Type that is already 0 is left untouched and raises no notification unless
        /// IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            G_Intitule = null;
            G_Type = 0;
            cbIndice = 0;
        }
        #endregion
        #endregion
    }
}
