/*
 * Describes one document to update: its number, a TypeDocument value, a list of UpdateEnteteData
 * entries and a ListInfoLibre, serialized as four members in Order 0 to 3. Each setter returns on
 * an unchanged value. Otherwise it stores the value and raises PropertyChanged with the property
 * name.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
namespace VeltaTra.Model.DataContract
{
	[Serializable]
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class UpdateEnteteDocument: INotifyPropertyChanged
	{
		private string _NumeroDocument;
		private TypeDocument _TypeDocument;

		[DataMember(Order=0)]
		public string NumeroDocument
		{
			get
			{
				return _NumeroDocument;
			}
			set
			{
				UpdateEnteteDocument me = this;
				if (string.Equals(_NumeroDocument, value, StringComparison.Ordinal))
				{
					return;
				}
				_NumeroDocument = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("NumeroDocument"));
			}
		}

		[DataMember(Order=1)]
		public TypeDocument TypeDocument
		{
			get
			{
				return _TypeDocument;
			}
			set
			{
				UpdateEnteteDocument me = this;
				if (_TypeDocument == value)
				{
					return;
				}
				_TypeDocument = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("TypeDocument"));
			}
		}

		[DataMember(Order=2)]
		public List<UpdateEnteteData> ProprietesDocument
		{
			get
			{
				return _ProprietesDocument;
			}
			set
			{
				UpdateEnteteDocument me = this;
				// Lists compare by reference, so editing the current list's items notifies
				// nothing; only swapping in a different instance does.
				if (object.Equals(_ProprietesDocument, value))
				{
					return;
				}
				_ProprietesDocument = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("ProprietesDocument"));
			}
		}

		/// <summary>
		/// Unlike the list in ListUpdateEnteteDoc, this field has no initializer, so
		/// ProprietesDocument is null until assigned.
		/// </summary>
		private List<UpdateEnteteData> _ProprietesDocument;
		[DataMember(Order=3)]
		public ListInfoLibre InfosLibresList
		{
			get
			{
				return _InfosLibresList;
			}
			set
			{
				UpdateEnteteDocument me = this;
				// object.Equals here uses whatever Equals ListInfoLibre defines, and falls back to
				// reference identity if it defines none.
				if (object.Equals(_InfosLibresList, value))
				{
					return;
				}
				_InfosLibresList = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("InfosLibresList"));
			}
		}

		private ListInfoLibre _InfosLibresList;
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
