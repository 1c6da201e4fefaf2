/*
 * Carries two strings and a short? on a SageObjectV1 base, each set through a property that stores
 * the value and raises OnPropertyChanged with its own name when the value differs or
 * IsInitializing is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_SERVICECPTA:SageObjectV1
    {
        private string s_intitule;
        public string S_Intitule
        {
            get { return s_intitule; }
            set
            {
                if (this.s_intitule != value || IsInitializing)
                {
                    this.s_intitule = value;
                    OnPropertyChanged("S_Intitule");
                }
            }
        }
        private string s_abrege;
        public string S_Abrege
        {
            get { return s_abrege; }
            set
            {
                if (this.s_abrege != value || IsInitializing)
                {
                    this.s_abrege = value;
                    OnPropertyChanged("S_Abrege");
                }
            }
        }
        private short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (this.cbindice != value || IsInitializing)
                {
                    this.cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// Both strings return to null while cbIndice becomes 0 rather than null, so a null
        /// cbIndice notifies on reset and one already at 0 notifies only while IsInitializing is
        /// true.
        /// </summary>
        public override void Initialize()
        {
            S_Intitule = null;
            S_Abrege = null;
            cbIndice = 0;
        }
    }
}
