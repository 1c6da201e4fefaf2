/*
 * Holds one F_TAXE record as a SageObject with nineteen backing fields. Each field is read and
 * written through a property whose setter stores the value and calls OnPropertyChanged with that
 * property's name. It does so only when the value differs or the inherited IsInitializing flag is
 * set. Initialize writes a default into every property through those setters, so a reset raises
 * the same notifications as ordinary edits. Defaults differ by field: numbers start at 0 rather
 * than null, dates at SqlDateTime.MinValue, CG_Num and TA_Code as empty strings, and the other
 * text fields and cbCreationUser as null.
 */
namespace SageFramework2.Dal._100C_V5
{
	using System;
	using SageFramework2.Dal.Attributes;
	using SageFramework2.Dal.Commons;
	using Veldevo.SageFramework.Dal.Common;


	/// <summary>
	/// Représente l'objet métier F_TAXE
	/// </summary>
	internal class F_TAXE : SageObject
	{
		#region Champs privés

		private string ta_intitule;

		private System.Nullable<short> ta_ttaux;

		/// <summary>
		/// Decimal comparison in the setter is by numeric value, so after 0.5m has been stored,
		/// writing 0.50m counts as equal and raises nothing.
		/// </summary>
		private System.Nullable<decimal> ta_taux;

		private System.Nullable<short> ta_type;

		/// <summary>
		/// Starts as string.Empty after Initialize, not null, so a later assignment of null is seen
		/// as a change and notifies.
		/// </summary>
		private string cg_num;

		/// <summary>
		/// The only non-nullable number in this class: it can never be cleared to null and resets
		/// to 0.
		/// </summary>
		private int ta_no;

		private string ta_code;

		private System.Nullable<short> ta_np;

		private System.Nullable<short> ta_sens;

		private System.Nullable<short> ta_provenance;

		private string ta_regroup;

		private System.Nullable<decimal> ta_assujet;

		private string ta_grillebase;

		private string ta_grilletaxe;

		private string ta_edicode;

		private string cbcreateur;

		private System.Nullable<DateTime> cbmodification;

		private System.Nullable<DateTime> cbcreation;

		private System.Nullable<Guid> cbcreationuser;

		#endregion

		public string TA_Intitule
		{
			get { return this.ta_intitule; }
			set
			{
				if (this.ta_intitule != value || this.IsInitializing)
				{
					this.ta_intitule = value;
					OnPropertyChanged("TA_Intitule");
				}
			}
		}

		public System.Nullable<short> TA_TTaux
		{
			get { return this.ta_ttaux; }
			set
			{
				// Lifted comparison: after Initialize the field holds 0, so setting 0 again is
				// silent outside initialization, while setting null is a change.
				if (this.ta_ttaux != value || this.IsInitializing)
				{
					this.ta_ttaux = value;
					OnPropertyChanged("TA_TTaux");
				}
			}
		}

		public System.Nullable<decimal> TA_Taux
		{
			get { return this.ta_taux; }
			set
			{
				if (this.ta_taux != value || this.IsInitializing)
				{
					this.ta_taux = value;
					OnPropertyChanged("TA_Taux");
				}
			}
		}

		public System.Nullable<short> TA_Type
		{
			get { return this.ta_type; }
			set
			{
				if (this.ta_type != value || this.IsInitializing)
				{
					this.ta_type = value;
					OnPropertyChanged("TA_Type");
				}
			}
		}

		public string CG_Num
		{
			get { return this.cg_num; }
			set
			{
				// Because the default here is string.Empty, this test tells empty from null: "" !=
				// null is true, so clearing to null notifies.
				if (this.cg_num != value || this.IsInitializing)
				{
					this.cg_num = value;
					OnPropertyChanged("CG_Num");
				}
			}
		}

		public int TA_No
		{
			get { return this.ta_no; }
			set
			{
				if (this.ta_no != value || this.IsInitializing)
				{
					this.ta_no = value;
					OnPropertyChanged("TA_No");
				}
			}
		}

		public string TA_Code
		{
			get { return this.ta_code; }
			set
			{
				if (this.ta_code != value || this.IsInitializing)
				{
					this.ta_code = value;
					OnPropertyChanged("TA_Code");
				}
			}
		}

