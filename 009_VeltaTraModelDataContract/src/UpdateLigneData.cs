/*
 * Pairs a ChampsLigneUpdate selector with an untyped Value as one serializable entry, in the same
 * way as UpdateEnteteData. PropertyChanged is raised only when a setter actually changes its
 * field.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace VeltaTra.Model.DataContract
{
	[Serializable]
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class UpdateLigneData: INotifyPropertyChanged
	{
		private ChampsLigneUpdate _Champ;
		private object _Value;

		[DataMember(Order=0)]
		public ChampsLigneUpdate Champ
		{
			get
			{
				return _Champ;
			}
			set
			{
				UpdateLigneData me = this;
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
				UpdateLigneData me = this;
				// Null to null counts as equal and raises nothing. Null to any object, or any
				// object to null, notifies.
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
