using System;
using System.Runtime.Serialization;
using System.ComponentModel;

using System.Linq.Expressions;

namespace VeltaTra.Model.DataContract
{
	[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public class InfoEcriture : INotifyPropertyChanged
	{
		private int _IdEcriture;
		private string _Lettrage;
		private string _CodeJournal;
		private DateTime _JMDate;
		private string _NumeroPiece;
		private string _NumeroTiers;
		private string _NumeroCompte;
		/// <summary>
		/// This keeps the handler's backing field out of serializers that honour NonSerialized.
		/// DataContractSerializer writes only DataMember members, so listeners never go over the
		/// wire.
		/// </summary>
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		[DataMember(Order = 0)]
		public int IdEcriture
		{
			get { return this._IdEcriture; }
			set
			{
				if (this._IdEcriture != value)
				{
					this._IdEcriture = value;
					RaisePropertyChanged(Property.IdEcriture);
				}
			}
		}

		[DataMember(Order = 1)]
		public string Lettrage
		{
			get { return this._Lettrage; }
			set
			{
				// The ordinal comparison is case-sensitive, so "ab" replacing "AB" counts as a
				// change. Null and empty are also treated as different.
				if (!string.Equals(this._Lettrage, value, StringComparison.Ordinal))
				{
					this._Lettrage = value;
					RaisePropertyChanged(Property.Lettrage);
				}
			}
		}

		[DataMember(Order = 2)]
		public string CodeJournal
		{
			get { return this._CodeJournal; }
			set
			{
				if (!string.Equals(this._CodeJournal, value, StringComparison.Ordinal))
				{
					this._CodeJournal = value;
					RaisePropertyChanged(Property.CodeJournal);
				}
			}
		}

		[DataMember(Order = 3)]
		public DateTime JMDate
		{
			get { return this._JMDate; }
			set
			{
				// DateTime.Equals compares ticks only. A value that differs only in Kind (Utc
				// versus Local at the same ticks) is ignored, and the old Kind is kept.
				if (!DateTime.Equals(this._JMDate, value))
				{
					this._JMDate = value;
					RaisePropertyChanged(Property.JMDate);
				}
			}
		}

		[DataMember(Order = 4)]
		public string NumeroPiece
		{
			get { return this._NumeroPiece; }
			set
			{
				if (!string.Equals(this._NumeroPiece, value, StringComparison.Ordinal))
				{
					this._NumeroPiece = value;
					RaisePropertyChanged(Property.NumeroPiece);
				}
			}
		}

		[DataMember(Order = 5)]
		public string NumeroTiers
		{
			get { return this._NumeroTiers; }
			set
			{
				if (!string.Equals(this._NumeroTiers, value, StringComparison.Ordinal))
				{
					this._NumeroTiers = value;
					RaisePropertyChanged(Property.NumeroTiers);
				}
			}
		}

		[DataMember(Order = 6)]
		public string NumeroCompte
		{
			get { return this._NumeroCompte; }
			set
			{
				if (!string.Equals(this._NumeroCompte, value, StringComparison.Ordinal))
				{
					this._NumeroCompte = value;
					RaisePropertyChanged(Property.NumeroCompte);
				}
			}
		}

		public InfoEcriture()
		{
		}

		protected void RaisePropertyChanged(System.ComponentModel.PropertyChangedEventArgs eventArgs)
		{
			// Copying the handler to a local means a listener removed on another thread between
			// the null check and the call cannot cause a null invocation.
			System.ComponentModel.PropertyChangedEventHandler eventHandler = this.PropertyChanged;
			if ((eventHandler != null))
			{
				eventHandler(this, eventArgs);
			}
		}
	}
}
