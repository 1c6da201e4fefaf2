/*
 * Holds one row of the F_PAYS table as an observable object derived from SageObject. Each column
 * has a private field and a public property that wraps it. Every setter writes its field and calls
 * OnPropertyChanged with the property's own name, but only when the new value differs from the
 * stored one or when IsInitializing is true. Initialize fills each property through these setters
 * rather than through the fields, so the defaults go through the same notification path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C
{
	/// <summary>
	/// Object representation for table F_PAYS
	/// </summary>
	internal class F_PAYS : SageObject
	{
		#region Fields

		private string pa_intitule;
		private string pa_code;
		private string pa_codeedi;
		/// <summary>
		/// The decimal? comparison in the setter is lifted, so after Initialize stores 0, assigning
		/// 0 again raises nothing unless IsInitializing is true, while assigning null counts as a
		/// change and notifies.
		/// </summary>
		private decimal? pa_assurance;
		private decimal? pa_transport;
		private string pa_codeiso2;
		private short? pa_sepa;
		private int? pa_no;
		private string cbcreateur;
		private DateTime? cbmodification;
		#endregion

		#region Properties

		public string PA_Intitule
		{
			get { return pa_intitule; }
			set
			{
				if (pa_intitule != value || IsInitializing)
				{
					pa_intitule = value;
					// The string passed here must stay equal to the property name, because
					// listeners receive only this text and would keep watching the old name after
					// a rename.
					this.OnPropertyChanged("PA_Intitule");
				}
			}
		}

		public string PA_Code
		{
			get { return pa_code; }
			set
			{
				if (pa_code != value || IsInitializing)
				{
					pa_code = value;
					this.OnPropertyChanged("PA_Code");
				}
			}
		}

		public string PA_CodeEdi
		{
			get { return pa_codeedi; }
			set
			{
				if (pa_codeedi != value || IsInitializing)
				{
					pa_codeedi = value;
					this.OnPropertyChanged("PA_CodeEdi");
				}
			}
		}

		public decimal? PA_Assurance
		{
			get { return pa_assurance; }
			set
			{
				if (pa_assurance != value || IsInitializing)
				{
					pa_assurance = value;
					this.OnPropertyChanged("PA_Assurance");
				}
			}
		}

		public decimal? PA_Transport
		{
			get { return pa_transport; }
			set
			{
				if (pa_transport != value || IsInitializing)
				{
					pa_transport = value;
					this.OnPropertyChanged("PA_Transport");
				}
			}
		}

		public string PA_CodeISO2
		{
			get { return pa_codeiso2; }
			set
			{
				if (pa_codeiso2 != value || IsInitializing)
				{
					pa_codeiso2 = value;
					this.OnPropertyChanged("PA_CodeISO2");
				}
			}
		}

		public short? PA_SEPA
		{
			get { return pa_sepa; }
			set
			{
				if (pa_sepa != value || IsInitializing)
				{
					pa_sepa = value;
					this.OnPropertyChanged("PA_SEPA");
				}
			}
		}

		public int? PA_No
		{
			get { return pa_no; }
			set
			{
				if (pa_no != value || IsInitializing)
				{
					pa_no = value;
					this.OnPropertyChanged("PA_No");
				}
			}
		}

		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		public DateTime? cbModification
		{
			get { return cbmodification; }
			set
			{
				if (cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}
		#endregion

		#region Methods
		
		/// <summary>
		/// Set the default values to the properties.
		/// </summary>
		public override void Initialize()
		{
			this.PA_Intitule = null;
			this.PA_Code = null;
			this.PA_CodeEdi = null;
			this.PA_Assurance = ((decimal?)(0));
			this.PA_Transport = ((decimal?)(0));
			this.PA_CodeISO2 = null;
			this.PA_SEPA = ((short?)(0));
			this.PA_No = ((int?)(0));
			this.cbCreateur = null;
			// Unlike the numeric columns, which start at zero, the modification date starts at the
			// SqlSmallDateTime minimum instead of null.
			this.cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion
	}
}
