/*
 * Holds one record of four columns, each behind a property that stores a new value and passes its
 * name to OnPropertyChanged when the value differs or IsInitializing is true. Initialize resets
 * the short to 0, the two strings to null and the date column as noted below.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_ENUMSTAT
        : SageObjectV1
    {
        private Nullable<short> n_statistique;
		private string es_intitule;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;
        public Nullable<short> N_Statistique
		{
			get
			{
				return this.n_statistique;
			}
			set
			{
				// Null and 0 compare as different, so the zero written by Initialize notifies on a
				// new object.
				if ((this.n_statistique != value) || this.IsInitializing)
				{
					this.n_statistique = value;
					this.OnPropertyChanged("N_Statistique");
				}
			}
		}

		public string ES_Intitule
		{
			get
			{
				return this.es_intitule;
			}
			set
			{
				// String != compares contents: an equal string is skipped, while null and ""
				// differ.
				if ((this.es_intitule != value) || this.IsInitializing)
				{
					this.es_intitule = value;
					this.OnPropertyChanged("ES_Intitule");
				}
			}
		}

		public string cbCreateur
		{
			get
			{
				return this.cbcreateur;
			}
			set
			{
				if ((this.cbcreateur != value) || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		public Nullable<System.DateTime> cbModification
		{
			get
			{
				return this.cbmodification;
			}
			set
			{
				if ((this.cbmodification != value) || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

        /// <summary>
        /// Each reset runs through its setter, so the change check applies here as well.
        /// </summary>
        public override void Initialize()
        {
            N_Statistique = (short)0;
			ES_Intitule = null;
			cbCreateur = null;
			// Like the other records, this one resets to SqlSmallDateTime.MinValue, which stays
			// within the range of the smalldatetime column.
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
