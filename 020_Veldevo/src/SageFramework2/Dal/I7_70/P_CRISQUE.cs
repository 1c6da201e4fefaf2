/*
 * Keeps a text value, a nullable short and two nullable decimals behind properties that store and
 * announce only changed writes. During base-class initialization every write is stored and
 * announced, even one equal to the stored value. Initialize resets the text to null and the three
 * numbers to zero.
 */
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal.I7_70
{
    internal class P_CRISQUE : SageObject
    {
        string r_intitule;
        short? r_type;
        decimal? r_min;
        decimal? r_max;
        short? cbindice;
        public string R_Intitule
        {
            get
            {
                return this.r_intitule;
            }
            set
            {
                if (this.r_intitule != value || base.IsInitializing)
                {
                    this.r_intitule = value;
                    base.OnPropertyChanged("R_Intitule");
                }
            }
        }
        public short? R_Type
        {
            get
            {
                return this.r_type;
            }
            set
            {
                // The comparison is on nullable values, so null differs from 0: writing 0 over
                // null announces a change, while null over null does not.
                if (this.r_type != value || base.IsInitializing)
                {
                    this.r_type = value;
                    base.OnPropertyChanged("R_Type");
                }
            }
        }
        public decimal? R_Min
        {
            get
            {
                return this.r_min;
            }
            set
            {
                // Decimal equality ignores scale, so with 0m stored, assigning 0.00m is treated as
                // unchanged: nothing is stored or announced and the getter still returns 0m.
                if (this.r_min != value || base.IsInitializing)
                {
                    this.r_min = value;
                    base.OnPropertyChanged("R_Min");
                }
            }
        }
        /// <summary>
        /// Nothing ties R_Max to R_Min; a maximum below the minimum is stored as given.
        /// </summary>
        public decimal? R_Max
        {
            get
            {
                return this.r_max;
            }
            set
            {
                if (this.r_max != value || base.IsInitializing)
                {
                    this.r_max = value;
                    base.OnPropertyChanged("R_Max");
                }
            }
        }
        public short? cbIndice
        {
            get
            {
                return this.cbindice;
            }
            set
            {
                if (this.cbindice != value || base.IsInitializing)
                {
                    this.cbindice = value;
                    base.OnPropertyChanged("cbIndice");
                }
            }
        }
        public override void Initialize()
        {
            this.R_Intitule = null;
            this.R_Type = 0;
            this.R_Min = 0m;
            this.R_Max = 0m;
            this.cbIndice = 0;
        }
    }
}
