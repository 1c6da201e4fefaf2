/*
 * Carries three strings and two short? values on a SageObjectV1 base. Every setter compares
 * against the stored field and only writes it and raises OnPropertyChanged, passing the property's
 * own name, when the value changed or the inherited IsInitializing flag is true. Initialize resets
 * all five through those setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_SOUCHEACHAT:SageObjectV1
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
                // Example: with S_Valide at null, setting 0 notifies because null != 0 is true for
                // short?; setting 0 again stays silent unless IsInitializing is true.
                if (this.s_valide != value || IsInitializing)
                {
                    this.s_valide = value;
                    OnPropertyChanged("S_Valide");
                }
            }
        }
        private string jo_num;
        public string JO_Num
        {
            get { return jo_num; }
            set
            {
                if (this.jo_num != value || IsInitializing)
                {
                    this.jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }
        private string jo_numsituation;
        public string JO_NumSituation
        {
            get { return jo_numsituation; }
            set
            {
                if (this.jo_numsituation != value || IsInitializing)
                {
                    this.jo_numsituation = value;
                    OnPropertyChanged("JO_NumSituation");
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
        /// Strings become null and S_Valide and cbIndice become 0, so after a reset the numeric
        /// properties hold a value, not null.
        /// </summary>
        public override void Initialize()
        {
            S_Intitule = null;
            S_Valide = 0;
            JO_Num = null;
            JO_NumSituation = null;
            cbIndice = 0;
        }
    }
}
