/*
 * Holds one label, an integer identifier and a text value as a data contract whose members are
 * serialized in the order 0 to 2. It raises PropertyChanged only when a setter really changes a
 * stored value, because each setter compares the old and new values first.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Classe représentant une relation entre un article et une statistique
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class ArticleStatistique : INotifyPropertyChanged
	{
		private string _Intitule;
		/// <summary>
		/// Intitule de la statistique
		/// </summary>
		[DataMember(Order = 0)]
		public string Intitule
		{
			get { return _Intitule; }
			set
			{
				// The comparison is ordinal and case-sensitive: going from "abc" to "ABC" raises
				// the event, while assigning null over null raises nothing.
				if (!string.Equals(_Intitule, value, System.StringComparison.Ordinal))
				{
					_Intitule = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(ArticleStatistique.Intitule)));
				}
			}
		}

		private int _IdStatistique;
		/// <summary>
		/// Identifiant de la statistique
		/// </summary>
		[DataMember(Order = 1)]
		public int IdStatistique
		{
			get { return _IdStatistique; }
			set
			{
				if (_IdStatistique != value)
				{
					_IdStatistique = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(ArticleStatistique.IdStatistique)));
				}
			}
		}

		private string _Valeur;
		/// <summary>
		/// Valeur de la statistique pour l'article
		/// </summary>
		[DataMember(Order = 2)]
		public string Valeur
		{
			get { return _Valeur; }
			set
			{
				if (!string.Equals(_Valeur, value, System.StringComparison.Ordinal))
				{
					_Valeur = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(ArticleStatistique.Valeur)));
				}
			}
		}

		public ArticleStatistique()
		{
		}

		/// <summary>
		/// The event's backing field is kept out of serialized data, so subscribers are not written
		/// along with the object.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Invokes the handlers subscribed when the event is read into the local; with no
			// subscriber the call does nothing.
			PropertyChangedEventHandler handler = PropertyChanged;
			handler?.Invoke(this, eventArgs);
		}
	}
}
