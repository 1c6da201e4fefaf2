using System;
using System.Data.Common;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	/// <summary>
	/// The F_MODELER object.
	/// </summary>
	/// <remarks>
	/// This is an object representation of the F_MODELER database table/view.
	/// </remarks>
	internal class F_MODELER : SageObjectV1
	{
		private int mr_no;
		private string mr_intitule;
		private string cbcreateur;
		private DateTime? cbmodification;



		/// <summary>
		/// Gets or sets the value of 'MR_No'.
		/// </summary>
		public int MR_No
		{
			get
			{
				return mr_no;
			}
			set
			{
				// The IsInitializing check lets Initialize re-assign a value equal to the current
				// one and still raise the notification, so every column is reported once during
				// setup.
				if( this.mr_no != value || this.IsInitializing )
				{
					this.mr_no = value;
					this.OnPropertyChanged( "MR_No" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'MR_Intitule'.
		/// </summary>
		public string MR_Intitule
		{
			get
			{
				return mr_intitule;
			}
			set
			{
				if( this.mr_intitule != value || this.IsInitializing )
				{
					this.mr_intitule = value;
					this.OnPropertyChanged( "MR_Intitule" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'cbCreateur'.
		/// </summary>
		public string cbCreateur
		{
			get
			{
				return cbcreateur;
			}
			set
			{
				if( this.cbcreateur != value || this.IsInitializing )
				{
					this.cbcreateur = value;
					this.OnPropertyChanged( "cbCreateur" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'cbModification'.
		/// </summary>
		public DateTime? cbModification
		{
			get
			{
				return cbmodification;
			}
			set
			{
				if( this.cbmodification != value || this.IsInitializing )
				{
					this.cbmodification = value;
					this.OnPropertyChanged( "cbModification" );
				}
			}
		}


		/// <summary>
		/// Set default values on this instance.
		/// </summary>
		public override void Initialize()
		{
			// Initialize assigns through the properties rather than the fields, so each default
			// goes through the setter and raises its change notification.
			MR_No = (int) 0;
			MR_Intitule = null;
			cbCreateur = null;
			// SqlSmallDateTime.MinValue is used here, not SqlDateTime.MinValue as in the sibling
			// records, so this default is the smalldatetime floor rather than the datetime floor.
			cbModification = (DateTime?) SqlSmallDateTime.MinValue;
		}

	}
}
