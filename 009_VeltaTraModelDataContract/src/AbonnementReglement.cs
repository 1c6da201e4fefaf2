/*
 * Holds an optional integer id, a short id, two enum-typed settings, a day count, six day values,
 * a creator name and a modification date, and serializes them as a data contract. Each property
 * setter compares the incoming value with its backing field and returns early when they are equal.
 * Otherwise it stores the value and raises PropertyChanged with the property's name through
 * OnPropertyChanged. The DataMember Order values 0 to 12 fix the sequence of elements in
 * serialized output.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// The contract namespace becomes the XML namespace of the serialized elements, so changing it
	/// makes the data unreadable to peers that expect the current one.
	/// </summary>
	[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public class AbonnementReglement : INotifyPropertyChanged
	{
		#region Members
		/// <summary>
		/// Nullable, so an instance can exist with no value here; it starts as null.
		/// </summary>
		private int? idAbonnement = null;
		private short idReglement = 0;
		/// <summary>
		/// Enum fields start at the enum's zero value, which may have no named member.
		/// </summary>
		private TypeConditionReglement conditionReglement = 0;
		private short nbJour = 0;
		private short jourTombee1 = 0;
		private short jourTombee2 = 0;
		private short jourTombee3 = 0;
		private short jourTombee4 = 0;
		private short jourTombee5 = 0;
		private short jourTombee6 = 0;
		private TypeRepartitionReglement typeRepartition = 0;
		private string createur;
		private DateTime dateModification;
		#endregion

		/// <summary>
		/// Keeps subscribers out of formatter-based serialization by marking the event's backing
		/// delegate field; DataContractSerializer skips the event anyway because it has no
		/// DataMember.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		[DataMember(Order = 0)]
		public int? IdAbonnement
		{
			get { return idAbonnement; }
			set
			{
				// Nullable Equals handles null on both sides: null to null raises nothing, while
				// null to 5 raises the event.
				if (idAbonnement.Equals(value)) return;
				idAbonnement = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IdAbonnement"));
			}
		}

		[DataMember(Order = 1)]
		public short IdReglement
		{
			get { return idReglement; }
			set
			{
				if (idReglement == value) return;
				idReglement = value;
				OnPropertyChanged(new PropertyChangedEventArgs("IdReglement"));
			}
		}

		[DataMember(Order = 2)]
		public TypeConditionReglement ConditionReglement
		{
			get { return conditionReglement; }
			set
			{
				if (conditionReglement == value) return;
				conditionReglement = value;
				OnPropertyChanged(new PropertyChangedEventArgs("ConditionReglement"));
			}
		}

		[DataMember(Order = 3)]
		public short NbJour
		{
			get { return nbJour; }
			set
			{
				if (nbJour == value) return;
				nbJour = value;
				OnPropertyChanged(new PropertyChangedEventArgs("NbJour"));
			}
		}

		[DataMember(Order = 4)]
		public short JourTombee1
		{
			get { return jourTombee1; }
			set
			{
				if (jourTombee1 == value) return;
				jourTombee1 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("JourTombee1"));
			}
		}

		[DataMember(Order = 5)]
		public short JourTombee2
		{
			get { return jourTombee2; }
			set
			{
				if (jourTombee2 == value) return;
				jourTombee2 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("JourTombee2"));
			}
		}

		[DataMember(Order = 6)]
		public short JourTombee3
		{
			get { return jourTombee3; }
			set
			{
				if (jourTombee3 == value) return;
				jourTombee3 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("JourTombee3"));
			}
		}

		[DataMember(Order = 7)]
		public short JourTombee4
		{
			get { return jourTombee4; }
			set
			{
				if (jourTombee4 == value) return;
				jourTombee4 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("JourTombee4"));
			}
		}

		[DataMember(Order = 8)]
		public short JourTombee5
		{
			get { return jourTombee5; }
			set
			{
				if (jourTombee5 == value) return;
				jourTombee5 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("JourTombee5"));
			}
		}

		[DataMember(Order = 9)]
		public short JourTombee6
		{
			get { return jourTombee6; }
			set
			{
				if (jourTombee6 == value) return;
				jourTombee6 = value;
				OnPropertyChanged(new PropertyChangedEventArgs("JourTombee6"));
			}
		}

		[DataMember(Order = 10)]
		public TypeRepartitionReglement TypeRepartition
		{
			get { return typeRepartition; }
			set
			{
				if (typeRepartition == value) return;
				typeRepartition = value;
				OnPropertyChanged(new PropertyChangedEventArgs("TypeRepartition"));
			}
		}

		[DataMember(Order = 11)]
		public string Createur
		{
			get { return createur; }
			set
			{
				// Ordinal comparison, so a value that differs only in letter case still raises the
				// event, and null to null does not.
				if (String.Equals(createur, value, StringComparison.Ordinal)) return;
				createur = value;
				OnPropertyChanged(new PropertyChangedEventArgs("Createur"));
			}
		}

		[DataMember(Order = 12)]
		public DateTime DateModification
		{
			get { return dateModification; }
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind is ignored and raises no event.
				if (DateTime.Equals(dateModification, value)) return;
				dateModification = value;
				OnPropertyChanged(new PropertyChangedEventArgs("DateModification"));
			}
		}

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copying the delegate first means the null check and the call see the same handler,
			// even if the last subscriber detaches in between.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, eventArgs);
		}
	}
}
