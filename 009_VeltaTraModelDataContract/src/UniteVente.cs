/*
 * Holds a short Id and two strings as a three-member data contract in Order 0 to 2. Each setter
 * returns early on an unchanged value, so PropertyChanged fires only for a real change and is
 * named after the property.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace VeltaTra.Model.DataContract
{
	[Serializable]
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class UniteVente: INotifyPropertyChanged
	{
		private short _Id;
		private string _Nom;
		private string _CodeEdi;

		public UniteVente()
		{
		}

		[DataMember(Order=0)]
		public short Id
		{
			get
			{
				return _Id;
			}
			set
			{
				UniteVente me = this;
				// On a new instance the field already defaults to 0, so setting 0 raises nothing.
				if (_Id == value)
				{
					return;
				}
				_Id = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Id"));
			}
		}

		[DataMember(Order=1)]
		public string Nom
		{
			get
			{
				return _Nom;
			}
			set
			{
				UniteVente me = this;
				// The match is ordinal: "kg" to "KG" notifies, and null to null does not.
				if (string.Equals(_Nom, value, StringComparison.Ordinal))
				{
					return;
				}
				_Nom = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Nom"));
			}
		}

		[DataMember(Order=2)]
		public string CodeEdi
		{
			get
			{
				return _CodeEdi;
			}
			set
			{
				UniteVente me = this;
				if (string.Equals(_CodeEdi, value, StringComparison.Ordinal))
				{
					return;
				}
				_CodeEdi = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("CodeEdi"));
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
