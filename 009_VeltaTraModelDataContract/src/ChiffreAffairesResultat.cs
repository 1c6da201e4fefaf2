using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;


// ReSharper disable RedundantUsingDirective
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable MethodOverloadWithOptionalParameter
// ReSharper disable RedundantOverridenMember
// ReSharper disable GrammarMistakeInComment
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantOverridenMember
// ReSharper disable UseNameofExpression
// ReSharper disable RedundantNullableDirective
namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// There are no comments for ChiffreAffairesResultat in the schema.
	/// </summary>
	[DataContract(Namespace="http://www.veldevo.example/VeltaTra")]
	public  class ChiffreAffairesResultat : INotifyPropertyChanged
	{
		/// <summary>
		/// Not run during deserialization, so a result lacking an element carries that member's
		/// default, such as 0 for the totals.
		/// </summary>
		public  ChiffreAffairesResultat()
		{
		}
		private string _NumeroTiers;
		/// <summary>
		/// CaHT, Marge and Rem are independent decimals, and no relation between them is checked.
		/// Equal values with different scale, such as 10.0 and 10.00, raise no change.
		/// </summary>
		private decimal _CaHT;
		private decimal _Marge;
		private decimal _Rem;
		
		/// <summary>
		/// There are no comments for NumeroTiers in the schema.
		/// </summary>
		[DataMember(Order=0)]
		public string NumeroTiers
		{
			get
			{
				return this._NumeroTiers;
			} 
			set
			{
				if (_NumeroTiers != value)
				{
					ChiffreAffairesResultat instance = this;
					
					this._NumeroTiers = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.NumeroTiers);
				}
			}
		}
		/// <summary>
		/// There are no comments for CaHT in the schema.
		/// </summary>
		[DataMember(Order=1)]
		public decimal CaHT
		{
			get
			{
				return this._CaHT;
			} 
			set
			{
				if (_CaHT != value)
				{
					ChiffreAffairesResultat instance = this;
					
					this._CaHT = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.CaHT);
				}
			}
		}
		/// <summary>
		/// There are no comments for Marge in the schema.
		/// </summary>
		[DataMember(Order=2)]
		public decimal Marge
		{
			get
			{
				return this._Marge;
			} 
			set
			{
				if (_Marge != value)
				{
					ChiffreAffairesResultat instance = this;
					
					this._Marge = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Marge);
				}
			}
		}
		/// <summary>
		/// There are no comments for Rem in the schema.
		/// </summary>
		[DataMember(Order=3)]
		public decimal Rem
		{
			get
			{
				return this._Rem;
			} 
			set
			{
				if (_Rem != value)
				{
					ChiffreAffairesResultat instance = this;
					
					this._Rem = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Rem);
				}
			}
		}
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copying first means a concurrent unsubscribe cannot null the delegate between check
			// and call.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, eventArgs);
			}
		}
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
	}






}
