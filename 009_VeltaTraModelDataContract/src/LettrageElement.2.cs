using System;
using System.Runtime.Serialization;
using System.ComponentModel;

using System.Linq.Expressions;

namespace VeltaTra.Model.DataContract
{
	[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public class LettrageElement : INotifyPropertyChanged
	{
		private bool _EstPreLettree;
		private bool _EstLettree;
		private InfoEcriture _InfoEcritureInitial;
		private InfoEcriture _InfoEcritureFinal;
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public LettrageElement()
		{
		}

		[DataMember(Order = 0)]
		public bool EstPreLettree
		{
			get { return this._EstPreLettree; }
			set
			{
				if (this._EstPreLettree != value)
				{
					this._EstPreLettree = value;
					RaisePropertyChanged(Property.EstPreLettree);
				}
			}
		}

		[DataMember(Order = 1)]
		public bool EstLettree
		{
			get { return this._EstLettree; }
			set
			{
				if (this._EstLettree != value)
				{
					this._EstLettree = value;
					RaisePropertyChanged(Property.EstLettree);
				}
			}
		}

		[DataMember(Order = 2)]
		public InfoEcriture InfoEcritureInitial
		{
			get { return this._InfoEcritureInitial; }
			set
			{
				// InfoEcriture does not override Equals, so this compares references. Editing a
				// field of the current entry raises nothing here, only on that entry's own event.
				if (!object.Equals(this._InfoEcritureInitial, value))
				{
					this._InfoEcritureInitial = value;
					RaisePropertyChanged(Property.InfoEcritureInitial);
				}
			}
		}

		[DataMember(Order = 3)]
		public InfoEcriture InfoEcritureFinal
		{
			get { return this._InfoEcritureFinal; }
			set
			{
				if (!object.Equals(this._InfoEcritureFinal, value))
				{
					this._InfoEcritureFinal = value;
					RaisePropertyChanged(Property.InfoEcritureFinal);
				}
			}
		}

		/// <summary>
		/// The field is already written when this runs, so listeners read the new value. If a
		/// listener throws, the setter fails but the value stays changed.
		/// </summary>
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
