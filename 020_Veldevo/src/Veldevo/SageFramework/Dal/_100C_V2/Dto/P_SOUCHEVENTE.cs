/*
 * Keeps two strings and three nullable shorts, each exposed through a property setter with the
 * same guard. It stores the value and then calls the inherited OnPropertyChanged with the property
 * name, but only if the value changed or the inherited IsInitializing flag is true. Initialize
 * resets all five through those setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class P_SOUCHEVENTE : SageObjectV1
    {
        #region PROPERTIES

        string s_intitule;
        public string S_Intitule
        {
            get { return s_intitule; }
            set
            {
                // For example, assigning an equal string twice raises one notification, or two
                // when IsInitializing is true at the second call.
                if (s_intitule != value || IsInitializing)
                {
                    s_intitule = value;
                    OnPropertyChanged("S_Intitule");
                }
            }
        }

        short? s_valide;
        public short? S_Valide
        {
            get { return s_valide; }
            set
            {
                if (s_valide != value || IsInitializing)
                {
                    s_valide = value;
                    OnPropertyChanged("S_Valide");
                }
            }
        }


        string jo_num;
        public string JO_Num
        {
            get { return jo_num; }
            set
            {
                if (jo_num != value || IsInitializing)
                {
                    jo_num = value;
                    OnPropertyChanged("JO_Num");
                }
            }
        }

        string jo_numsituation;
        public string JO_NumSituation
        {
            get { return jo_numsituation; }
            set
            {
                if (jo_numsituation != value || IsInitializing)
                {
                    jo_numsituation = value;
                    OnPropertyChanged("JO_NumSituation");
                }
            }
        }

        short? cbindice;
        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                // Both sides null counts as equal here, so null over null raises nothing outside
                // initialization.
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }
        #endregion


        #region CONSTRUCTORS

        public P_SOUCHEVENTE() { }

        #endregion

        #region METHODS

        public override void Initialize()
        {
            S_Intitule = null;
            // Shorts go to 0 and strings to null, so after this call each numeric property reads 0
            // and has a value.
            S_Valide = 0;
            JO_Num = null;
            JO_NumSituation = null;
            cbIndice = 0;

            return;
        }
        #endregion
    }
}
