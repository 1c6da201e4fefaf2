/*
 * Describes one level of a hierarchy as a data contract serialized in this order: a short level
 * code, a label and a list of ValeurStatistiqueArticle entries. The constructor starts the list
 * empty, so code that builds an instance in memory can add values at once. Notifications follow
 * the same change-only rule as the other contracts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Classe correspondant aux statistiques sur les articles.
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class StatistiqueArticle : INotifyPropertyChanged
	{
		private short _Niveau;
		/// <summary>
		/// Code niveau de la hiérarchie encours
		/// </summary>
		[DataMember(Order = 0)]
		public short Niveau
		{
			get { return _Niveau; }
			set
			{
				if (_Niveau != value)
				{
					_Niveau = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatistiqueArticle.Niveau)));
				}
			}
		}

		private string _Intitule;
		/// <summary>
		/// Intitule de la hiérarchie encours
		/// </summary>
		[DataMember(Order = 1)]
		public string Intitule
		{
			get { return _Intitule; }
			set
			{
				if (!string.Equals(_Intitule, value, System.StringComparison.Ordinal))
				{
					_Intitule = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatistiqueArticle.Intitule)));
				}
			}
		}

		private List<VeltaTra.Model.DataContract.ValeurStatistiqueArticle> _Valeurs;
		/// <summary>
		/// liste des valeurs
		/// </summary>
		[DataMember(Order = 2)]
		public List<VeltaTra.Model.DataContract.ValeurStatistiqueArticle> Valeurs
		{
			get { return _Valeurs; }
			set
			{
				// Lists are compared by reference here. Assigning another list with the same items
				// raises the event, while adding or removing items in the current list raises
				// nothing.
				if (!object.Equals(_Valeurs, value))
				{
					_Valeurs = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StatistiqueArticle.Valeurs)));
				}
			}
		}

		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		public StatistiqueArticle()
		{
			// DataContractSerializer does not run this constructor when deserializing. Valeurs
			// then holds whatever the payload gives, or stays null when the member is absent.
			Valeurs = new System.Collections.Generic.List<ValeurStatistiqueArticle>();
		}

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
