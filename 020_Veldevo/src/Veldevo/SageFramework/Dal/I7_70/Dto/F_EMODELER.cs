/*
 * Holds one record of fourteen columns as private fields, each exposed through a property whose
 * setter stores the value and passes the property's own name to OnPropertyChanged. A setter skips
 * both steps when the new value equals the stored one, unless the inherited IsInitializing flag is
 * true. Initialize overrides the base reset and assigns every column through those same setters,
 * so a reset goes through the same change check as any other write.
 */
using System;
using System.Data.Odbc;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal.I7_70.Dto
{
    internal class F_EMODELER
        : SageObjectV1
    {
		/// <summary>
		/// mr_no is the only non-nullable numeric field, so it starts at 0 and can never hold null;
		/// the other numeric columns use Nullable so that a missing value stays distinct from zero.
		/// </summary>
		private int mr_no;
		private Nullable<short> n_reglement;
		private Nullable<short> er_condition;
		private Nullable<short> er_nbjour;
		private Nullable<short> er_jourtb01;
		/// <summary>
		/// The six ER_JourTbNN columns are handled identically, each with its own property and its
		/// own name string for OnPropertyChanged.
		/// </summary>
		private Nullable<short> er_jourtb02;
		private Nullable<short> er_jourtb03;
		private Nullable<short> er_jourtb04;
		private Nullable<short> er_jourtb05;
		private Nullable<short> er_jourtb06;
		private Nullable<short> er_trepart;
		private Nullable<decimal> er_vrepart;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;

        public int MR_No
		{
			get
			{
				return this.mr_no;
			}
			set
			{
				// Without IsInitializing, writing a value equal to mr_no does nothing; with it,
				// the field is rewritten and OnPropertyChanged still fires.
				if ((this.mr_no != value) || this.IsInitializing)
				{
					this.mr_no = value;
					this.OnPropertyChanged("MR_No");
				}
			}
		}


		public Nullable<short> N_Reglement
		{
			get
			{
				return this.n_reglement;
			}
			set
			{
				// The lifted != on Nullable treats two nulls as equal but null and 0 as different:
				// writing 0 over null counts as a change, while writing 0 a second time does not.
				if ((this.n_reglement != value) || this.IsInitializing)
				{
					this.n_reglement = value;
					this.OnPropertyChanged("N_Reglement");
				}
			}
		}

		public Nullable<short> ER_Condition
		{
			get
			{
				return this.er_condition;
			}
			set
			{
				if ((this.er_condition != value) || this.IsInitializing)
				{
					this.er_condition = value;
					this.OnPropertyChanged("ER_Condition");
				}
			}
		}

		public Nullable<short> ER_NbJour
		{
			get
			{
				return this.er_nbjour;
			}
			set
			{
				if ((this.er_nbjour != value) || this.IsInitializing)
				{
					this.er_nbjour = value;
					this.OnPropertyChanged("ER_NbJour");
				}
			}
		}

		public Nullable<short> ER_JourTb01
		{
			get
			{
				return this.er_jourtb01;
			}
			set
			{
				if ((this.er_jourtb01 != value) || this.IsInitializing)
				{
					this.er_jourtb01 = value;
					this.OnPropertyChanged("ER_JourTb01");
				}
			}
		}

		public Nullable<short> ER_JourTb02
		{
			get
			{
				return this.er_jourtb02;
			}
			set
			{
				if ((this.er_jourtb02 != value) || this.IsInitializing)
				{
					this.er_jourtb02 = value;
					this.OnPropertyChanged("ER_JourTb02");
				}
			}
		}

		public Nullable<short> ER_JourTb03
		{
			get
			{
				return this.er_jourtb03;
			}
			set
			{
				if ((this.er_jourtb03 != value) || this.IsInitializing)
				{
					this.er_jourtb03 = value;
					this.OnPropertyChanged("ER_JourTb03");
				}
			}
		}

		public Nullable<short> ER_JourTb04
		{
			get
			{
				return this.er_jourtb04;
			}
			set
			{
				if ((this.er_jourtb04 != value) || this.IsInitializing)
				{
					this.er_jourtb04 = value;
					this.OnPropertyChanged("ER_JourTb04");
				}
			}
		}

		public Nullable<short> ER_JourTb05
		{
			get
			{
				return this.er_jourtb05;
			}
			set
			{
				if ((this.er_jourtb05 != value) || this.IsInitializing)
				{
					this.er_jourtb05 = value;
					this.OnPropertyChanged("ER_JourTb05");
				}
			}
		}

		public Nullable<short> ER_JourTb06
		{
			get
			{
				return this.er_jourtb06;
			}
			set
			{
				if ((this.er_jourtb06 != value) || this.IsInitializing)
				{
					this.er_jourtb06 = value;
					this.OnPropertyChanged("ER_JourTb06");
				}
			}
		}

		public Nullable<short> ER_TRepart
		{
			get
			{
				return this.er_trepart;
			}
			set
			{
				if ((this.er_trepart != value) || this.IsInitializing)
				{
					this.er_trepart = value;
					this.OnPropertyChanged("ER_TRepart");
				}
			}
		}

		public Nullable<decimal> ER_VRepart
		{
			get
			{
				return this.er_vrepart;
			}
			set
			{
				if ((this.er_vrepart != value) || this.IsInitializing)
				{
					this.er_vrepart = value;
					this.OnPropertyChanged("ER_VRepart");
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
				// String != compares contents, not references, so an equal string built elsewhere
				// is not a change, while null and an empty string are.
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
        /// Numeric columns go to 0, cbCreateur to null and cbModification to
        /// SqlSmallDateTime.MinValue.
        /// </summary>
        public override void Initialize()
        {
            MR_No = 0;
			// On a new object the nullable fields start as null, so these zero writes all count as
			// changes, whereas MR_No = 0 above matches its default and only notifies while
			// IsInitializing is true.
			N_Reglement = (short)0;
			ER_Condition = (short)0;
			ER_NbJour = (short)0;
			ER_JourTb01 = (short)0;
			ER_JourTb02 = (short)0;
			ER_JourTb03 = (short)0;
			ER_JourTb04 = (short)0;
			ER_JourTb05 = (short)0;
			ER_JourTb06 = (short)0;
			ER_TRepart = (short)0;
			ER_VRepart = 0m;
			cbCreateur = null;
			cbModification = Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue;
        }
    }
}
