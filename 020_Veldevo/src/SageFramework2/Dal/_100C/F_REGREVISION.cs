/*
 * Holds one row of the F_REGREVISION table as a SageObject whose properties each wrap a private
 * field and report changes through OnPropertyChanged. A setter stores the value and notifies only
 * when it differs from the current one or when IsInitializing is true. Initialize resets every
 * column through those setters, so a subscriber sees each default that differs from what was
 * stored.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
using SageFramework2.Dal.Commons;

namespace SageFramework2.Dal._100C
{
	/// <summary>
	/// Object representation for table F_REGREVISION
	/// </summary>
	internal class F_REGREVISION : SageObject
	{
		#region Fields

		/// <summary>
		/// EC_No is the only non-nullable column here, so it can never be cleared to null, and
		/// Initialize resets it to zero.
		/// </summary>
		private int ec_no;
		private DateTime? rr_debut;
		private DateTime? rr_fin;
		private string rr_reviseur;
		private string rr_commentaire;
		private string rr_controleur;
		private DateTime? rr_daterev;
		private DateTime? rr_datecont;
		private string cbcreateur;
		private DateTime? cbmodification;
		#endregion

		#region Properties

		public int EC_No
		{
			get { return ec_no; }
			set
			{
				if (ec_no != value || IsInitializing)
				{
					ec_no = value;
					this.OnPropertyChanged("EC_No");
				}
			}
		}

		public DateTime? RR_Debut
		{
			get { return rr_debut; }
			set
			{
				// The nullable DateTime comparison is lifted, so null against a date counts as a
				// change, while two nulls or two equal dates do not.
				if (rr_debut != value || IsInitializing)
				{
					rr_debut = value;
					this.OnPropertyChanged("RR_Debut");
				}
			}
		}

		public DateTime? RR_Fin
		{
			get { return rr_fin; }
			set
			{
				if (rr_fin != value || IsInitializing)
				{
					rr_fin = value;
					this.OnPropertyChanged("RR_Fin");
				}
			}
		}

		public string RR_Reviseur
		{
			get { return rr_reviseur; }
			set
			{
				if (rr_reviseur != value || IsInitializing)
				{
					rr_reviseur = value;
					this.OnPropertyChanged("RR_Reviseur");
				}
			}
		}

		public string RR_Commentaire
		{
			get { return rr_commentaire; }
			set
			{
				if (rr_commentaire != value || IsInitializing)
				{
					rr_commentaire = value;
					this.OnPropertyChanged("RR_Commentaire");
				}
			}
		}

		public string RR_Controleur
		{
			get { return rr_controleur; }
			set
			{
				if (rr_controleur != value || IsInitializing)
				{
					rr_controleur = value;
					this.OnPropertyChanged("RR_Controleur");
				}
			}
		}

		public DateTime? RR_DateRev
		{
			get { return rr_daterev; }
			set
			{
				if (rr_daterev != value || IsInitializing)
				{
					rr_daterev = value;
					this.OnPropertyChanged("RR_DateRev");
				}
			}
		}

		public DateTime? RR_DateCont
		{
			get { return rr_datecont; }
			set
			{
				if (rr_datecont != value || IsInitializing)
				{
					rr_datecont = value;
					this.OnPropertyChanged("RR_DateCont");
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
			this.EC_No = ((int)(0));
			// The four revision dates start at SqlDateTime.MinValue rather than null, while
			// cbModification below takes the minimum of SqlSmallDateTime, a different type.
			this.RR_Debut = SqlDateTime.MinValue;
			this.RR_Fin = SqlDateTime.MinValue;
			// Text columns start as null, so assigning an empty string afterwards counts as a
			// change and notifies.
			this.RR_Reviseur = null;
			this.RR_Commentaire = null;
			this.RR_Controleur = null;
			this.RR_DateRev = SqlDateTime.MinValue;
			this.RR_DateCont = SqlDateTime.MinValue;
			this.cbCreateur = null;
			this.cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion
	}
}
