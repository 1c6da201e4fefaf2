/*
 * Keeps two strings and three nullable shorts, each behind a property whose setter stores the
 * value and then calls the inherited OnPropertyChanged with that property's name. The setter skips
 * both steps when the value is unchanged, unless the inherited IsInitializing flag is true. The
 * Initialize override resets every property through these setters, so the same rule applies to
 * each reset.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class P_SOUCHEACHAT : SageObjectV1
    {
        #region PROPERTIES

        string s_intitule;
        public string S_Intitule
        {
            get { return s_intitule; }
            set
            {
                // String != compares contents, so assigning an equal string or null over null
                // counts as no change and raises nothing unless IsInitializing is set.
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
                // Lifted comparison treats null and 0 as different, so going from null to 0
                // notifies, while 0 to 0 notifies only during initialization.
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
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }
        #endregion

        
        #region CONSTRUCTORS

        public P_SOUCHEACHAT() { }

        #endregion

        #region METHODS

        public override void Initialize()
        {
            S_Intitule = null;
            // Numbers reset to 0 rather than null, strings to null.
            S_Valide = 0;
            JO_Num = null;
            JO_NumSituation = null;
            cbIndice = 0;

            return;
        }
        #endregion
    }
}
