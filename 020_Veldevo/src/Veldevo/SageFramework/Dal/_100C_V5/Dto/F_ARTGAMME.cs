/*
 * Stores eight column values behind change-tracked properties on SageObjectV1. Each setter writes
 * its field and calls OnPropertyChanged with the property's name only when the new value differs
 * from the stored one or IsInitializing is true. Initialize restores the defaults through the same
 * setters, so a reset obeys that rule too.
 */
using Veldevo.SageFramework.Dal.Common;
using System;
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_ARTGAMME : SageObjectV1
	{
		private string ar_ref;

		private int? ag_no;

		private string eg_enumere;

		private short? ag_type;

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
				if ((ar_ref != value || IsInitializing))
				{
					ar_ref = value;
					OnPropertyChanged("AR_Ref");
				}
			}
		}

		public int? AG_No
		{
			get
			{
				return ag_no;
			}
			set
			{
				// Lifted int? != makes null and 0 differ; AG_No starts at 0 after Initialize, so
				// assigning null to it later notifies.
				if (ag_no != value || IsInitializing)
				{
					ag_no = value;
					OnPropertyChanged("AG_No");
				}
			}
		}

		public string EG_Enumere
		{
			get
			{
				return eg_enumere;
			}
			set
			{
				if ((eg_enumere != value || IsInitializing))
				{
					eg_enumere = value;
					OnPropertyChanged("EG_Enumere");
				}
			}
		}

		public short? AG_Type
		{
			get
			{
				return ag_type;
			}
			set
			{
				int? nullable;
				int? nullable2;
				int? nullable5;
				int? nullable3;
				if (ag_type.HasValue)
				{
					short valueOrDefault = ag_type.GetValueOrDefault();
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
				// Both short? values are widened to int? and count as unchanged only when the
				// defaults and the presence both match, so stored 1 and new 1 does nothing outside
				// initialization.
				if (!((nullable2.GetValueOrDefault() == nullable5.GetValueOrDefault()) & (nullable2.HasValue == nullable5.HasValue)) || IsInitializing)
				{
					ag_type = value;
					OnPropertyChanged("AG_Type");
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
				// Two null dates are equal, a null and a present date differ, and present dates
				// compare by ticks, ignoring Kind.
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
				// Guid? values match only when both are null, or both hold the same Guid.
				if (!(guid.HasValue == guid2.HasValue && (!guid.HasValue || guid.GetValueOrDefault() == guid2.GetValueOrDefault())) || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			// AR_Ref resets to empty text and EG_Enumere to null, so the two strings start in
			// different states, while AG_No and AG_Type start at 0.
			AR_Ref = string.Empty;
			AG_No = 0;
			EG_Enumere = null;
			AG_Type = 0;
			cbCreateur = null;
			// Both audit dates start at SqlDateTime.MinValue rather than null, and cbCreationUser
			// stays null.
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
