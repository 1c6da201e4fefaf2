/*
 * Pairs a Champ selector with an untyped Value as one serializable entry, and raises
 * PropertyChanged when either one really changes.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// KnownType lets the data-contract serializer accept a StatutMotifDevis instance in the
	/// object-typed Value member.
	/// </summary>
	[Serializable]
	[KnownTypeAttribute(typeof(StatutMotifDevis))]
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class UpdateEnteteData: INotifyPropertyChanged
	{
		private ChampsDocumentUpdate _Champ;
		private object _Value;

		[DataMember(Order=0)]
		public ChampsDocumentUpdate Champ
		{
			get
			{
				return _Champ;
			}
			set
			{
				UpdateEnteteData me = this;
				if (_Champ == value)
				{
					return;
				}
				_Champ = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Champ"));
			}
		}

		[DataMember(Order=1)]
		public object Value
		{
			get
			{
				return _Value;
			}
			set
			{
				UpdateEnteteData me = this;
				// object.Equals defers to the runtime type's Equals. A boxed 3 replacing another
				// boxed 3 raises nothing, while 3 replacing 3L does, because Int32 and Int64
				// values never compare equal.
				if (object.Equals(_Value, value))
				{
					return;
				}
				_Value = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Value"));
			}
		}

		[field: NonSerializedAttribute]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				{
					handler(this, eventArgs);
				}
			}
		}
	}
