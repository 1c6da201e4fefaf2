/*
 * Holds one row of the F_COMPTEG table. Each column has a private nullable field and a public
 * property of the same name. Every setter stores the new value and calls OnPropertyChanged with
 * the property's name, but only when the value differs from the stored one or IsInitializing is
 * true. Initialize, an override from SageObject, assigns a default to every column through these
 * setters, so its assignments go through the same notification path as any other change.
 */
using System;
using System.Data.SqlClient;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C_V5
{
	/// <summary>
	/// Objet métier représentant la table F_COMPTEG
	/// </summary>
	internal class F_COMPTEG : SageObject
	{
		#region Attributes

#pragma warning disable 0169
	/// <summary>
	/// Backing fields, one per column. Value types are nullable so that a column can hold no value;
	/// reference-typed columns are plain strings.
	/// </summary>
	private string				cg_num;
	private Int16?				cg_type;
	private string				cg_intitule;
	private string				cg_classement;
	private Int16?				n_nature;
	private Int16?				cg_report;
	private string				cr_num;
	private string				cg_raccourci;
	private Int16?				cg_saut;
	private Int16?				cg_regroup;
	private Int16?				cg_analytique;
	private Int16?				cg_echeance;
	private Int16?				cg_quantite;
	private Int16?				cg_lettrage;
	private Int16?				cg_tiers;
	private Int16?				cg_devise;
	private Int16?				n_devise;
	private string				ta_code;
	private Int16?				cg_sommeil;
	private Int16?				cg_reportanal;
	private string				cbcreateur;
	private DateTime?			cbmodification;
	private Int16?				cg_lettragesaisie;
	private DateTime?			cbcreation;
	private Guid?				cbcreationuser;
#pragma warning restore 169
		#endregion

		#region Properties

		#region CG_Num
		public string CG_Num
		{
			get
			{
				return cg_num;
			}
			set
			{
				// String != compares contents, not references, so setting an equal string raises
				// nothing. IsInitializing forces the store and notification even when the value is
				// unchanged.
				if(cg_num != value || IsInitializing)
				{
					cg_num = value;
					// The string passed here must match the property name exactly. Renaming the
					// property without updating this literal would notify under a stale name.
					OnPropertyChanged("CG_Num");
				}
			}
		}
		#endregion
		#region CG_Type
		public Int16? CG_Type
		{
			get
			{
				return cg_type;
			}
			set
			{
				// Comparing Int16? values treats null as different from any number. With 0 stored
				// and null assigned, the test is true and the event fires; with null stored and
				// null assigned, it is false unless IsInitializing is set.
				if(cg_type != value || IsInitializing)
				{
					cg_type = value;
					OnPropertyChanged("CG_Type");
				}
			}
		}
		#endregion
		#region CG_Intitule
		public string CG_Intitule
		{
			get
			{
				return cg_intitule;
			}
			set
			{
				// Same guard as CG_Num: a null and an empty string count as different values here,
				// so switching between them notifies.
				if(cg_intitule != value || IsInitializing)
				{
					cg_intitule = value;
					OnPropertyChanged("CG_Intitule");
				}
			}
		}
		#endregion
		#region CG_Classement
		public string CG_Classement
		{
			get
			{
				return cg_classement;
			}
			set
			{
				if(cg_classement != value || IsInitializing)
				{
					cg_classement = value;
					OnPropertyChanged("CG_Classement");
				}
			}
		}
		#endregion
		#region N_Nature
		public Int16? N_Nature
		{
			get
			{
				return n_nature;
			}
			set
			{
				if(n_nature != value || IsInitializing)
				{
					n_nature = value;
					// Property names beginning with N_ follow the same pattern as the CG_ ones;
					// only the notified name differs.
					OnPropertyChanged("N_Nature");
				}
			}
		}
		#endregion
		#region CG_Report
		public Int16? CG_Report
		{
			get
			{
				return cg_report;
			}
			set
			{
				if(cg_report != value || IsInitializing)
				{
					cg_report = value;
					OnPropertyChanged("CG_Report");
				}
			}
		}
		#endregion
		#region CR_Num
		public string CR_Num
		{
			get
			{
				return cr_num;
			}
			set
			{
				if(cr_num != value || IsInitializing)
				{
					cr_num = value;
					OnPropertyChanged("CR_Num");
				}
			}
		}
		#endregion
		#region CG_Raccourci
		public string CG_Raccourci
		{
			get
			{
				return cg_raccourci;
			}
			set
			{
				if(cg_raccourci != value || IsInitializing)
				{
					cg_raccourci = value;
					OnPropertyChanged("CG_Raccourci");
				}
			}
		}
		#endregion
		#region CG_Saut
		public Int16? CG_Saut
		{
			get
			{
				return cg_saut;
			}
			set
			{
				if(cg_saut != value || IsInitializing)
				{
					cg_saut = value;
					OnPropertyChanged("CG_Saut");
				}
			}
		}
		#endregion
		#region CG_Regroup
		public Int16? CG_Regroup
		{
			get
			{
				return cg_regroup;
			}
			set
			{
				if(cg_regroup != value || IsInitializing)
				{
					cg_regroup = value;
					OnPropertyChanged("CG_Regroup");
				}
			}
		}
		#endregion
		#region CG_Analytique
		public Int16? CG_Analytique
		{
			get
			{
				return cg_analytique;
			}
			set
			{
				if(cg_analytique != value || IsInitializing)
				{
					cg_analytique = value;
					OnPropertyChanged("CG_Analytique");
				}
			}
		}
		#endregion
		#region CG_Echeance
		public Int16? CG_Echeance
		{
			get
			{
				return cg_echeance;
			}
			set
			{
				if(cg_echeance != value || IsInitializing)
				{
					cg_echeance = value;
					OnPropertyChanged("CG_Echeance");
				}
			}
		}
		#endregion
		#region CG_Quantite
		public Int16? CG_Quantite
		{
			get
			{
				return cg_quantite;
			}
			set
			{
				if(cg_quantite != value || IsInitializing)
				{
					cg_quantite = value;
					OnPropertyChanged("CG_Quantite");
				}
			}
		}
		#endregion
		#region CG_Lettrage
		public Int16? CG_Lettrage
		{
			get
			{
				return cg_lettrage;
			}
			set
			{
				if(cg_lettrage != value || IsInitializing)
				{
					cg_lettrage = value;
					OnPropertyChanged("CG_Lettrage");
				}
			}
		}
		#endregion
		#region CG_Tiers
		public Int16? CG_Tiers
		{
			get
			{
				return cg_tiers;
			}
			set
			{
				if(cg_tiers != value || IsInitializing)
				{
					cg_tiers = value;
					OnPropertyChanged("CG_Tiers");
				}
			}
		}
		#endregion
		#region CG_Devise
		public Int16? CG_Devise
		{
			get
			{
				return cg_devise;
			}
			set
			{
				if(cg_devise != value || IsInitializing)
				{
					cg_devise = value;
					OnPropertyChanged("CG_Devise");
				}
			}
		}
		#endregion
		#region N_Devise
		public Int16? N_Devise
		{
			get
			{
				return n_devise;
			}
			set
			{
				if(n_devise != value || IsInitializing)
				{
					n_devise = value;
					OnPropertyChanged("N_Devise");
				}
			}
		}
		#endregion
		#region TA_Code
		public string TA_Code
		{
			get
			{
				return ta_code;
			}
			set
			{
				// TA_Code, like CR_Num, CG_Intitule, CG_Classement and CG_Raccourci, starts as
				// null after Initialize, not as an empty string.
				if(ta_code != value || IsInitializing)
				{
					ta_code = value;
					OnPropertyChanged("TA_Code");
				}
			}
		}
		#endregion
		#region CG_Sommeil
		public Int16? CG_Sommeil
		{
			get
			{
				return cg_sommeil;
			}
			set
			{
				if(cg_sommeil != value || IsInitializing)
				{
					cg_sommeil = value;
					OnPropertyChanged("CG_Sommeil");
				}
			}
		}
		#endregion
		#region CG_ReportAnal
		public Int16? CG_ReportAnal
		{
			get
			{
				return cg_reportanal;
			}
			set
			{
				if(cg_reportanal != value || IsInitializing)
				{
					cg_reportanal = value;
					OnPropertyChanged("CG_ReportAnal");
				}
			}
		}
		#endregion
		#region cbCreateur
		/// <summary>
		/// This property keeps the lowercase cb prefix of its column. The notified name uses the
		/// same casing, so listeners must match it exactly.
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				if(cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		#endregion
		#region cbModification
		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				// Two DateTime? values are equal only if both are null or both hold the same
				// value. Any change in the stored time therefore raises a notification.
				if(cbmodification != value || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}
		#endregion
		#region CG_LettrageSaisie
		public Int16? CG_LettrageSaisie
		{
			get
			{
				return cg_lettragesaisie;
			}
			set
			{
				if(cg_lettragesaisie != value || IsInitializing)
				{
					cg_lettragesaisie = value;
					OnPropertyChanged("CG_LettrageSaisie");
				}
			}
		}
		#endregion
		#region cbCreation
		public DateTime? cbCreation
		{
			get
			{
				return cbcreation;
			}
			set
			{
				if(cbcreation != value || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}
		#endregion
		#region cbCreationUser
		public Guid? cbCreationUser
		{
			get
			{
				return cbcreationuser;
			}
			set
			{
				// Guid? follows the same rule: null against any Guid counts as a change.
				if(cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}
		#endregion
		#endregion

		#region Metodhs
		/// <summary>
		///  Initialisation
		/// </summary>
		public override void Initialize()
		{
			#region Attributes
			// CG_Num is the only string reset to an empty string rather than null.
			CG_Num					    = string.Empty;
			// Numeric columns default to 0 rather than null. Because null != 0, calling Initialize
			// on a fresh object moves each one from null to 0 through its setter.
			CG_Type					    = 0;
			// Several text columns are reset to null, so they hold no value until assigned.
			CG_Intitule				    = null;
			CG_Classement				= null;
			N_Nature				    = 0;
			CG_Report				    = 0;
			CR_Num					    = null;
			CG_Raccourci				= null;
			CG_Saut					    = 0;
			CG_Regroup				    = 0;
			CG_Analytique				= 0;
			CG_Echeance				    = 0;
			CG_Quantite				    = 0;
			CG_Lettrage				    = 0;
			CG_Tiers				    = 0;
			CG_Devise				    = 0;
			N_Devise				    = 0;
			TA_Code					    = null;
			CG_Sommeil				    = 0;
			CG_ReportAnal				= 0;
			cbCreateur				    = null;
			// The default comes from the SqlDateTime class in Veldevo.SageFramework.Dal.Common,
			// written with its full name. It is not DateTime.MinValue.
			cbModification				= Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			CG_LettrageSaisie			= 0;
			// cbCreation is given the same SqlDateTime.MinValue default as cbModification.
			cbCreation				    = Veldevo.SageFramework.Dal.Common.SqlDateTime.MinValue;
			// cbCreationUser is the only Guid column, and it defaults to null.
			cbCreationUser				= null;
			#endregion
		}
		#endregion
	}
}
