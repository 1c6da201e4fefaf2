using System;
using System.Xml.Serialization;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal.I8_01.Dto
{
	/// <summary>
	/// Article gamme
	/// </summary>
	[Serializable]
	internal class F_ARTGAMME : Veldevo.SageFramework.Dal.Common.SageObjectV1
	{
		#region auto-generated
		/// <summary>
		/// Same change-reporting pattern as the supplier record: a setter reports only a new value,
		/// or any value while IsInitializing is set.
		/// </summary>
		private string ar_ref;
		private int? ag_no;
		private string eg_enumere;
		private short? ag_type;
		private string cbcreateur;
		private DateTime? cbmodification;

		/// <summary>
		/// Article
		/// </summary>
		public string AR_Ref
		{
			get { return ar_ref; }
			set
			{
				if (ar_ref != value || IsInitializing)
				{
					ar_ref = value;
					this.OnPropertyChanged("AR_Ref");
				}
			}
		}

		/// <summary>
		/// Numéro gamme
		/// </summary>
		public int? AG_No
		{
			get { return ag_no; }
			set
			{
				if (ag_no != value || IsInitializing)
				{
					ag_no = value;
					this.OnPropertyChanged("AG_No");
				}
			}
		}

		/// <summary>
		/// Numérotation libre
		/// </summary>
		public string EG_Enumere
		{
			get { return eg_enumere; }
			set
			{
				if (eg_enumere != value || IsInitializing)
				{
					eg_enumere = value;
					this.OnPropertyChanged("EG_Enumere");
				}
			}
		}

		/// <summary>
		/// Type de gamme
		/// </summary>
		public short? AG_Type
		{
			get { return ag_type; }
			set
			{
				if (ag_type != value || IsInitializing)
				{
					ag_type = value;
					this.OnPropertyChanged("AG_Type");
				}
			}
		}

		/// <summary>
		/// Utilisateur créateur
		/// </summary>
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

		/// <summary>
		/// Horodatage de création ou de modification
		/// </summary>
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

		#region Method

		/// <summary>
		/// Initialise les propriétés de l'objet avec des valeurs par défaut
		/// </summary>
		public override void Initialize()
		{
			// Sets every field through its property so each one reports a change during
			// initialization; the article key starts empty, the free numbering starts null, and
			// the numeric fields start at 0.
			AR_Ref = string.Empty;
			AG_No = 0;
			EG_Enumere = null;
			AG_Type = 0;
			cbCreateur = null;
			// A fixed minimum date instead of null, matching the other records in this catalogue.
			cbModification = SqlSmallDateTime.MinValue;
		}
		#endregion

	}
}
