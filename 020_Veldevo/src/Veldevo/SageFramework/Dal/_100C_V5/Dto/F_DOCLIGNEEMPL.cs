/*
 * Holds one record of two integer keys, two nullable decimal quantities and four cb fields, each
 * behind a property of the same name. Every setter compares the new value with the stored one,
 * stores it and raises OnPropertyChanged with the property's name only when they differ, or always
 * while the inherited IsInitializing flag is set. Initialize overrides the base reset and assigns
 * every property through those setters, so reset values pass the same change test.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	/// <summary>
	/// The private fields are read and written only through their matching properties, so the
	/// setters are the single place that raises change notices for them.
	/// </summary>
	internal class F_DOCLIGNEEMPL : SageObjectV1
	{
		private int dl_no;

		private int dp_no;

		private Decimal? dl_qte;

		private Decimal? dl_qteacontroler;

		private string cbcreateur;

		private DateTime? cbmodification;

		private DateTime? cbcreation;

		private Guid? cbcreationuser;

		public int DL_No
		{
			get
			{
				return dl_no;
			}
			set
			{
				// Plain int comparison: assigning 5 over a stored 5 is skipped unless
				// IsInitializing is set, so repeated identical writes raise no notice.
				if (dl_no != value || IsInitializing)
				{
					dl_no = value;
					OnPropertyChanged("DL_No");
				}
			}
		}

		public int DP_No
		{
			get
			{
				return dp_no;
			}
			set
			{
				if (dp_no != value || IsInitializing)
				{
					dp_no = value;
					OnPropertyChanged("DP_No");
				}
			}
		}

		public Decimal? DL_Qte
		{
			get
			{
				return dl_qte;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 0m with 0.00m is not a change and
				// raises no notice, while null against 0m is.
				if (dl_qte != value || IsInitializing)
				{
					dl_qte = value;
					OnPropertyChanged("DL_Qte");
				}
			}
		}

		public Decimal? DL_QteAControler
		{
			get
			{
				return dl_qteacontroler;
			}
			set
			{
				if (dl_qteacontroler != value || IsInitializing)
				{
					dl_qteacontroler = value;
					OnPropertyChanged("DL_QteAControler");
				}
			}
		}

		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				// String != compares contents, so an equal string from elsewhere is no change, but
				// null against an empty string is.
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}

		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				DateTime? dateTime = cbmodification;
				DateTime? dateTime2 = value;
				// Spelled-out lifted != test: a change when exactly one side has a value, or both
				// have values that differ; two nulls are equal.
				if (((dateTime.HasValue != dateTime2.HasValue) ? true : (dateTime.HasValue ? (dateTime.GetValueOrDefault() != dateTime2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbmodification = value;
					OnPropertyChanged("cbModification");
				}
			}
		}

		public DateTime? cbCreation
		{
			get
			{
				return cbcreation;
			}
			set
			{
				DateTime? dateTime = cbcreation;
				DateTime? dateTime2 = value;
				if (((dateTime.HasValue != dateTime2.HasValue) ? true : (dateTime.HasValue ? (dateTime.GetValueOrDefault() != dateTime2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}

		public Guid? cbCreationUser
		{
			get
			{
				return cbcreationuser;
			}
			set
			{
				Guid? guid = cbcreationuser;
				Guid? guid2 = value;
				if (((guid.HasValue != guid2.HasValue) ? true : (guid.HasValue ? (guid.GetValueOrDefault() != guid2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			// Because each reset goes through its setter, only values that actually differ raise
			// notices, unless IsInitializing is set.
			DL_No = 0;
			DP_No = 0;
			DL_Qte = 0m;
			DL_QteAControler = 0m;
			cbCreateur = null;
			// The date fields are reset from SqlDateTime.MinValue, while cbCreateur and
			// cbCreationUser are reset to null.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
