/*
 * Holds R_Intitule, R_Type, R_Min, R_Max and cbIndice on a SageObjectV1, each behind a setter that
 * writes the field and calls OnPropertyChanged only if the value changed or IsInitializing is
 * true. Initialize resets the string to null and every numeric property to 0 through those
 * setters.
 */
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
    internal class P_CRISQUE : SageObjectV1
    {
        private string r_intitule;

        public string R_Intitule
        {
            get { return r_intitule; }
            set
            {
                if (r_intitule != value || IsInitializing)
                {
                    r_intitule = value;
                    OnPropertyChanged(nameof(R_Intitule));
                }
            }
        }

        private short? r_type;

        public short? R_Type
        {
            get { return r_type; }
            set
            {
                if (r_type != value || IsInitializing)
                {
                    r_type = value;
                    OnPropertyChanged(nameof(R_Type));
                }
            }
        }

        private decimal? r_min;

        public decimal? R_Min
        {
            get { return r_min; }
            set
            {
                // Decimal equality ignores scale, so changing R_Min from 1.0 to 1.00 is not a
                // change: the field keeps 1.0 and no notification is raised unless IsInitializing
                // is true.
                if (r_min != value || IsInitializing)
                {
                    r_min = value;
                    OnPropertyChanged(nameof(R_Min));
                }
            }
        }

        private decimal? r_max;

        public decimal? R_Max
        {
            get { return r_max; }
            set
            {
                if (r_max != value || IsInitializing)
                {
                    r_max = value;
                    OnPropertyChanged(nameof(R_Max));
                }
            }
        }

        private short? cbindice;

        public short? cbIndice
        {
            get { return cbindice; }
            set
            {
                if (cbindice != value || IsInitializing)
                {
                    cbindice = value;
                    OnPropertyChanged(nameof(cbIndice));
                }
            }
        }

        /// <summary>
        /// The nullable numeric properties are reset to 0, not null, so after Initialize none of
        /// the four numeric values reads as null.
        /// </summary>
        public override void Initialize()
        {
            this.R_Intitule = null;
            this.R_Type = 0;
            this.R_Min = 0;
            this.R_Max = 0;
            this.cbIndice = 0;
        }
    }
}
