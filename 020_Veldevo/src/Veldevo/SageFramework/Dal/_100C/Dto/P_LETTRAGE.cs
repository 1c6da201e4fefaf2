/*
 * Holds fourteen nullable values: three strings, six ints, three decimals and two shorts. Each has
 * a property whose setter stores the value and calls the inherited OnPropertyChanged with the
 * property's name as a literal string, but only when the value differs from the stored one or
 * IsInitializing is true. Initialize drives every setter, so the notification rules apply to a
 * reset as well.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;
using Newtonsoft.Json;
namespace Veldevo.SageFramework.Dal._100C.Dto
{
	/// <summary>
	/// Apart from cbIndice, the members form three groups by suffix: unsuffixed, Conv and Change.
	/// Each group has a JO_ string and a PI_ debit and credit int, and the first two groups also
	/// carry L_ values.
	/// </summary>
	internal class P_LETTRAGE : SageObjectV1
	{
		private string jo_num;
		private int? pi_nodebit;
		private int? pi_nocredit;
		private decimal? l_maxdebit;
		private decimal? l_maxcredit;
		private short? l_conv;
		private string jo_numconv;
		private int? pi_nodebitconv;
		private int? pi_nocreditconv;
		private decimal? l_seuilconv;
		private string jo_numchange;
		private int? pi_nodebitchange;
		private int? pi_nocreditchange;
		private short? cbindice;

		public string JO_Num
		{
			get { return jo_num; }
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance changes nothing and raises no notification.
				if (jo_num != value || IsInitializing)
				{
					jo_num = value;
					// The literal must match the property name exactly, since renaming the
					// property will not update it.
					OnPropertyChanged("JO_Num");
				}
			}
		}
		public int? PI_NoDebit
		{
			get { return pi_nodebit; }
			set
			{
				// Lifted comparison treats null and 0 as different, so going from null to 0 stores
				// and notifies, while 5 to 5 does neither.
				if (pi_nodebit != value || IsInitializing)
				{
					pi_nodebit = value;
					OnPropertyChanged("PI_NoDebit");
				}
			}
		}
		public int? PI_NoCredit
		{
			get { return pi_nocredit; }
			set
			{
				if (pi_nocredit != value || IsInitializing)
				{
					pi_nocredit = value;
					OnPropertyChanged("PI_NoCredit");
				}
			}
		}
		public decimal? L_MaxDebit
		{
			get { return l_maxdebit; }
			set
			{
				// Decimal equality ignores scale: replacing 1.0m with 1.00m counts as equal, so
				// the field keeps 1.0m and nothing is raised.
				if (l_maxdebit != value || IsInitializing)
				{
					l_maxdebit = value;
					OnPropertyChanged("L_MaxDebit");
				}
			}
		}
		public decimal? L_MaxCredit
		{
			get { return l_maxcredit; }
			set
			{
				if (l_maxcredit != value || IsInitializing)
				{
					l_maxcredit = value;
					OnPropertyChanged("L_MaxCredit");
				}
			}
		}
		public short? L_Conv
		{
			get { return l_conv; }
			set
			{
				if (l_conv != value || IsInitializing)
				{
					l_conv = value;
					OnPropertyChanged("L_Conv");
				}
			}
		}
		public string JO_NumConv
		{
			get { return jo_numconv; }
			set
			{
				if (jo_numconv != value || IsInitializing)
				{
					jo_numconv = value;
					OnPropertyChanged("JO_NumConv");
				}
			}
		}
		public int? PI_NoDebitConv
		{
			get { return pi_nodebitconv; }
			set
			{
				if (pi_nodebitconv != value || IsInitializing)
				{
					pi_nodebitconv = value;
					OnPropertyChanged("PI_NoDebitConv");
				}
			}
		}
		public int? PI_NoCreditConv
		{
			get { return pi_nocreditconv; }
			set
			{
				if (pi_nocreditconv != value || IsInitializing)
				{
					pi_nocreditconv = value;
					OnPropertyChanged("PI_NoCreditConv");
				}
			}
		}
		public decimal? L_SeuilConv
		{
			get { return l_seuilconv; }
			set
			{
				if (l_seuilconv != value || IsInitializing)
				{
					l_seuilconv = value;
					OnPropertyChanged("L_SeuilConv");
				}
			}
		}
		public string JO_NumChange
		{
			get { return jo_numchange; }
			set
			{
				if (jo_numchange != value || IsInitializing)
				{
					jo_numchange = value;
					OnPropertyChanged("JO_NumChange");
				}
			}
		}
		public int? PI_NoDebitChange
		{
			get { return pi_nodebitchange; }
			set
			{
				if (pi_nodebitchange != value || IsInitializing)
				{
					pi_nodebitchange = value;
					OnPropertyChanged("PI_NoDebitChange");
				}
			}
		}
		public int? PI_NoCreditChange
		{
			get { return pi_nocreditchange; }
			set
			{
				if (pi_nocreditchange != value || IsInitializing)
				{
					pi_nocreditchange = value;
					OnPropertyChanged("PI_NoCreditChange");
				}
			}
		}
		public short? cbIndice
		{
			get { return cbindice; }
			set
			{
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		/// <summary>
		/// Every numeric member resets to 0 and every string to null. Because a new object's
		/// nullable fields start as null, the first Initialize call finds each numeric value
		/// changed and raises a notification for each of them.
		/// </summary>
		public override void Initialize()
		{
			this.JO_Num = null;
			this.PI_NoDebit = 0;
			this.PI_NoCredit = 0;
			this.L_MaxDebit = 0;
			this.L_MaxCredit = 0;
			this.L_Conv = 0;
			this.JO_NumConv = null;
			this.PI_NoDebitConv = 0;
			this.PI_NoCreditConv = 0;
			this.L_SeuilConv = 0;
			this.JO_NumChange = null;
			this.PI_NoDebitChange = 0;
			this.PI_NoCreditChange = 0;
			this.cbIndice = 0;
		}
	}
}
