/*
 * Keeps one string and two nullable shorts, each behind a setter that stores the value and calls
 * the inherited OnPropertyChanged with its property name. It does this only when the value differs
 * or the inherited IsInitializing flag is true. Initialize resets all three through these setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V2.Dto
{
    internal class P_SOUCHEINTERNE : SageObjectV1
    {
        #region PROPERTIES

        string s_intitule;
        public string S_Intitule
        {
            get { return s_intitule; }
            set
            {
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
                // With short?, null and 0 compare as different, so a null field set to 0 notifies.
                if (s_valide != value || IsInitializing)
                {
                    s_valide = value;
                    OnPropertyChanged("S_Valide");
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

        public P_SOUCHEINTERNE() { }

        #endregion

        #region METHODS

        public override void Initialize()
        {
            S_Intitule = null;
            // Each short resets to 0 and not null. If it already holds 0 and IsInitializing is
            // false, nothing is raised.
            S_Valide = 0;
            cbIndice = 0;

            return;
        }
        #endregion
    }
}
