using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

using System.Linq.Expressions;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// The namespace is part of the wire contract, so clients built against it stop matching this
	/// type if it changes.
	/// </summary>
	[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public class ElementsLettrageResult : INotifyPropertyChanged
	{
		private List<LettrageElement> _Results;
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public ElementsLettrageResult()
		{
		}

		[DataMember(Order = 0)]
		public List<LettrageElement> Results
		{
			get { return this._Results; }
			set
			{
				// List does not override Equals, so this compares references: replacing the list
				// raises the event, but adding or removing items in place never does.
				if (!object.Equals(this._Results, value))
				{
					this._Results = value;
					RaisePropertyChanged(Property.Results);
				}
			}
		}

		protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
			{
				eventHandler(this, eventArgs);
			}
		}
	}
}
