/*
 * Holds a text value, a type code, two decimal bounds and an index. Each sits behind a property
 * whose setter stores the value and raises OnPropertyChanged with its name only when the value
 * differs or IsInitializing is set. Initialize sets the text to null and all four numbers to 0, so
 * after it the numeric properties read 0, not null.
 */
namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
using Veldevo.SageFramework.Dal.Common;using System;

internal class P_CRISQUE : SageObjectV1
    {
        private string r_intitule;
        private short? r_type;
        private decimal? r_min;
        private decimal? r_max;
        private short? cbindice;

    public string R_Intitule
        {
            get { return this.r_intitule; }
            set
            {
                if (this.r_intitule != value
                    || this.IsInitializing)
                {
                    this.r_intitule = value;
                    this.OnPropertyChanged("R_Intitule");
                }
            }
        }

        public short? R_Type
        {
            get { return this.r_type; }
            set
            {
                if (!(this.r_type == value)
                    || this.IsInitializing)
                {
                    this.r_type = value;
                    this.OnPropertyChanged("R_Type");
                }
            }
        }

        public decimal? R_Min
        {
            get { return this.r_min; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.0 over 1.00 counts as
                // unchanged and raises no notification.
                if (!(this.r_min == value)
                    || this.IsInitializing)
                {
                    this.r_min = value;
                    this.OnPropertyChanged("R_Min");
                }
            }
        }

        public decimal? R_Max
        {
            get { return this.r_max; }
            set
            {
                // The setter checks no relation to R_Min and accepts any decimal or null, so a
                // maximum below the minimum is stored as given.
                if (!(this.r_max == value)
                    || this.IsInitializing)
                {
                    this.r_max = value;
                    this.OnPropertyChanged("R_Max");
                }
            }
        }

        public short? cbIndice
        {
            get { return this.cbindice; }
            set
            {
                if (!(this.cbindice == value)
                    || this.IsInitializing)
                {
                    this.cbindice = value;
                    this.OnPropertyChanged("cbIndice");
                }
            }
        }

        /// <summary>
        /// The resets go through the setters rather than the fields, so listeners get a
        /// notification for each one that changes or runs while IsInitializing is set.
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
