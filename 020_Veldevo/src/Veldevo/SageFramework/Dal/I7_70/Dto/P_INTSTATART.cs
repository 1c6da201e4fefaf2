/*
 * Holds two values, the P_IntStatArt text and the cbIndice number, as a change-notifying object
 * built on SageObjectV1. Each setter stores the value and raises OnPropertyChanged only when the
 * value differs or IsInitializing is true. Initialize resets the text to null and the number to 0.
 */
using Veldevo.SageFramework.Dal.Common;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    class P_INTSTATART : SageObjectV1
    {
        private string p_intstatart;
        private short? cbindice;


        public string P_IntStatArt
        {
            get
            {
                return p_intstatart;
            }

            set
            {
                if (p_intstatart != value || IsInitializing)
                {
                    p_intstatart = value;
                    // The name passed here is a plain literal, so it must be kept equal to the
                    // property name if the property is renamed.
                    OnPropertyChanged("P_IntStatArt");
                }
            }
        }

        public short? cbIndice
        {
            get
            {
                return cbindice;
            }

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
			// A string that is already null compares equal to null, so this assignment raises no
			// notification unless IsInitializing is true.
			this.P_IntStatArt = null;
			this.cbIndice = 0;
		}
	}
}
