/*
 * Describes one entry with a label, a validity flag, two code strings and an identifier,
 * serialized as a data contract in the order given by each DataMember. Every setter checks for a
 * real change before it stores the value and raises PropertyChanged with that property's name.
 * Bound views therefore refresh only on actual edits and not on repeated assignments.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Souche de vente
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class SoucheVente : INotifyPropertyChanged
	{
		private string _Intitule;
		/// <summary>
		/// Souche de vente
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
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheVente.Intitule)));
				}
			}
		}

		private bool _EstValide;
		/// <summary>
		/// Validité de la souche
		/// </summary>
		[DataMember(Order = 1)]
		public bool EstValide
		{
			get { return _EstValide; }
			set
			{
				if (_EstValide != value)
				{
					_EstValide = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheVente.EstValide)));
				}
			}
		}

		private string _CodeJournal;
		/// <summary>
		/// Code d'imputation
		/// </summary>
		[DataMember(Order = 2)]
		public string CodeJournal
		{
			get { return _CodeJournal; }
			set
			{
				// Ordinal comparison treats "vt" and "VT" as different codes, so a change of case
				// alone is stored and notified.
				if (!string.Equals(_CodeJournal, value, System.StringComparison.Ordinal))
				{
					_CodeJournal = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheVente.CodeJournal)));
				}
			}
		}

		private string _CodeJournalSituation;
		/// <summary>
		/// Code d'imputation pour la situation
		/// </summary>
		[DataMember(Order = 3)]
		public string CodeJournalSituation
		{
			get { return _CodeJournalSituation; }
			set
			{
				// Kept apart from CodeJournal: setting one code neither touches nor notifies the
				// other.
				if (!string.Equals(_CodeJournalSituation, value, System.StringComparison.Ordinal))
				{
					_CodeJournalSituation = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheVente.CodeJournalSituation)));
				}
			}
		}

		private int _Id;
		/// <summary>
		/// Identifiant
		/// </summary>
		[DataMember(Order = 4)]
		public int Id
		{
			get { return _Id; }
			set
			{
				// Id is 0 on a new instance, so setting it to 0 raises nothing.
				if (_Id != value)
				{
					_Id = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(SoucheVente.Id)));
				}
			}
		}

		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copies the handler list before invoking it; with no subscriber nothing is called.
			PropertyChangedEventHandler handler = PropertyChanged;
			handler?.Invoke(this, eventArgs);
		}
	}
}
