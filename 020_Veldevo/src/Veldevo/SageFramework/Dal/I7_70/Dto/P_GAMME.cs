/*
 * Holds a text label and two short values in a change-notifying object derived from SageObjectV1.
 * Each setter skips equal values unless IsInitializing is set, and otherwise stores the value and
 * notifies by property name.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class P_GAMME : SageObjectV1
    {
        private string g_intitule;
        private short? g_type;

        private short? cbindice;

        public string G_Intitule
        {
            get { return g_intitule; }
            set
            {
                if (g_intitule == value && !IsInitializing) return;
                g_intitule = value;
                OnPropertyChanged("G_Intitule");
            }
        } // G_Intitule

        public short? G_Type
        {
            get { return g_type; }
            set
            {
                if (g_type == value && !IsInitializing) return;
                g_type = value;
                OnPropertyChanged("G_Type");
            }
        } // G_Type

        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice == value && !IsInitializing) return;
                cbindice = value;
                OnPropertyChanged("cbIndice");
            }
        } // cbIndice

        /// <summary>
        /// Resets G_Intitule to null and both numeric properties to 0 through their setters, so
        /// each reset goes through the same equality check and notification.
        /// </summary>
        public override void Initialize()
        {
            G_Intitule = null;
            G_Type = 0;
            cbIndice = 0;
        } // Initialize
    }
}
