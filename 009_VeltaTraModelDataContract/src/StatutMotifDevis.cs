using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Statuts (notifications) disponibles lors d'un changement de statut d'un devis
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class StatutMotifDevis : INotifyPropertyChanged
	{
		private StatutDocument _StatutDocument;
		/// <summary>
		/// Statut de document sur lequel va s'appuyer le notifying
		/// </summary>
		[DataMember(Order = 0)]
		public StatutDocument StatutDocument
		{
			get { return _StatutDocument; }
			set
			{
				// Enum values compare by their underlying number, so only a different status
				// raises the event.
				if (_StatutDocument != value)
				{
					_StatutDocument = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatutMotifDevis.StatutDocument)));
				}
			}
		}

		private short _IdMotifPerteDevis;
		/// <summary>
		/// Identifiant du raison liée à l'event
		/// </summary>
		[DataMember(Order = 1)]
		public short IdMotifPerteDevis
		{
			get { return _IdMotifPerteDevis; }
			set
			{
				// Zero is the default until a value is assigned, and assigning zero at that point
				// raises nothing.
				if (_IdMotifPerteDevis != value)
				{
					_IdMotifPerteDevis = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatutMotifDevis.IdMotifPerteDevis)));
				}
			}
		}
		public StatutMotifDevis()
		{
		}

		/// <summary>
		/// The event is not serialized, so listeners are never sent with the contract.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The local copy guards the invoke against a concurrent unsubscribe.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			handler?.Invoke(this, eventArgs);
		}
	}
}
