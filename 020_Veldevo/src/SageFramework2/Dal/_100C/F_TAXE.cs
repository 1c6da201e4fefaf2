/*
 * Holds one row of the F_TAXE table as a SageObject with seventeen columns, each a private field
 * behind a public property. Each setter assigns its field and raises OnPropertyChanged with the
 * matching property name when the value changes or when IsInitializing is true. Initialize
 * restores defaults through the same setters. It sets the numeric columns to zero, most text
 * columns to null, two text columns to empty strings and the modification date to the
 * SqlSmallDateTime minimum.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C
{
	/// <summary>
	/// Object representation for table F_TAXE
	/// </summary>
	internal class F_TAXE : SageObject
	{
		#region Fields

		private string ta_intitule;
		private short? ta_ttaux;
		private decimal? ta_taux;
		private short? ta_type;
		private string cg_num;
		/// <summary>
		/// TA_No is the only non-nullable column in this class, so its setter compares plain ints
		/// and the column can never hold null.
		/// </summary>
		private int ta_no;
		private string ta_code;
		private short? ta_np;
		private short? ta_sens;
		private short? ta_provenance;
		private string ta_regroup;
		private decimal? ta_assujet;
		private string ta_grillebase;
		private string ta_grilletaxe;
		private string ta_edicode;
		private string cbcreateur;
		private DateTime? cbmodification;
		#endregion

		#region Properties

		public string TA_Intitule
		{
			get { return ta_intitule; }
			set
			{
				if (ta_intitule != value || IsInitializing)
				{
					ta_intitule = value;
					this.OnPropertyChanged("TA_Intitule");
				}
			}
		}

		public short? TA_TTaux
		{
			get { return ta_ttaux; }
			set
			{
				// The short? comparison is lifted, so after Initialize stores 0, assigning null
				// notifies, while assigning 0 again does not unless IsInitializing is true.
				if (ta_ttaux != value || IsInitializing)
				{
					ta_ttaux = value;
					this.OnPropertyChanged("TA_TTaux");
				}
			}
		}

		public decimal? TA_Taux
		{
			get { return ta_taux; }
			set
			{
				// The decimal? comparison is by value, so 0 and 0.00 compare equal, and setting
				// one after the other raises nothing unless IsInitializing is true.
				if (ta_taux != value || IsInitializing)
				{
					ta_taux = value;
					this.OnPropertyChanged("TA_Taux");
				}
			}
		}

		public short? TA_Type
		{
			get { return ta_type; }
			set
			{
				if (ta_type != value || IsInitializing)
				{
					ta_type = value;
					this.OnPropertyChanged("TA_Type");
				}
			}
		}

		public string CG_Num
		{
			get { return cg_num; }
			set
			{
				if (cg_num != value || IsInitializing)
				{
					cg_num = value;
					this.OnPropertyChanged("CG_Num");
				}
			}
		}

		public int TA_No
		{
			get { return ta_no; }
			set
			{
				if (ta_no != value || IsInitializing)
				{
					ta_no = value;
					this.OnPropertyChanged("TA_No");
				}
			}
		}

		public string TA_Code
		{
			get { return ta_code; }
			set
			{
				if (ta_code != value || IsInitializing)
				{
					ta_code = value;
					this.OnPropertyChanged("TA_Code");
				}
			}
		}

		public short? TA_NP
		{
			get { return ta_np; }
			set
			{
				if (ta_np != value || IsInitializing)
				{
					ta_np = value;
					this.OnPropertyChanged("TA_NP");
				}
			}
		}

		public short? TA_Sens
		{
			get { return ta_sens; }
			set
			{
				if (ta_sens != value || IsInitializing)
				{
					ta_sens = value;
					this.OnPropertyChanged("TA_Sens");
				}
			}
		}

		public short? TA_Provenance
		{
			get { return ta_provenance; }
			set
			{
				if (ta_provenance != value || IsInitializing)
				{
					ta_provenance = value;
					this.OnPropertyChanged("TA_Provenance");
				}
			}
		}

		public string TA_Regroup
		{
			get { return ta_regroup; }
			set
			{
				if (ta_regroup != value || IsInitializing)
				{
					ta_regroup = value;
					this.OnPropertyChanged("TA_Regroup");
				}
			}
		}

		public decimal? TA_Assujet
		{
			get { return ta_assujet; }
			set
			{
				if (ta_assujet != value || IsInitializing)
				{
					ta_assujet = value;
					this.OnPropertyChanged("TA_Assujet");
				}
			}
		}

		public string TA_GrilleBase
		{
			get { return ta_grillebase; }
			set
			{
				if (ta_grillebase != value || IsInitializing)
				{
					ta_grillebase = value;
					this.OnPropertyChanged("TA_GrilleBase");
				}
			}
		}

		public string TA_GrilleTaxe
		{
			get { return ta_grilletaxe; }
			set
			{
				if (ta_grilletaxe != value || IsInitializing)
				{
					ta_grilletaxe = value;
					this.OnPropertyChanged("TA_GrilleTaxe");
				}
			}
		}

		public string TA_EdiCode
		{
			get { return ta_edicode; }
			set
			{
				if (ta_edicode != value || IsInitializing)
				{
					ta_edicode = value;
					// The name string has to stay identical to the property name, since
					// OnPropertyChanged receives only this text and not a reference to the
					// property.
					this.OnPropertyChanged("TA_EdiCode");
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
			this.TA_Intitule = null;
			this.TA_TTaux = ((short?)(0));
			this.TA_Taux = ((decimal?)(0));
			this.TA_Type = ((short?)(0));
			// CG_Num and TA_Code start as String.Empty rather than null, so a later null
			// assignment to either counts as a change, whereas the null-defaulted text columns
			// treat a later null as no change.
			this.CG_Num = String.Empty;
			this.TA_No = ((int)(0));
			this.TA_Code = String.Empty;
			this.TA_NP = ((short?)(0));
			this.TA_Sens = ((short?)(0));
			this.TA_Provenance = ((short?)(0));
			this.TA_Regroup = null;
			this.TA_Assujet = ((decimal?)(0));
			this.TA_GrilleBase = null;
			this.TA_GrilleTaxe = null;
			this.TA_EdiCode = null;
			this.cbCreateur = null;
			// cbModification is the only date column here, and it gets the SqlSmallDateTime
			// minimum instead of null.
			this.cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion
	}
}
