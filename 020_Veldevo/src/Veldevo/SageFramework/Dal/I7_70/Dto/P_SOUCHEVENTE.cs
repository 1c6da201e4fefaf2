/*
 * Carries the same five members as P_SOUCHEACHAT, three strings and two short? values, with the
 * same setter rule: write the field and call OnPropertyChanged under the property's own name only
 * when the value changed or IsInitializing is true. Initialize resets them through those setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_SOUCHEVENTE:SageObjectV1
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
        private string jo_num;
        public string JO_Num
        {
            get { return jo_num; }
            set
            {
                // String != compares contents, so a new JO_Num string equal to the stored one
                // causes no notification, while going between null and an empty string does.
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
        /// Numbers reset to 0, not null, so S_Valide.HasValue is true after this call, and
        /// listeners hear about each field whose value this changes.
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
