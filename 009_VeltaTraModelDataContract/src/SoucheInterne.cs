/*
 * Describes one entry with a label, a validity flag and an identifier, serialized as a data
 * contract in that member order. PropertyChanged is raised only when a setter stores a value
 * different from the current one.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Souche interne
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class SoucheInterne : INotifyPropertyChanged
	{
		private string _Intitule;
		/// <summary>
		/// Souche interne
		/// </summary>
		[DataMember(Order = 0)]
		public string Intitule
		{
			get { return _Intitule; }
			set
			{
				if (!string.Equals(_Intitule, value, System.StringComparison.Ordinal))
				{
					_Intitule = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheInterne.Intitule)));
				}
			}
		}

		private bool _EstValide;
		/// <summary>
		/// Validité de la souche interne
		/// </summary>
		[DataMember(Order = 1)]
		public bool EstValide
		{
			get { return _EstValide; }
			set
			{
				// Booleans are compared by value, so setting EstValide to true twice in a row
				// raises the event once.
				if (_EstValide != value)
				{
					_EstValide = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheInterne.EstValide)));
				}
			}
		}

		private int _Id;
		/// <summary>
		/// Identifiant
		/// </summary>
		[DataMember(Order = 2)]
		public int Id
		{
			get { return _Id; }
			set
			{
				if (_Id != value)
				{
					_Id = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheInterne.Id)));
				}
			}
		}

		/// <summary>
		/// Kept out of serialized data so that subscribers are not carried with the entry.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			// With no subscriber, the null-conditional call does nothing.
			handler?.Invoke(this, eventArgs);
		}
	}
}
