/*
 * Holds one record as a set of nullable fields, each exposed through a property whose setter
 * stores the value and calls OnPropertyChanged from SageObject with the property's own name. A
 * setter skips both steps when the new value equals the stored one, unless the inherited
 * IsInitializing flag is set. Initialize overrides the base method and resets every property
 * through these same setters: an empty string for CG_Num, null for the other strings, 0 for the
 * short fields and SqlSmallDateTime.MinValue for both dates.
 */
using System;
using SageFramework2.Dal.Commons;
using Veldevo.SageFramework.DataModel;

using Veldevo.SageFramework.Dal.Common;
namespace SageFramework2.Dal.I7_70
{
	/// <summary>
	/// Classe de persistance de l'objet CompteGeneral
	/// </summary>
	internal class F_COMPTEG:SageObject
	{
		#region Propriétés privées
        /// <summary>
        /// Backing fields start as null and only change through the property setters.
        /// </summary>
        private string cg_num;
        private Nullable<short> cg_type;
        private string cg_intitule;
        private string cg_classement;
        private Nullable<short> n_nature;
        private Nullable<short> cg_report;
        private string cr_num;
        private string cg_raccourci;
        private Nullable<short> cg_saut;
        private Nullable<short> cg_regroup;
        private Nullable<short> cg_analytique;
        private Nullable<short> cg_echeance;
        private Nullable<short> cg_quantite;
        private Nullable<short> cg_lettrage;
        private Nullable<short> cg_tiers;
        private Nullable<DateTime> cg_datecreate;
        private Nullable<short> cg_devise;
        private Nullable<short> n_devise;
        private string ta_code;
        private Nullable<short> cg_sommeil;
        private Nullable<short> cg_reportanal;
        private string cbcreateur;
        private Nullable<DateTime> cbmodification;
		#endregion
		#region Implémentation des Propriétés

		public string CG_Num
		{
			get { return cg_num; }
				set
				{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no notification; a null and an empty string count as different.
				if (cg_num != value || IsInitializing)
				{
						cg_num = value;
						OnPropertyChanged("CG_Num");
				}
				}
		}

		public Nullable<short> CG_Type
		{
			get { return cg_type; }
				set
				{
				// Nullable inequality is lifted: null against 0 is different and 0 against 0 is
				// equal. So the first assignment of 0 to a fresh object stores it and notifies,
				// while a second assignment of 0 does neither unless IsInitializing is set.
				if (cg_type != value || IsInitializing)
				{
						cg_type = value;
						// The name passed here must match the property name exactly, because it
						// identifies which property changed.
						OnPropertyChanged("CG_Type");
				}
				}
		}

		public string CG_Intitule
		{
			get { return cg_intitule; }
				set
				{
				if (cg_intitule != value || IsInitializing)
				{
						cg_intitule = value;
						OnPropertyChanged("CG_Intitule");
				}
				}
		}

		public string CG_Classement
		{
			get { return cg_classement; }
				set
				{
				if (cg_classement != value || IsInitializing)
				{
						cg_classement = value;
						OnPropertyChanged("CG_Classement");
				}
				}
		}

		public Nullable<short> N_Nature
		{
			get { return n_nature; }
				set
				{
				if (n_nature != value || IsInitializing)
				{
						n_nature = value;
						OnPropertyChanged("N_Nature");
				}
				}
		}

		public Nullable<short> CG_Report
		{
			get { return cg_report; }
				set
				{
				if (cg_report != value || IsInitializing)
				{
						cg_report = value;
						OnPropertyChanged("CG_Report");
				}
				}
		}

		public string CR_Num
		{
			get { return cr_num; }
				set
				{
				if (cr_num != value || IsInitializing)
				{
						cr_num = value;
						OnPropertyChanged("CR_Num");
				}
				}
		}

		public string CG_Raccourci
		{
			get { return cg_raccourci; }
				set
				{
				if (cg_raccourci != value || IsInitializing)
				{
						cg_raccourci = value;
						OnPropertyChanged("CG_Raccourci");
				}
				}
		}

		public Nullable<short> CG_Saut
		{
			get { return cg_saut; }
				set
				{
				if (cg_saut != value || IsInitializing)
				{
						cg_saut = value;
						OnPropertyChanged("CG_Saut");
				}
				}
		}

		public Nullable<short> CG_Regroup
		{
			get { return cg_regroup; }
				set
				{
				if (cg_regroup != value || IsInitializing)
				{
						cg_regroup = value;
						OnPropertyChanged("CG_Regroup");
				}
				}
		}

