/*
 * Carries an int key, ten nullable shorts, a nullable decimal and four cb* audit fields as
 * properties of a SageObject. Each setter writes its field and then calls OnPropertyChanged with
 * the property's own name, but only when the new value differs from the stored one or
 * IsInitializing is true. Initialize sets the defaults through these setters rather than the
 * fields, so the defaults pass the same guard: zero for the numbers, the SqlDateTime.MinValue
 * constant for both dates, and null for cbCreateur and cbCreationUser.
 */
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// IsInitializing and OnPropertyChanged come from SageObject. Each name string passed to
	/// OnPropertyChanged is a literal, so renaming a property without editing its string leaves
	/// notifications under the old name.
	/// </summary>
	internal class F_EMODELER : SageObject
	{
		/// <summary>
		/// A plain int that can never be null, so its setter compares values only, and 0 is both
		/// the default and an ordinary value.
		/// </summary>
		private int mr_no;
		private Nullable<short> n_reglement;
		private Nullable<short> er_condition;
		private Nullable<short> er_nbjour;
		/// <summary>
		/// ER_JourTb01 to ER_JourTb06 are six independent properties; no code here relates them to
		/// each other or checks their values.
		/// </summary>
		private Nullable<short> er_jourtb01;
		private Nullable<short> er_jourtb02;
		private Nullable<short> er_jourtb03;
		private Nullable<short> er_jourtb04;
		private Nullable<short> er_jourtb05;
		private Nullable<short> er_jourtb06;
		private Nullable<short> er_trepart;
		/// <summary>
		/// Decimal equality compares numeric value and ignores scale. With 1.0 stored, setting 1.00
		/// counts as no change, so nothing is raised and the field keeps 1.0.
		/// </summary>
		private Nullable<decimal> er_vrepart;
		private string cbcreateur;
		private Nullable<System.DateTime> cbmodification;
		private Nullable<System.DateTime> cbcreation;
		private Nullable<System.Guid> cbcreationuser;
		public int MR_No
		{
			get
			{
				return this.mr_no;
			}
			set
			{
				// While IsInitializing is true the guard passes even for an equal value, so the
				// notification fires anyway.
				if ((this.mr_no != value || this.IsInitializing))
				{
					this.mr_no = value;
					// The field is written before the notification, so a handler that reads MR_No
					// already sees the new value.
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
				// The lifted != compares presence as well as value, so null and a value never
				// compare equal: null to 0 is a change because HasValue differs, although both
				// read as 0.
				// Values alone would treat null and 0 as equal, and HasValue alone would miss 3
				// becoming 5; the lifted != checks both.
				if ((this.n_reglement != value || this.IsInitializing))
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
				if ((this.er_condition != value || this.IsInitializing))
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
				if ((this.er_nbjour != value || this.IsInitializing))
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
				if ((this.er_jourtb01 != value || this.IsInitializing))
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
				if ((this.er_jourtb02 != value || this.IsInitializing))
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
				if ((this.er_jourtb03 != value || this.IsInitializing))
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
				if ((this.er_jourtb04 != value || this.IsInitializing))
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
				if ((this.er_jourtb05 != value || this.IsInitializing))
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
				if ((this.er_jourtb06 != value || this.IsInitializing))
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
				if ((this.er_trepart != value || this.IsInitializing))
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
				// A stored null and a new 0 differ only in HasValue, and the lifted != counts
				// that as a change.
				if ((this.er_vrepart != value || this.IsInitializing))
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
				// Static string.Equals is null-safe and compares ordinally, so case counts. Null
				// to null is no change; null to "" and "abc" to "ABC" are both changes.
				if ((!string.Equals(this.cbcreateur, value) || this.IsInitializing))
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
				// For DateTime and Guid the lifted != compares the null state first and the values
				// only when both are present, the same rule as the short and decimal setters.
				if ((this.cbmodification != value || this.IsInitializing))
				{
					// DateTime equality compares ticks and ignores Kind. Replacing a Local value
					// with a Utc one of the same ticks counts as no change, and the stored Kind
					// stays Local.
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}
		public Nullable<System.DateTime> cbCreation
		{
			get
			{
				return this.cbcreation;
			}
			set
			{
				if ((this.cbcreation != value || this.IsInitializing))
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}
		public Nullable<System.Guid> cbCreationUser
		{
			get
			{
				return this.cbcreationuser;
			}
			set
			{
				// Guid equality compares the whole value, so two Guids count as equal only when
				// all their bytes match.
				if ((this.cbcreationuser != value || this.IsInitializing))
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}
		public override void Initialize()
		{
			// entity is just this. Every default below goes through a public setter, so each
			// assignment is checked and may notify like any other set.
			F_EMODELER entity = this;
			entity.MR_No = 0;
			// The numeric defaults are 0 wrapped in Nullable rather than null, so HasValue is true
			// after Initialize and a later assignment of null counts as a change.
			entity.N_Reglement = new Nullable<short>((short)0);
			entity.ER_Condition = new Nullable<short>((short)0);
			entity.ER_NbJour = new Nullable<short>((short)0);
			entity.ER_JourTb01 = new Nullable<short>((short)0);
			entity.ER_JourTb02 = new Nullable<short>((short)0);
			entity.ER_JourTb03 = new Nullable<short>((short)0);
			entity.ER_JourTb04 = new Nullable<short>((short)0);
			entity.ER_JourTb05 = new Nullable<short>((short)0);
			entity.ER_JourTb06 = new Nullable<short>((short)0);
			entity.ER_TRepart = new Nullable<short>((short)0);
			entity.ER_VRepart = new Nullable<decimal>(decimal.Zero);
			// cbCreateur and cbCreationUser default to null, unlike the dates. If both are already
			// null and IsInitializing is false, these two assignments raise nothing.
			entity.cbCreateur = null;
			// Both dates get the SqlDateTime.MinValue constant rather than null, so after
			// Initialize they have a value.
			entity.cbModification = new Nullable<System.DateTime>(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
			entity.cbCreation = new Nullable<System.DateTime>(Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue);
            entity.cbCreationUser = null;
        }
    }
}