		public System.Nullable<short> TA_NP
		{
			get { return this.ta_np; }
			set
			{
				if (this.ta_np != value || this.IsInitializing)
				{
					this.ta_np = value;
					OnPropertyChanged("TA_NP");
				}
			}
		}

		public System.Nullable<short> TA_Sens
		{
			get { return this.ta_sens; }
			set
			{
				if (this.ta_sens != value || this.IsInitializing)
				{
					this.ta_sens = value;
					OnPropertyChanged("TA_Sens");
				}
			}
		}

		public System.Nullable<short> TA_Provenance
		{
			get { return this.ta_provenance; }
			set
			{
				if (this.ta_provenance != value || this.IsInitializing)
				{
					this.ta_provenance = value;
					OnPropertyChanged("TA_Provenance");
				}
			}
		}

		public string TA_Regroup
		{
			get { return this.ta_regroup; }
			set
			{
				if (this.ta_regroup != value || this.IsInitializing)
				{
					this.ta_regroup = value;
					OnPropertyChanged("TA_Regroup");
				}
			}
		}

		public System.Nullable<decimal> TA_Assujet
		{
			get { return this.ta_assujet; }
			set
			{
				if (this.ta_assujet != value || this.IsInitializing)
				{
					this.ta_assujet = value;
					OnPropertyChanged("TA_Assujet");
				}
			}
		}

		public string TA_GrilleBase
		{
			get { return this.ta_grillebase; }
			set
			{
				if (this.ta_grillebase != value || this.IsInitializing)
				{
					this.ta_grillebase = value;
					OnPropertyChanged("TA_GrilleBase");
				}
			}
		}

		public string TA_GrilleTaxe
		{
			get { return this.ta_grilletaxe; }
			set
			{
				if (this.ta_grilletaxe != value || this.IsInitializing)
				{
					this.ta_grilletaxe = value;
					OnPropertyChanged("TA_GrilleTaxe");
				}
			}
		}

		public string TA_EdiCode
		{
			get { return this.ta_edicode; }
			set
			{
				if (this.ta_edicode != value || this.IsInitializing)
				{
					this.ta_edicode = value;
					OnPropertyChanged("TA_EdiCode");
				}
			}
		}

		public string cbCreateur
		{
			get { return this.cbcreateur; }
			set
			{
				if (this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		public System.Nullable<DateTime> cbModification
		{
			get { return this.cbmodification; }
			set
			{
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		public System.Nullable<DateTime> cbCreation
		{
			get { return this.cbcreation; }
			set
			{
				if (this.cbcreation != value || this.IsInitializing)
				{
					this.cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		public System.Nullable<Guid> cbCreationUser
		{
			get { return this.cbcreationuser; }
			set
			{
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					this.cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		#region Constructeur/Destructeur

		#region methodes

		/// <summary>
		/// Every line goes through a setter. While IsInitializing is set, all of them notify even
		/// where the value already matches; otherwise only fields whose value actually changes
		/// notify.
		/// </summary>
		public override void Initialize()
		{
			this.TA_Intitule = null;

			this.TA_TTaux = 0;

			this.TA_Taux = 0;

			this.TA_Type = 0;

			this.CG_Num = string.Empty;

			this.TA_No = 0;

			this.TA_Code = string.Empty;

			this.TA_NP = 0;

			this.TA_Sens = 0;

			this.TA_Provenance = 0;

			this.TA_Regroup = null;

			this.TA_Assujet = 0;

			this.TA_GrilleBase = null;

			this.TA_GrilleTaxe = null;

			this.TA_EdiCode = null;

			this.cbCreateur = null;

			// Both dates reset to SqlDateTime.MinValue rather than null, so a freshly reset record
			// never carries a null creation or modification date.
			this.cbModification = SqlDateTime.MinValue;

			this.cbCreation = SqlDateTime.MinValue;

			// Unlike the dates, the user identifier resets to null, so a reset record has no user
			// until one is assigned.
			this.cbCreationUser = null;
		}

		#endregion

		#endregion
	}
}
