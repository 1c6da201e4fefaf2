/*
 * Stores a text period value and a nullable short index, each raising a property-changed
 * notification when set to a different value, or to any value while IsInitializing is true.
 */
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal.I7_70
{
    class P_PERIOD : SageObject
    {
        private string p_period;
        private short? cbindice;

        public string P_Period
        {
            get => p_period;
            set
            {
                if (p_period != value || IsInitializing)
                {
                    p_period = value;
                    OnPropertyChanged("P_Period");
                }
            }
        }
        public short? cbIndice
        {
            get => cbindice;
            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged("cbIndice");
                }
            }
        }


        public override void Initialize()
        {
            P_Period = null;
            // Resets the index to 0 rather than null, so after Initialize it holds a value.
            cbIndice = 0;
        }
    }
}
