using System;
using System.Data.Common;

using Veldevo.SageFramework.Dal.Common;

namespace Veldevo.SageFramework.Dal._100C.Dto
{
	/// <summary>
	/// The F_NOMENCLAT object.
	/// </summary>
	/// <remarks>
	/// This is an object representation of the F_NOMENCLAT database table/view.
	/// </remarks>
	internal class F_NOMENCLAT : SageObjectV1
	{
		/// <summary>
		/// Every column except the text ones is nullable, so a database NULL can be held as null
		/// instead of being forced to zero.
		/// </summary>
		private string ar_ref;
		private string no_refdet;
		private decimal? no_qte;
		private int? ag_no1;
		private int? ag_no2;
		private short? no_type;
		private decimal? no_repartition;
		private string no_operation;
		private string no_commentaire;
		private int? de_no;
		private short? no_ordre;
		private int? ag_no1comp;
		private int? ag_no2comp;
		private short? no_soustraitance;
		private string cbcreateur;
		private DateTime? cbmodification;
		

		
		/// <summary>
		/// Gets or sets the value of 'AR_Ref'.
		/// </summary>
		public string AR_Ref
		{
			get
			{
				return ar_ref;
			}
			set
			{
				// String comparison with != is by value, so assigning an equal string raises no
				// notification unless IsInitializing is set.
				if( this.ar_ref != value || this.IsInitializing )
				{
					this.ar_ref = value;
					this.OnPropertyChanged( "AR_Ref" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_RefDet'.
		/// </summary>
		public string NO_RefDet
		{
			get
			{
				return no_refdet;
			}
			set
			{
				if( this.no_refdet != value || this.IsInitializing )
				{
					this.no_refdet = value;
					this.OnPropertyChanged( "NO_RefDet" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_Qte'.
		/// </summary>
		public decimal? NO_Qte
		{
			get
			{
				return no_qte;
			}
			set
			{
				// Nullable comparison treats null and zero as different, so setting NO_Qte from
				// null to 0 raises a notification, while 0 to 0 does not.
				if( this.no_qte != value || this.IsInitializing )
				{
					this.no_qte = value;
					this.OnPropertyChanged( "NO_Qte" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'AG_No1'.
		/// </summary>
		public int? AG_No1
		{
			get
			{
				return ag_no1;
			}
			set
			{
				if( this.ag_no1 != value || this.IsInitializing )
				{
					this.ag_no1 = value;
					this.OnPropertyChanged( "AG_No1" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'AG_No2'.
		/// </summary>
		public int? AG_No2
		{
			get
			{
				return ag_no2;
			}
			set
			{
				if( this.ag_no2 != value || this.IsInitializing )
				{
					this.ag_no2 = value;
					this.OnPropertyChanged( "AG_No2" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_Type'.
		/// </summary>
		public short? NO_Type
		{
			get
			{
				return no_type;
			}
			set
			{
				if( this.no_type != value || this.IsInitializing )
				{
					this.no_type = value;
					this.OnPropertyChanged( "NO_Type" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_Repartition'.
		/// </summary>
		public decimal? NO_Repartition
		{
			get
			{
				return no_repartition;
			}
			set
			{
				if( this.no_repartition != value || this.IsInitializing )
				{
					this.no_repartition = value;
					this.OnPropertyChanged( "NO_Repartition" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_Operation'.
		/// </summary>
		public string NO_Operation
		{
			get
			{
				return no_operation;
			}
			set
			{
				if( this.no_operation != value || this.IsInitializing )
				{
					this.no_operation = value;
					this.OnPropertyChanged( "NO_Operation" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_Commentaire'.
		/// </summary>
		public string NO_Commentaire
		{
			get
			{
				return no_commentaire;
			}
			set
			{
				if( this.no_commentaire != value || this.IsInitializing )
				{
					this.no_commentaire = value;
					this.OnPropertyChanged( "NO_Commentaire" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'DE_No'.
		/// </summary>
		public int? DE_No
		{
			get
			{
				return de_no;
			}
			set
			{
				if( this.de_no != value || this.IsInitializing )
				{
					this.de_no = value;
					this.OnPropertyChanged( "DE_No" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_Ordre'.
		/// </summary>
		public short? NO_Ordre
		{
			get
			{
				return no_ordre;
			}
			set
			{
				if( this.no_ordre != value || this.IsInitializing )
				{
					this.no_ordre = value;
					this.OnPropertyChanged( "NO_Ordre" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'AG_No1Comp'.
		/// </summary>
		public int? AG_No1Comp
		{
			get
			{
				return ag_no1comp;
			}
			set
			{
				if( this.ag_no1comp != value || this.IsInitializing )
				{
					this.ag_no1comp = value;
					this.OnPropertyChanged( "AG_No1Comp" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'AG_No2Comp'.
		/// </summary>
		public int? AG_No2Comp
		{
			get
			{
				return ag_no2comp;
			}
			set
			{
				if( this.ag_no2comp != value || this.IsInitializing )
				{
					this.ag_no2comp = value;
					this.OnPropertyChanged( "AG_No2Comp" );
				}
			}
		}


		/// <summary>
		/// Gets or sets the value of 'NO_SousTraitance'.
		/// </summary>
		public short? NO_SousTraitance
		{
			get
			{
				return no_soustraitance;
			}
			set
			{
				if( this.no_soustraitance != value || this.IsInitializing )
				{
					this.no_soustraitance = value;
					this.OnPropertyChanged( "NO_SousTraitance" );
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
			// The minimum is taken once into a local and assigned at the end; the cast to a
			// non-nullable DateTime means cbModification never starts as null here.
			DateTime dataAct = (DateTime) SqlDateTime.MinValue;
			// Both reference columns default to an empty string rather than null, unlike
			// NO_Operation, NO_Commentaire and cbCreateur, which stay null.
			AR_Ref = string.Empty;
			NO_RefDet = string.Empty;
			// Quantity and repartition start at 0 rather than null, so a fresh line reads as zero
			// quantity and zero share until filled in.
			NO_Qte = (decimal?) 0;
			AG_No1 = (int?) 0;
			AG_No2 = (int?) 0;
			NO_Type = (short?) 0;
			// The literal 0.0 is a double and is converted to decimal by the explicit cast; the
			// stored value is decimal zero.
			NO_Repartition = (decimal?) 0.0;
			NO_Operation = null;
			NO_Commentaire = null;
			// DE_No and the AG_* columns default to 0, not null, so a new line carries 0 in each
			// of these columns until set.
			DE_No = (int?) 0;
			NO_Ordre = (short?) 0;
			AG_No1Comp = (int?) 0;
			AG_No2Comp = (int?) 0;
			NO_SousTraitance = (short?) 0;
			cbCreateur = null;
			// Unlike F_MODELER and F_PROTECTIONCIAL, this record uses the SqlDateTime floor for
			// cbModification, not the SqlSmallDateTime one.
			cbModification = dataAct;
		}
	}
}
