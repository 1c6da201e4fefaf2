/*
 * Holds one record of a nullable integer key, a text value and four cb fields, each exposed
 * through a property of the same name. Every setter raises OnPropertyChanged with its own name
 * when the value changes, or unconditionally while the inherited IsInitializing flag is set.
 * Initialize overrides the base reset and assigns each property through those setters, so its
 * values pass the same change test.
 */
using System;
using Veldevo.SageFramework.Dal.Common;
namespace Veldevo.SageFramework.Dal._100C_V5.Dto
{
	internal class F_DOCLIGNETEXT : SageObjectV1
	{
		private int? dt_no;

		private string dt_text;

		private string cbcreateur;

		private DateTime? cbmodification;

		private DateTime? cbcreation;

		private Guid? cbcreationuser;

		public int? DT_No
		{
			get
			{
				return dt_no;
			}
			set
			{
				// Lifted int? comparison: null against 0 counts as a change, two nulls do not.
				if (dt_no != value || IsInitializing)
				{
					dt_no = value;
					OnPropertyChanged("DT_No");
				}
			}
		}

		public string DT_Text
		{
			get
			{
				return dt_text;
			}
			set
			{
				// Content comparison: null against "" counts as a change, two equal strings do
				// not.
				if (dt_text != value || IsInitializing)
				{
					dt_text = value;
					OnPropertyChanged("DT_Text");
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
				// Same expanded lifted test as the dates: a change when only one side has a value
				// or the two Guid values differ.
				if (((guid.HasValue != guid2.HasValue) ? true : (guid.HasValue ? (guid.GetValueOrDefault() != guid2.GetValueOrDefault()) : false)) || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}

		public override void Initialize()
		{
			// DT_No is reset to 0, not null, although the property accepts null.
			DT_No = 0;
			DT_Text = null;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