		public Nullable<short> CG_Analytique
		{
			get { return cg_analytique; }
				set
				{
				if (cg_analytique != value || IsInitializing)
				{
						cg_analytique = value;
						OnPropertyChanged("CG_Analytique");
				}
				}
		}

		public Nullable<short> CG_Echeance
		{
			get { return cg_echeance; }
				set
				{
				if (cg_echeance != value || IsInitializing)
				{
						cg_echeance = value;
						OnPropertyChanged("CG_Echeance");
				}
				}
		}

		public Nullable<short> CG_Quantite
		{
			get { return cg_quantite; }
				set
				{
				if (cg_quantite != value || IsInitializing)
				{
						cg_quantite = value;
						OnPropertyChanged("CG_Quantite");
				}
				}
		}

		public Nullable<short> CG_Lettrage
		{
			get { return cg_lettrage; }
				set
				{
				if (cg_lettrage != value || IsInitializing)
				{
						cg_lettrage = value;
						OnPropertyChanged("CG_Lettrage");
				}
				}
		}

		public Nullable<short> CG_Tiers
		{
			get { return cg_tiers; }
				set
				{
				if (cg_tiers != value || IsInitializing)
				{
						cg_tiers = value;
						OnPropertyChanged("CG_Tiers");
				}
				}
		}

		public Nullable<DateTime> CG_DateCreate
		{
			get { return cg_datecreate; }
				set
				{
				// Nullable DateTime values compare by their full value, so two dates differing
				// only in time count as different and trigger a notification.
				if (cg_datecreate != value || IsInitializing)
				{
						cg_datecreate = value;
						OnPropertyChanged("CG_DateCreate");
				}
				}
		}

		public Nullable<short> CG_Devise
		{
			get { return cg_devise; }
				set
				{
				if (cg_devise != value || IsInitializing)
				{
						cg_devise = value;
						OnPropertyChanged("CG_Devise");
				}
				}
		}

		public Nullable<short> N_Devise
		{
			get { return n_devise; }
				set
				{
				if (n_devise != value || IsInitializing)
				{
						n_devise = value;
						OnPropertyChanged("N_Devise");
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
						OnPropertyChanged("TA_Code");
				}
				}
		}

		public Nullable<short> CG_Sommeil
		{
			get { return cg_sommeil; }
				set
				{
				if (cg_sommeil != value || IsInitializing)
				{
						cg_sommeil = value;
						OnPropertyChanged("CG_Sommeil");
				}
				}
		}

		public Nullable<short> CG_ReportAnal
		{
			get { return cg_reportanal; }
				set
				{
				if (cg_reportanal != value || IsInitializing)
				{
						cg_reportanal = value;
						OnPropertyChanged("CG_ReportAnal");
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
						// The notification name keeps the lowercase prefix of the property itself,
						// unlike the other properties.
						OnPropertyChanged("cbCreateur");
				}
				}
		}

		public Nullable<DateTime> cbModification
		{
			get { return cbmodification; }
				set
				{
				if (cbmodification != value || IsInitializing)
				{
						cbmodification = value;
						OnPropertyChanged("cbModification");
				}
				}
		}
		#endregion
		#region Initialisation

		/// <summary>
		/// Each assignment goes through its setter rather than the field, so whether a notification
		/// fires depends on the current value and on IsInitializing at the time of the call.
		/// </summary>
		public override void Initialize()
		{
			// Only the key string is reset to empty rather than null; on a fresh object "" differs
			// from the null field, so this setter always stores and notifies there.
			CG_Num= string.Empty;
			// A fresh object holds null in this field, so writing 0 stores the value and notifies;
			// an object already holding 0 is left untouched.
			CG_Type= 0;
			// Assigning null to a field that is still null changes nothing and raises no
			// notification unless IsInitializing is set.
			CG_Intitule= null;
			CG_Classement= null;
			N_Nature= 0;
			CG_Report= 0;
			CR_Num= null;
			CG_Raccourci= null;
			CG_Saut= 0;
			CG_Regroup= 0;
			CG_Analytique= 0;
			CG_Echeance= 0;
			CG_Quantite= 0;
			CG_Lettrage= 0;
			CG_Tiers= 0;
			// The creation date starts at the MinValue of SqlSmallDateTime rather than null, so
			// after Initialize both date properties hold a value.
			CG_DateCreate= SqlSmallDateTime.MinValue;
			CG_Devise= 0;
			N_Devise= 0;
			TA_Code= null;
			CG_Sommeil= 0;
			CG_ReportAnal= 0;
			cbCreateur= null;
			// Reset the same way as the creation date, so a repeated Initialize on an unchanged
			// object raises no notification for either date unless IsInitializing is set.
			cbModification= SqlSmallDateTime.MinValue;

		}
		#endregion
	}
}
