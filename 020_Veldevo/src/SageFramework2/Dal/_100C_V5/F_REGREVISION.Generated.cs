/*
 * Holds one F_REGREVISION record as a SageObject with twelve backing fields. Each field is exposed
 * through a property whose setter stores the value and calls OnPropertyChanged with that
 * property's own name. A setter skips both steps when the new value equals the stored one, unless
 * the inherited IsInitializing flag is set; in that case it always stores and notifies. Initialize
 * writes a default into every property through these setters, so resetting a record follows the
 * same notification path as any other change.
 */
namespace SageFramework2.Dal._100C_V5
{
	using System;
	using SageFramework2.Dal.Attributes;
	using SageFramework2.Dal.Commons;
	using Veldevo.SageFramework.Dal.Common;


	/// <summary>
	/// Représente l'objet métier F_REGREVISION
	/// </summary>
	internal class F_REGREVISION : SageObject
	{
		#region Champs privés

		/// <summary>
		/// Plain int, so unlike the other fields it can never hold null; Initialize resets it to 0.
		/// </summary>
		private int ec_no;

		/// <summary>
		/// The setter's != on a nullable date is the lifted comparison: null against null counts as
		/// equal and raises nothing, while null against any date counts as a change.
		/// </summary>
		private System.Nullable<DateTime> rr_debut;

		private System.Nullable<DateTime> rr_fin;

		private string rr_reviseur;

		private string rr_commentaire;

		private string rr_controleur;

		private System.Nullable<DateTime> rr_daterev;

		private System.Nullable<DateTime> rr_datecont;

		private string cbcreateur;

		private System.Nullable<DateTime> cbmodification;

		private System.Nullable<DateTime> cbcreation;

		private System.Nullable<Guid> cbcreationuser;

		#endregion

		public int EC_No
		{
			get { return this.ec_no; }
			set
			{
				// Comparing before assigning keeps repeated writes of the same value silent. The
				// IsInitializing test overrides that, so writing 0 over 0 notifies only while
				// initializing.
				if (this.ec_no != value || this.IsInitializing)
				{
					this.ec_no = value;
					// This string is the only link between the notification and the property, so
					// it has to stay equal to the property name if the property is renamed.
					OnPropertyChanged("EC_No");
				}
			}
		}

		public System.Nullable<DateTime> RR_Debut
		{
			get { return this.rr_debut; }
			set
			{
				if (this.rr_debut != value || this.IsInitializing)
				{
					this.rr_debut = value;
					OnPropertyChanged("RR_Debut");
				}
			}
		}

		public System.Nullable<DateTime> RR_Fin
		{
			get { return this.rr_fin; }
			set
			{
				if (this.rr_fin != value || this.IsInitializing)
				{
					this.rr_fin = value;
					OnPropertyChanged("RR_Fin");
				}
			}
		}

		public string RR_Reviseur
		{
			get { return this.rr_reviseur; }
			set
			{
				// String != compares text, not references, so assigning an equal string built
				// elsewhere raises no notification.
				if (this.rr_reviseur != value || this.IsInitializing)
				{
					this.rr_reviseur = value;
					OnPropertyChanged("RR_Reviseur");
				}
			}
		}

		public string RR_Commentaire
		{
			get { return this.rr_commentaire; }
			set
			{
				if (this.rr_commentaire != value || this.IsInitializing)
				{
					this.rr_commentaire = value;
					OnPropertyChanged("RR_Commentaire");
				}
			}
		}

		public string RR_Controleur
		{
			get { return this.rr_controleur; }
			set
			{
				if (this.rr_controleur != value || this.IsInitializing)
				{
					this.rr_controleur = value;
					OnPropertyChanged("RR_Controleur");
				}
			}
		}

		public System.Nullable<DateTime> RR_DateRev
		{
			get { return this.rr_daterev; }
			set
			{
				if (this.rr_daterev != value || this.IsInitializing)
				{
					this.rr_daterev = value;
					OnPropertyChanged("RR_DateRev");
				}
			}
		}

		public System.Nullable<DateTime> RR_DateCont
		{
			get { return this.rr_datecont; }
			set
			{
				if (this.rr_datecont != value || this.IsInitializing)
				{
					this.rr_datecont = value;
					OnPropertyChanged("RR_DateCont");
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
		/// Resets the record: 0 for the number, SqlDateTime.MinValue for every date so none starts
		/// as null, and null for the text fields and cbCreationUser.
		/// </summary>
		public override void Initialize()
		{
			this.EC_No = 0;

			this.RR_Debut = SqlDateTime.MinValue;

			this.RR_Fin = SqlDateTime.MinValue;

			this.RR_Reviseur = null;

			this.RR_Commentaire = null;

			this.RR_Controleur = null;

			this.RR_DateRev = SqlDateTime.MinValue;

			this.RR_DateCont = SqlDateTime.MinValue;

			this.cbCreateur = null;

			this.cbModification = SqlDateTime.MinValue;

			this.cbCreation = SqlDateTime.MinValue;

			this.cbCreationUser = null;
		}

		#endregion

		#endregion
	}
}
