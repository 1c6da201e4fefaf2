/*
 * Holds one string and two short? values on a SageObjectV1 base; each setter writes the field and
 * calls OnPropertyChanged with its own property name only when the value differs or IsInitializing
 * is true.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_SOUCHEINTERNE:SageObjectV1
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
        private short? s_valide;
        public short? S_Valide
        {
            get { return s_valide; }
            set
            {
                if (this.s_valide != value || IsInitializing)
                {
                    this.s_valide = value;
                    OnPropertyChanged("S_Valide");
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
        /// S_Intitule goes to null while S_Valide and cbIndice go to 0, each through its setter, so
        /// a field already at its reset value raises nothing unless IsInitializing is true.
        /// </summary>
        public override void Initialize()
        {
            S_Intitule = null;
            S_Valide = 0;
            cbIndice = 0;
        }
    }
}
