/*
 * Holds the columns of one row as nullable fields behind properties. Each setter stores the value
 * and calls OnPropertyChanged with the property's name, but only when the value differs from the
 * current one or IsInitializing is true. Initialize sets every property back to a default through
 * those same setters. Unless IsInitializing is set at that moment, it therefore notifies only for
 * properties whose value actually changes.
 */
using SageFramework2.Dal.Commons;
using System;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// Inherits IsInitializing, OnPropertyChanged and the Initialize override point from
	/// SageObject.
	/// </summary>
	internal class F_ARTENUMREF : SageObject
	{
		private string ar_ref;
		private int? ag_no1;
		private int? ag_no2;
		private string ae_ref;
		private decimal? ae_prixach;
		private string ae_codebarre;
		private decimal? ae_prixachnouv;
		private string ae_edicode;
		private short? ae_sommeil;
		private string cbcreateur;
		private DateTime? cbmodification;
		private DateTime? cbcreation;
		private Guid? cbcreationuser;

		public string AR_Ref {
			get { return this.ar_ref; }
			set {
				// String != compares contents, so assigning an equal string raises no
				// notification, and null against null also counts as equal. While IsInitializing
				// is true the value is written and notified even if unchanged. Each setter below
				// keeps the same rule.
				if (this.ar_ref != value || this.IsInitializing)
				{
					this.ar_ref = value;
					this.OnPropertyChanged("AR_Ref");
				}
			}
		}

		public int? AG_No1 {
			get { return this.ag_no1; }
			set {
				if (this.ag_no1 != value || this.IsInitializing)
				{
					this.ag_no1 = value;
					this.OnPropertyChanged("AG_No1");
				}
			}
		}

		public int? AG_No2 {
			get { return this.ag_no2; }
			set {
				if (this.ag_no2 != value || this.IsInitializing)
				{
					this.ag_no2 = value;
					this.OnPropertyChanged("AG_No2");
				}
			}
		}

		public string AE_Ref {
			get { return this.ae_ref; }
			set {
				if (this.ae_ref != value || this.IsInitializing)
				{
					this.ae_ref = value;
					this.OnPropertyChanged("AE_Ref");
				}
			}
		}

		public decimal? AE_PrixAch {
			get { return this.ae_prixach; }
			set {
				if (this.ae_prixach != value || this.IsInitializing)
				{
					this.ae_prixach = value;
					this.OnPropertyChanged("AE_PrixAch");
				}
			}
		}

		public string AE_CodeBarre {
			get { return this.ae_codebarre; }
			set {
				if (this.ae_codebarre != value || this.IsInitializing)
				{
					this.ae_codebarre = value;
					this.OnPropertyChanged("AE_CodeBarre");
				}
			}
		}

		public decimal? AE_PrixAchNouv {
			get { return this.ae_prixachnouv; }
			set {
				if (this.ae_prixachnouv != value || this.IsInitializing)
				{
					this.ae_prixachnouv = value;
					this.OnPropertyChanged("AE_PrixAchNouv");
				}
			}
		}

		public string AE_EdiCode {
			get { return this.ae_edicode; }
			set {
				if (this.ae_edicode != value || this.IsInitializing)
				{
					this.ae_edicode = value;
					this.OnPropertyChanged("AE_EdiCode");
				}
			}
		}

		public short? AE_Sommeil {
			get { return this.ae_sommeil; }
			set {
				// Both sides are lifted to int? before comparing, so null equals null while null
				// against 0 counts as a change; going from 0 to null notifies.
				if ((int?)this.ae_sommeil != (int?)value || this.IsInitializing)
				{
					this.ae_sommeil = value;
					this.OnPropertyChanged("AE_Sommeil");
				}
			}
		}

		public string cbCreateur {
			get { return this.cbcreateur; }
			set {
				if (this.cbcreateur != value || this.IsInitializing)
				{
					this.cbcreateur = value;
					this.OnPropertyChanged("cbCreateur");
				}
			}
		}

		public DateTime? cbModification {
			get { return this.cbmodification; }
			set {
				if (this.cbmodification != value || this.IsInitializing)
				{
					this.cbmodification = value;
					this.OnPropertyChanged("cbModification");
				}
			}
		}

		public DateTime? cbCreation {
			get { return this.cbcreation; }
			set {
				if (this.cbcreation != value || this.IsInitializing)
				{
					this.cbcreation = value;
					this.OnPropertyChanged("cbCreation");
				}
			}
		}

		public Guid? cbCreationUser {
			get { return this.cbcreationuser; }
			set {
				if (this.cbcreationuser != value || this.IsInitializing)
				{
					this.cbcreationuser = value;
					this.OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			// AR_Ref starts as an empty string rather than null, while the optional text columns
			// below start as null.
			AR_Ref = String.Empty;
			AG_No1 = 0;
			AG_No2 = 0;
			AE_Ref = null;
			// Numeric columns such as the two purchase prices start at 0, not null.
			AE_PrixAch = 0;
			AE_CodeBarre = null;
			AE_PrixAchNouv = 0;
			AE_EdiCode = null;
			AE_Sommeil = 0;
			cbCreateur = null;
			// Both timestamps start at the MinValue of the framework's own SqlDateTime type rather
			// than at null.
			cbModification = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			cbCreation = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// default(Guid?) is null, so no creation user is set.
			cbCreationUser = default(Guid?);
		}
	}
}
