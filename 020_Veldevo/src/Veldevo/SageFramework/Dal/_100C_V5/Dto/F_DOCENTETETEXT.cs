/*
 * Keeps one record's number, text and record-keeping columns (creator, creation and modification
 * dates, creating user) in nullable fields. Each property setter stores a new value and calls
 * OnPropertyChanged with the property's name, but only when the value changed or while the
 * inherited IsInitializing flag is set; Initialize then resets every property through those
 * setters.
 */
using System;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C_V5.Dto {
	internal class F_DOCENTETETEXT : SageObjectV1 {
		#region Proprietes SQL

		#region ET_No

		private int? et_no;

		public int? ET_No
		{
			get { return et_no; }
			set
			{
				// Lifted comparison of int?: null and null are equal, while null against 0
				// differs, so a change from null to 0 notifies.
				if (et_no != value || IsInitializing)
				{
					et_no = value;
					OnPropertyChanged("ET_No");
				}
			}
		}
		#endregion
		#region ET_Text

		private string et_text;

		public string ET_Text
		{
			get { return et_text; }
			set
			{
				if (et_text != value || IsInitializing)
				{
					et_text = value;
					OnPropertyChanged("ET_Text");
				}
			}
		}
		#endregion
		#region cbCreateur

		private string cbcreateur;

		public string cbCreateur
		{
			get { return cbcreateur; }
			set
			{
				if (cbcreateur != value || IsInitializing)
				{
					cbcreateur = value;
					OnPropertyChanged("cbCreateur");
				}
			}
		}
		#endregion
		#region cbModification

		private DateTime? cbmodification;

		public DateTime? cbModification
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
		#region cbCreation

		private DateTime? cbcreation;

		public DateTime? cbCreation
		{
			get { return cbcreation; }
			set
			{
				if (cbcreation != value || IsInitializing)
				{
					cbcreation = value;
					OnPropertyChanged("cbCreation");
				}
			}
		}
		#endregion
		#region cbCreationUser

		private Guid? cbcreationuser;

		public Guid? cbCreationUser
		{
			get { return cbcreationuser; }
			set
			{
				if (cbcreationuser != value || IsInitializing)
				{
					cbcreationuser = value;
					OnPropertyChanged("cbCreationUser");
				}
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// After Initialize, ET_No holds 0 and both dates hold SqlDateTime.MinValue, so HasValue is
		/// true for them; ET_Text, cbCreateur and cbCreationUser stay null.
		/// </summary>
		public override void Initialize()
		{
			ET_No = 0;
			ET_Text = null;
			cbCreateur = null;
			cbModification = SqlDateTime.MinValue;
			cbCreation = SqlDateTime.MinValue;
			cbCreationUser = null;
		}
	}
}
