/*
 * Keeps thirteen column values as private fields behind public properties built on SageObjectV1,
 * whose IsInitializing flag and OnPropertyChanged method every setter uses. A setter writes its
 * field and reports the property's name only when the incoming value differs from the stored one,
 * or unconditionally while IsInitializing is true. Initialize resets each property to a fixed
 * default through those same setters, so a reset follows the same notify-on-change rule.
 * Comparisons depend on the type: text by content, numbers by amount, and nullable values also by
 * presence.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_ARTENUMREF : SageObjectV1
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

		public string AR_Ref
		{
			get
			{
				return ar_ref;
			}
			set
			{
				// String inequality compares content, so replacing null with an empty string, or
				// the reverse, counts as a change and notifies.
				if ((ar_ref != value || IsInitializing))
				{
					ar_ref = value;
					OnPropertyChanged("AR_Ref");
				}
			}
		}

		public int? AG_No1
		{
			get
			{
				return ag_no1;
			}
			set
			{
				// The lifted != checks value and presence together, so null and 0
				// compare as different even though both default to 0.
				if (ag_no1 != value || IsInitializing)
				{
					ag_no1 = value;
					OnPropertyChanged("AG_No1");
				}
			}
		}

		public int? AG_No2
		{
			get
			{
				return ag_no2;
			}
			set
			{
				if (ag_no2 != value || IsInitializing)
				{
					ag_no2 = value;
					OnPropertyChanged("AG_No2");
				}
			}
		}

		public string AE_Ref
		{
			get
			{
				return ae_ref;
			}
			set
			{
				if ((ae_ref != value || IsInitializing))
				{
					ae_ref = value;
					OnPropertyChanged("AE_Ref");
				}
			}
		}

		public decimal? AE_PrixAch
		{
			get
			{
				return ae_prixach;
			}
			set
			{
				// Decimal equality compares amounts, not scale, so writing 12.50 over a stored
				// 12.5 counts as unchanged and raises nothing.
				if (ae_prixach != value || IsInitializing)
				{
					ae_prixach = value;
					OnPropertyChanged("AE_PrixAch");
				}
			}
		}

		public string AE_CodeBarre
		{
			get
			{
				return ae_codebarre;
			}
			set
			{
				if ((ae_codebarre != value || IsInitializing))
				{
					ae_codebarre = value;
					OnPropertyChanged("AE_CodeBarre");
				}
			}
		}

		public decimal? AE_PrixAchNouv
		{
			get
			{
				return ae_prixachnouv;
			}
			set
			{
				if (ae_prixachnouv != value || IsInitializing)
				{
					ae_prixachnouv = value;
					OnPropertyChanged("AE_PrixAchNouv");
				}
			}
		}

		public string AE_EdiCode
		{
			get
			{
				return ae_edicode;
			}
			set
			{
				if ((ae_edicode != value || IsInitializing))
				{
					ae_edicode = value;
					OnPropertyChanged("AE_EdiCode");
				}
			}
		}

		public short? AE_Sommeil
		{
			get
			{
				return ae_sommeil;
			}
			set
			{
				// The int? locals widen the stored and incoming short? values, and nullable3 only
				// carries null into whichever side has no value.
				int? nullable;
				int? nullable2;
				int? nullable5;
				int? nullable3;
				if (ae_sommeil.HasValue)
				{
					short valueOrDefault = ae_sommeil.GetValueOrDefault();
					nullable = valueOrDefault;
				}
				else
				{
					nullable3 = null;
					nullable = nullable3;
				}
				nullable2 = nullable;
				short? nullable4 = value;
				if (nullable4.HasValue)
				{
					short valueOrDefault = nullable4.GetValueOrDefault();
					nullable5 = valueOrDefault;
				}
				else
				{
					nullable3 = null;
					nullable5 = nullable3;
				}
				// A value counts as unchanged only when the defaults and the presence both match,
				// and the non-short-circuit & evaluates both halves. Trace: stored null and new 0
				// give 0 == 0 but false != true, so the field is written and AE_Sommeil is
				// reported.
				if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
				{
					ae_sommeil = value;
					OnPropertyChanged("AE_Sommeil");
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
				if ((cbcreateur != value || IsInitializing))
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
				// Nullable dates match when both are null, or both are present with equal DateTime
				// values; DateTime equality compares ticks only, so a value that differs just in
				// Kind counts as unchanged.
				if (!(dateTime.HasValue == dateTime2.HasValue && (!dateTime.HasValue || dateTime.GetValueOrDefault() == dateTime2.GetValueOrDefault())) || IsInitializing)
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
				if (!(dateTime.HasValue == dateTime2.HasValue && (!dateTime.HasValue || dateTime.GetValueOrDefault() == dateTime2.GetValueOrDefault())) || IsInitializing)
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
				if (!(guid.HasValue == guid2.HasValue && (!guid.HasValue || guid.GetValueOrDefault() == guid2.GetValueOrDefault())) || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			// The key starts as empty text while the other strings start as null, and the numeric
			// properties start at 0 rather than null, so HasValue is true for them after a reset.
			AR_Ref = string.Empty;
			AG_No1 = 0;
			AG_No2 = 0;
			AE_Ref = null;
			AE_PrixAch = 0m;
			AE_CodeBarre = null;
			AE_PrixAchNouv = 0m;
			AE_EdiCode = null;
			AE_Sommeil = 0;
			cbCreateur = null;
			// Both audit dates are set to SqlDateTime.MinValue instead of null, while the creating
			// user stays null.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
