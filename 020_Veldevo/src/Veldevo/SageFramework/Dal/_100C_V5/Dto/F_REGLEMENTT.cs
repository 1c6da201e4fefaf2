/*
 * Holds one record keyed by a CT_Num string: payment-related short and decimal values, six
 * numbered day slots and creation/modification stamps. Like the other objects in this namespace,
 * it is derived from SageObjectV1. Each public property wraps a private field. Its setter compares
 * the new value with the stored one and returns early when they match and IsInitializing is false;
 * otherwise it stores the value and calls OnPropertyChanged with the property name. Initialize
 * resets every property through these setters. String, numeric and date properties get non-null
 * defaults, and the Guid property starts null.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	/// <summary>
	/// The 16 fields below each back one property, and Initialize assigns all 16 through the
	/// setters.
	/// </summary>
	internal class F_REGLEMENTT : SageObjectV1
	{
		private string ct_num;
		private short? n_reglement;
		private short? rt_condition;
		private short? rt_nbjour;
		private short? rt_jourtb01;
		private short? rt_jourtb02;
		private short? rt_jourtb03;
		private short? rt_jourtb04;
		private short? rt_jourtb05;
		private short? rt_jourtb06;
		private short? rt_trepart;
		/// <summary>
		/// The only decimal field. Its setter compares with decimal equality rather than by
		/// widening.
		/// </summary>
		private decimal? rt_vrepart;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;

		public string CT_Num
		{
			get { return ct_num; }
			set
			{
				if (ct_num == value && !IsInitializing)
					return;
				ct_num = value;
				OnPropertyChanged("CT_Num");
			}
		}

		public short? N_Reglement
		{
			get { return n_reglement; }
			set
			{
				// As in the other short? setters, both sides become int? before comparing. Stored
				// 3 and incoming 3 match and are skipped. Stored null and incoming 0 differ on
				// HasValue, so 0 is stored and OnPropertyChanged fires.
				int? nreglement = n_reglement != null ? (int?)n_reglement.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(nreglement.GetValueOrDefault() == nullable.GetValueOrDefault() & nreglement.HasValue == nullable.HasValue) || IsInitializing)
				{
					n_reglement = value;
					OnPropertyChanged("N_Reglement");
				}
			}
		}

		public short? RT_Condition
		{
			get { return rt_condition; }
			set
			{
				int? rtCondition = rt_condition != null ? (int?)rt_condition.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtCondition.GetValueOrDefault() == nullable.GetValueOrDefault() & rtCondition.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_condition = value;
					OnPropertyChanged("RT_Condition");
				}
			}
		}

		public short? RT_NbJour
		{
			get { return rt_nbjour; }
			set
			{
				int? rtNbjour = rt_nbjour != null ? (int?)rt_nbjour.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtNbjour.GetValueOrDefault() == nullable.GetValueOrDefault() & rtNbjour.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_nbjour = value;
					OnPropertyChanged("RT_NbJour");
				}
			}
		}

		public short? RT_JourTb01
		{
			get { return rt_jourtb01; }
			set
			{
				int? rtJourtb01 = rt_jourtb01 != null ? (int?)rt_jourtb01.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtJourtb01.GetValueOrDefault() == nullable.GetValueOrDefault() & rtJourtb01.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_jourtb01 = value;
					OnPropertyChanged("RT_JourTb01");
				}
			}
		}

		public short? RT_JourTb02
		{
			get { return rt_jourtb02; }
			set
			{
				int? rtJourtb02 = rt_jourtb02 != null ? (int?)rt_jourtb02.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtJourtb02.GetValueOrDefault() == nullable.GetValueOrDefault() & rtJourtb02.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_jourtb02 = value;
					OnPropertyChanged("RT_JourTb02");
				}
			}
		}

		public short? RT_JourTb03
		{
			get { return rt_jourtb03; }
			set
			{
				int? rtJourtb03 = rt_jourtb03 != null ? (int?)rt_jourtb03.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtJourtb03.GetValueOrDefault() == nullable.GetValueOrDefault() & rtJourtb03.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_jourtb03 = value;
					OnPropertyChanged("RT_JourTb03");
				}
			}
		}

		public short? RT_JourTb04
		{
			get { return rt_jourtb04; }
			set
			{
				int? rtJourtb04 = rt_jourtb04 != null ? (int?)rt_jourtb04.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtJourtb04.GetValueOrDefault() == nullable.GetValueOrDefault() & rtJourtb04.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_jourtb04 = value;
					OnPropertyChanged("RT_JourTb04");
				}
			}
		}

		public short? RT_JourTb05
		{
			get { return rt_jourtb05; }
			set
			{
				int? rtJourtb05 = rt_jourtb05 != null ? (int?)rt_jourtb05.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtJourtb05.GetValueOrDefault() == nullable.GetValueOrDefault() & rtJourtb05.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_jourtb05 = value;
					OnPropertyChanged("RT_JourTb05");
				}
			}
		}

		public short? RT_JourTb06
		{
			get { return rt_jourtb06; }
			set
			{
				int? rtJourtb06 = rt_jourtb06 != null ? (int?)rt_jourtb06.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtJourtb06.GetValueOrDefault() == nullable.GetValueOrDefault() & rtJourtb06.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_jourtb06 = value;
					OnPropertyChanged("RT_JourTb06");
				}
			}
		}

		public short? RT_TRepart
		{
			get { return rt_trepart; }
			set
			{
				int? rtTrepart = rt_trepart != null ? (int?)rt_trepart.GetValueOrDefault() : new int?();
				int? nullable = value != null ? (int?)value.GetValueOrDefault() : new int?();
				if (!(rtTrepart.GetValueOrDefault() == nullable.GetValueOrDefault() & rtTrepart.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_trepart = value;
					OnPropertyChanged("RT_TRepart");
				}
			}
		}

		public decimal? RT_VRepart
		{
			get { return rt_vrepart; }
			set
			{
				decimal? rtVrepart = rt_vrepart;
				decimal? nullable = value;
				// Decimal == ignores scale. If 1.0 is stored and 1.00 is assigned, they compare
				// equal and, outside initialization, the stored 1.0 is kept along with its scale.
				if (!(rtVrepart.GetValueOrDefault() == nullable.GetValueOrDefault() & rtVrepart.HasValue == nullable.HasValue) || IsInitializing)
				{
					rt_vrepart = value;
					OnPropertyChanged("RT_VRepart");
				}
			}
		}

		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				// A new string with the same characters as the stored one is treated as unchanged.
				// A null and an empty string are not.
				if (cbcreateur == value && !IsInitializing)
					return;
				cbcreateur = value;
				OnPropertyChanged("cbCreateur");
			}
		}

		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				DateTime? Cbmodification = cbmodification;
				DateTime? nullable = value;
				// The conditional returns 1 when exactly one side is null, or when both have
				// values that differ. Two nulls or two equal dates give 0, and the setter then
				// returns unless IsInitializing is set.
				if ((Cbmodification.HasValue == nullable.HasValue ? (Cbmodification.HasValue ? (Cbmodification.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				cbmodification = value;
				OnPropertyChanged("cbModification");
			}
		}

		public DateTime? cbCreation
		{
			get { return cbcreation; }
			set
			{
				DateTime? Cbcreation = cbcreation;
				DateTime? nullable = value;
				if ((Cbcreation.HasValue == nullable.HasValue ? (Cbcreation.HasValue ? (Cbcreation.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				cbcreation = value;
				OnPropertyChanged("cbCreation");
			}
		}
		
		public Guid? cbCreationUser
		{
			get { return cbcreationuser; }
			set
			{
				Guid? Cbcreationuser = cbcreationuser;
				Guid? nullable = value;
				// Same null-aware test as the dates. Guid.Empty and null are different values
				// here, so switching between them raises OnPropertyChanged.
				if ((Cbcreationuser.HasValue == nullable.HasValue ? (Cbcreationuser.HasValue ? (Cbcreationuser.GetValueOrDefault() != nullable.GetValueOrDefault() ? 1 : 0) : 0) : 1) == 0 && !IsInitializing)
					return;
				cbcreationuser = value;
				OnPropertyChanged("cbCreationUser");
			}
		}

		/// <summary>
		/// The order of assignments does not matter, since no setter reads another property.
		/// </summary>
		public override void Initialize()
		{
			// CT_Num starts as string.Empty, not null, while cbCreateur starts as null.
			CT_Num = string.Empty;
			N_Reglement = 0;
			RT_Condition = 0;
			RT_NbJour = 0;
			// All six numbered day slots start at 0, so each HasValue is true after Initialize.
			RT_JourTb01 = 0;
			RT_JourTb02 = 0;
			RT_JourTb03 = 0;
			RT_JourTb04 = 0;
			RT_JourTb05 = 0;
			RT_JourTb06 = 0;
			RT_TRepart = 0;
			// The int literal 0 converts to decimal 0, so RT_VRepart starts with a value, not
			// null.
			RT_VRepart = 0;
			cbCreateur = null;
			// Both date stamps start at SqlDateTime.MinValue, and cbCreationUser starts as a null
			// Guid?.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = new Guid?();
		}
	}
}
