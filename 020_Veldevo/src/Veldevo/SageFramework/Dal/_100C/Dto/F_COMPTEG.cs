/*
 * Holds twenty-three column values (seven strings, fourteen nullable 16-bit integers and two
 * nullable dates) as change-notifying properties on a SageObjectV1 subclass. Each property is
 * backed by a private field declared at the end of the class. Its setter writes that field and
 * calls the inherited OnPropertyChanged with the property's own name, but only when the value
 * differs or the inherited IsInitializing flag is set. Initialize resets every property to a fixed
 * default through those same setters, so the reset also goes through the notification path.
 */
using System;
using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class F_COMPTEG : SageObjectV1
	{
		public string CG_Num {
			get => cg_num;
			set {
				// The IsInitializing check forces the write and the notification even when nothing
				// changes. Outside that mode, setting CG_Num to the string it already holds raises
				// nothing, while a different string, compared by value, is stored and announced.
				if (this.cg_num != value ||this.IsInitializing) {
					this.cg_num = value;
					OnPropertyChanged("CG_Num");
				}
			}
		}
		public System.Int16? CG_Type {
			get => cg_type;
			set {
				// Comparing two Int16? values is lifted: null against 0 counts as a change, so the
				// first set to 0 on a fresh object notifies. Setting 0 over 0 does not notify
				// unless IsInitializing is set.
				if (this.cg_type != value ||this.IsInitializing) {
					this.cg_type = value;
					OnPropertyChanged("CG_Type");
				}
			}
		}
		public string CG_Intitule {
			get => cg_intitule;
			set {
				if (this.cg_intitule != value ||this.IsInitializing) {
					this.cg_intitule = value;
					OnPropertyChanged("CG_Intitule");
				}
			}
		}
		public string CG_Classement {
			get => cg_classement;
			set {
				if (this.cg_classement != value ||this.IsInitializing) {
					this.cg_classement = value;
					OnPropertyChanged("CG_Classement");
				}
			}
		}
		public System.Int16? N_Nature {
			get => n_nature;
			set {
				if (this.n_nature != value ||this.IsInitializing) {
					this.n_nature = value;
					OnPropertyChanged("N_Nature");
				}
			}
		}
		public System.Int16? CG_Report {
			get => cg_report;
			set {
				if (this.cg_report != value ||this.IsInitializing) {
					this.cg_report = value;
					OnPropertyChanged("CG_Report");
				}
			}
		}
		public string CR_Num {
			get => cr_num;
			set {
				if (this.cr_num != value ||this.IsInitializing) {
					this.cr_num = value;
					OnPropertyChanged("CR_Num");
				}
			}
		}
		public string CG_Raccourci {
			get => cg_raccourci;
			set {
				if (this.cg_raccourci != value ||this.IsInitializing) {
					this.cg_raccourci = value;
					OnPropertyChanged("CG_Raccourci");
				}
			}
		}
		public System.Int16? CG_Saut {
			get => cg_saut;
			set {
				if (this.cg_saut != value ||this.IsInitializing) {
					this.cg_saut = value;
					OnPropertyChanged("CG_Saut");
				}
			}
		}
		public System.Int16? CG_Regroup {
			get => cg_regroup;
			set {
				if (this.cg_regroup != value ||this.IsInitializing) {
					this.cg_regroup = value;
					OnPropertyChanged("CG_Regroup");
				}
			}
		}
		public System.Int16? CG_Analytique {
			get => cg_analytique;
			set {
				if (this.cg_analytique != value ||this.IsInitializing) {
					this.cg_analytique = value;
					OnPropertyChanged("CG_Analytique");
				}
			}
		}
		public System.Int16? CG_Echeance {
			get => cg_echeance;
			set {
				if (this.cg_echeance != value ||this.IsInitializing) {
					this.cg_echeance = value;
					OnPropertyChanged("CG_Echeance");
				}
			}
		}
		public System.Int16? CG_Quantite {
			get => cg_quantite;
			set {
				if (this.cg_quantite != value ||this.IsInitializing) {
					this.cg_quantite = value;
					OnPropertyChanged("CG_Quantite");
				}
			}
		}
		public System.Int16? CG_Lettrage {
			get => cg_lettrage;
			set {
				if (this.cg_lettrage != value ||this.IsInitializing) {
					this.cg_lettrage = value;
					OnPropertyChanged("CG_Lettrage");
				}
			}
		}
		public System.Int16? CG_Tiers {
			get => cg_tiers;
			set {
				if (this.cg_tiers != value ||this.IsInitializing) {
					this.cg_tiers = value;
					OnPropertyChanged("CG_Tiers");
				}
			}
		}
		public System.Nullable<System.DateTime> CG_DateCreate {
			get => cg_datecreate;
			set {
				// DateTime? compares the same way: null against any date is a change, and two
				// identical instants are not.
				if (this.cg_datecreate != value ||this.IsInitializing) {
					this.cg_datecreate = value;
					OnPropertyChanged("CG_DateCreate");
				}
			}
		}
		public System.Int16? CG_Devise {
			get => cg_devise;
			set {
				if (this.cg_devise != value ||this.IsInitializing) {
					this.cg_devise = value;
					OnPropertyChanged("CG_Devise");
				}
			}
		}
		public System.Int16? N_Devise {
			get => n_devise;
			set {
				if (this.n_devise != value ||this.IsInitializing) {
					this.n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		public string TA_Code {
			get => ta_code;
			set {
				if (this.ta_code != value ||this.IsInitializing) {
					this.ta_code = value;
					OnPropertyChanged("TA_Code");
				}
			}
		}
		public System.Int16? CG_Sommeil {
			get => cg_sommeil;
			set {
				if (this.cg_sommeil != value ||this.IsInitializing) {
					this.cg_sommeil = value;
					OnPropertyChanged("CG_Sommeil");
				}
			}
		}
		public System.Int16? CG_ReportAnal {
			get => cg_reportanal;
			set {
				if (this.cg_reportanal != value ||this.IsInitializing) {
					this.cg_reportanal = value;
					OnPropertyChanged("CG_ReportAnal");
				}
			}
		}
		public string cbCreateur {
			get => cbcreateur;
			set {
				if (this.cbcreateur != value ||this.IsInitializing) {
					this.cbcreateur = value;
					// The name passed here keeps the property's lowercase first letter, so a
					// listener matching on names must use "cbCreateur"; the same holds for
					// "cbModification" below.
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		public System.Nullable<System.DateTime> cbModification {
			get => cbmodification;
			set {
				if (this.cbmodification != value ||this.IsInitializing) {
					this.cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		
		/// <summary>
		/// Calls the setters one by one in declaration order, so OnPropertyChanged fires once for
		/// each property whose value changes, or for every property when IsInitializing is set.
		/// </summary>
		public override void Initialize()
		{
								// CG_Num is the only string reset to an empty string; the other
								// six strings become null. All fourteen Int16? properties start at
								// 0 rather than null. The two dates take different minimums,
								// SqlDateTime.MinValue for CG_DateCreate and
								// SqlSmallDateTime.MinValue for cbModification, so a test for the
								// default value must compare each date with its own constant.
								CG_Num = string.Empty; CG_Type = ((System.Int16)0); CG_Intitule = null; CG_Classement = null; N_Nature = ((System.Int16)0); CG_Report = ((System.Int16)0); CR_Num = null; CG_Raccourci = null; CG_Saut = ((System.Int16)0); CG_Regroup = ((System.Int16)0); CG_Analytique = ((System.Int16)0); CG_Echeance = ((System.Int16)0); CG_Quantite = ((System.Int16)0); CG_Lettrage = ((System.Int16)0); CG_Tiers = ((System.Int16)0); CG_DateCreate = new System.Nullable<System.DateTime>(SqlDateTime.MinValue); CG_Devise = ((System.Int16)0); N_Devise = ((System.Int16)0); TA_Code = null; CG_Sommeil = ((System.Int16)0); CG_ReportAnal = ((System.Int16)0); cbCreateur = null; cbModification = new System.Nullable<System.DateTime>(SqlSmallDateTime.MinValue); 
		}
/// <summary>
/// These fields stay null until the setters write them. The getters return them as they are.
/// </summary>
private string cg_num;
private System.Int16? cg_type;
private string cg_intitule;
private string cg_classement;
private System.Int16? n_nature;
private System.Int16? cg_report;
private string cr_num;
private string cg_raccourci;
private System.Int16? cg_saut;
private System.Int16? cg_regroup;
private System.Int16? cg_analytique;
private System.Int16? cg_echeance;
private System.Int16? cg_quantite;
private System.Int16? cg_lettrage;
private System.Int16? cg_tiers;
private System.Nullable<System.DateTime> cg_datecreate;
private System.Int16? cg_devise;
private System.Int16? n_devise;
private string ta_code;
private System.Int16? cg_sommeil;
private System.Int16? cg_reportanal;
private string cbcreateur;
private System.Nullable<System.DateTime> cbmodification;
	}
}
