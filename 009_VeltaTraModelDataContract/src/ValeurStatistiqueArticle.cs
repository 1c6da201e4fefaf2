/*
 * Holds one value of a statistic as a data contract serialized in this order: a short parent index
 * and a label. These are the entries listed in StatistiqueArticle.Valeurs. Setters raise
 * PropertyChanged only on a real change.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// valeurs de la statistique
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class ValeurStatistiqueArticle : INotifyPropertyChanged
	{
		private short _IndexStatistiqueParent;
		/// <summary>
		/// Index de la statistique
		/// </summary>
		[DataMember(Order = 0)]
		public short IndexStatistiqueParent
		{
			get { return _IndexStatistiqueParent; }
			set
			{
				// A short holds -32768 to 32767; the index is stored as given and is not checked
				// against any parent list.
				if (_IndexStatistiqueParent != value)
				{
					_IndexStatistiqueParent = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(ValeurStatistiqueArticle.IndexStatistiqueParent)));
				}
			}
		}

		private string _Intitule;
		/// <summary>
		/// Intitule de la valeur.
		/// </summary>
		[DataMember(Order = 1)]
		public string Intitule
		{
			get { return _Intitule; }
			set
			{
				// Ordinal comparison makes a change of case alone count as a new label.
				if (!string.Equals(_Intitule, value, System.StringComparison.Ordinal))
				{
					_Intitule = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(ValeurStatistiqueArticle.Intitule)));
				}
			}
		}

		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		public ValeurStatistiqueArticle()
		{
		}

		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// With no subscriber, the null-conditional call does nothing.
			PropertyChangedEventHandler handler = PropertyChanged;
			handler?.Invoke(this, eventArgs);
		}
	}
}
