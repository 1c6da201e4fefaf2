/*
 * Holds one record's values as properties over private backing fields, on top of SageObjectV1,
 * whose IsInitializing flag and OnPropertyChanged method each setter relies on. Every setter
 * compares the incoming value with the stored one. Only when they differ, or when IsInitializing
 * is true, does it store the value and raise OnPropertyChanged with the property name as a literal
 * string. Initialize overrides the base method and resets values through these same setters, so a
 * reset notifies for whatever it actually changes.
 */
using System;
using Veldevo.SageFramework.Bll.InternalDtos.Interface;

namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	internal class F_EMODELER : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		private int mr_no;
		private System.Nullable<short> n_reglement;
		private System.Nullable<short> er_condition;
		private System.Nullable<short> er_nbjour;
		private System.Nullable<short> er_jourtb01;
		private System.Nullable<short> er_jourtb02;
		private System.Nullable<short> er_jourtb03;
		private System.Nullable<short> er_jourtb04;
		private System.Nullable<short> er_jourtb05;
		private System.Nullable<short> er_jourtb06;
		private System.Nullable<short> er_trepart;
		private System.Nullable<decimal> er_vrepart;
		private string cbcreateur;
        private DateTime? cbmodification;

		public int MR_No
		{
			get { return mr_no; }
			set
			{
				// Plain int comparison: assigning the value already held is skipped, unless
				// IsInitializing forces both the store and the notification.
				if (this.mr_no != value || IsInitializing)
				{
				    this.mr_no = value;
					// The name is a string literal, so renaming the property without editing this
					// text leaves notifications carrying the old name.
					OnPropertyChanged("MR_No");
				}
			}
		}

		public System.Nullable<short> N_Reglement
		{
		    get { return this.n_reglement; }
		    set
		    {
				// The cast targets the field's own type and has no effect; the lifted != treats
				// null and a number as different, so going from 0 to null notifies while null to
				// null does not.
				if ((System.Nullable<short> )this.n_reglement != value || IsInitializing)
				{
				    this.n_reglement = value;
					OnPropertyChanged("N_Reglement");
				}
			}
		}

		public System.Nullable<short> ER_Condition
		{
		    get { return this.er_condition; }
		    set
		    {
				if ((System.Nullable<short> )this.er_condition != value || IsInitializing)
				{
				    this.er_condition = value;
					OnPropertyChanged("ER_Condition");
				}
			}
		}

		public System.Nullable<short> ER_NbJour
		{
		    get { return this.er_nbjour; }
		    set
		    {
				if ((System.Nullable<short> )this.er_nbjour != value || IsInitializing)
				{
				    this.er_nbjour = value;
					OnPropertyChanged("ER_NbJour");
				}
			}
		}

		public System.Nullable<short> ER_JourTb01
		{
		    get { return this.er_jourtb01; }
		    set
		    {
				if ((System.Nullable<short> )this.er_jourtb01 != value || IsInitializing)
				{
				    this.er_jourtb01 = value;
					OnPropertyChanged("ER_JourTb01");
				}
			}
		}

		public System.Nullable<short> ER_JourTb02
		{
		    get { return this.er_jourtb02; }
		    set
		    {
				if ((System.Nullable<short> )this.er_jourtb02 != value || IsInitializing)
				{
				    this.er_jourtb02 = value;
					OnPropertyChanged("ER_JourTb02");
				}
			}
		}

		public System.Nullable<short> ER_JourTb03
		{
		    get { return this.er_jourtb03; }
		    set
		    {
				if ((System.Nullable<short> )this.er_jourtb03 != value || IsInitializing)
				{
				    this.er_jourtb03 = value;
					OnPropertyChanged("ER_JourTb03");
				}
			}
		}

		public System.Nullable<short> ER_JourTb04
		{
		    get { return this.er_jourtb04; }
		    set
		    {
				if ((System.Nullable<short> )this.er_jourtb04 != value || IsInitializing)
				{
				    this.er_jourtb04 = value;
					OnPropertyChanged("ER_JourTb04");
				}
			}
		}

		public System.Nullable<short> ER_JourTb05
		{
		    get { return this.er_jourtb05; }
		    set
		    {
				if ((System.Nullable<short> )this.er_jourtb05 != value || IsInitializing)
				{
				    this.er_jourtb05 = value;
					OnPropertyChanged("ER_JourTb05");
				}
			}
		}

		public System.Nullable<short> ER_JourTb06
		{
		    get { return this.er_jourtb06; }
		    set
		    {
				if ((System.Nullable<short> )this.er_jourtb06 != value || IsInitializing)
				{
				    this.er_jourtb06 = value;
					OnPropertyChanged("ER_JourTb06");
				}
			}
		}

		public System.Nullable<short> ER_TRepart
		{
		    get { return this.er_trepart; }
		    set
		    {
				if ((System.Nullable<short> )this.er_trepart != value || IsInitializing)
				{
				    this.er_trepart = value;
					OnPropertyChanged("ER_TRepart");
				}
			}
		}

		public System.Nullable<decimal> ER_VRepart
		{
		    get { return this.er_vrepart; }
		    set
		    {
				// Decimal equality ignores scale: assigning 1.50m over a stored 1.5m compares
				// equal, so the field keeps 1.5m and nothing is raised unless IsInitializing is
				// true.
				if ((System.Nullable<decimal> )this.er_vrepart != value || IsInitializing)
				{
				    this.er_vrepart = value;
					OnPropertyChanged("ER_VRepart");
				}
			}
		}

		public string cbCreateur
		{
		    get { return this.cbcreateur; }
		    set
		    {
				// String != compares contents ordinally and case-sensitively, so "ABC" replacing
				// "abc" notifies, but an equal string held in another instance does not.
				if (this.cbcreateur != value || IsInitializing)
				{
				    this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		public System.Nullable<System.DateTime> cbModification
		{
			get { return cbmodification; }
			set
			{
				// DateTime equality compares ticks and ignores Kind, so a time differing only in
				// Kind counts as unchanged.
				if ((this.cbmodification != value) || IsInitializing)
				{
				    this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		
		
		/// <summary>
		/// Réinitialise l'objet SageEntity.
		/// </summary>
		public override void Initialize()
		{
			// Starting from language defaults, MR_No = 0 matches and is skipped unless
			// IsInitializing, whereas each nullable short moves from null to 0 and is stored and
			// notified.
			MR_No = 0;
			N_Reglement = new Nullable<short>(0);
			ER_Condition = new Nullable<short>(0);
			ER_NbJour = new Nullable<short>(0);
			ER_JourTb01 = new Nullable<short>(0);
			ER_JourTb02 = new Nullable<short>(0);
			ER_JourTb03 = new Nullable<short>(0);
			ER_JourTb04 = new Nullable<short>(0);
			ER_JourTb05 = new Nullable<short>(0);
			ER_JourTb06 = new Nullable<short>(0);
			ER_TRepart = new Nullable<short>(0);
			ER_VRepart = new Nullable<decimal>(Decimal.Zero);
			cbCreateur = null;
            // The reset date is SqlSmallDateTime.MinValue wrapped in a non-null DateTime?, not
            // null.
            cbModification = new Nullable<DateTime>(Veldevo.SageFramework.Dal.Common.SqlSmallDateTime.MinValue);
        }
    }
}
