/*
 * Carries the stock figures of one article in one depot. These are depot, gamme and location
 * identifiers, an article reference, several decimal quantities, a stock amount, two flags, and
 * creation and modification details. All 18 members are serialized as a data contract in the order
 * 0 to 17 set by DataMember. Each setter stores a value and notifies only on a real change, so a
 * PropertyChanged handler sees one event per effective edit and none for repeated assignments.
 * None of the quantities is computed or checked against another here; they are plain values set by
 * callers.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Représentation du stock par depot
	/// </summary>
	[DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
	public class StockDepot : INotifyPropertyChanged
	{
		private int _IdDepot;
		/// <summary>
		/// Identifiant du dépôt
		/// </summary>
		[DataMember(Order = 0)]
		public int IdDepot
		{
			get { return _IdDepot; }
			set
			{
				if (_IdDepot != value)
				{
					_IdDepot = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.IdDepot)));
				}
			}
		}

		private string _RefArticle;
		/// <summary>
		/// Référence de l'article
		/// </summary>
		[DataMember(Order = 1)]
		public string RefArticle
		{
			get { return _RefArticle; }
			set
			{
				// Ordinal comparison also tells null from an empty string, so going from null to
				// "" raises the event.
				if (!string.Equals(_RefArticle, value, System.StringComparison.Ordinal))
				{
					_RefArticle = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.RefArticle)));
				}
			}
		}

		/// <summary>
		/// IdGamme1 and IdGamme2 are stored and notified separately; a change to one raises an
		/// event naming only that property.
		/// </summary>
		private int _IdGamme1;
		/// <summary>
		/// Identifiant de la gamme 1
		/// </summary>
		[DataMember(Order = 2)]
		public int IdGamme1
		{
			get { return _IdGamme1; }
			set
			{
				if (_IdGamme1 != value)
				{
					_IdGamme1 = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.IdGamme1)));
				}
			}
		}

		private int _IdGamme2;
		/// <summary>
		/// Identifiant de la gamme 2
		/// </summary>
		[DataMember(Order = 3)]
		public int IdGamme2
		{
			get { return _IdGamme2; }
			set
			{
				if (_IdGamme2 != value)
				{
					_IdGamme2 = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.IdGamme2)));
				}
			}
		}

		private decimal _QteStock;
		/// <summary>
		/// Quantité en stock physique
		/// </summary>
		[DataMember(Order = 4)]
		public decimal QteStock
		{
			get { return _QteStock; }
			set
			{
				// decimal.Equals compares numeric value, not scale. Changing 5.0 to 5.00 raises
				// nothing and keeps the old scale, while changing 5 to 5.5 raises the event.
				if (!decimal.Equals(_QteStock, value))
				{
					_QteStock = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.QteStock)));
				}
			}
		}

		private decimal _StockPrepare;
		/// <summary>
		/// Quantité en stock prepare
		/// </summary>
		[DataMember(Order = 5)]
		public decimal StockPrepare
		{
			get { return _StockPrepare; }
			set
			{
				if (!decimal.Equals(_StockPrepare, value))
				{
					_StockPrepare = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.StockPrepare)));
				}
			}
		}

		private decimal _QteReserve;
		/// <summary>
		/// Quantité reservé
		/// </summary>
		[DataMember(Order = 6)]
		public decimal QteReserve
		{
			get { return _QteReserve; }
			set
			{
				if (!decimal.Equals(_QteReserve, value))
				{
					_QteReserve = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.QteReserve)));
				}
			}
		}

		private decimal _QteCommmande;
		/// <summary>
		/// Quantité commandée
		/// </summary>
		[DataMember(Order = 7)]
		public decimal QteCommmande
		{
			get { return _QteCommmande; }
			set
			{
				if (!decimal.Equals(_QteCommmande, value))
				{
					_QteCommmande = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.QteCommmande)));
				}
			}
		}

		private decimal _QteMini;
		/// <summary>
		/// Quantité minimum pour ce depot
		/// </summary>
		[DataMember(Order = 8)]
		public decimal QteMini
		{
			get { return _QteMini; }
			set
			{
				// QteMini and QteMaxi are set independently; no relation between them is enforced
				// in this class.
				if (!decimal.Equals(_QteMini, value))
				{
					_QteMini = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.QteMini)));
				}
			}
		}

		private decimal _QteMaxi;
		/// <summary>
		/// Quantité maximum pour ce depot
		/// </summary>
		[DataMember(Order = 9)]
		public decimal QteMaxi
		{
			get { return _QteMaxi; }
			set
			{
				if (!decimal.Equals(_QteMaxi, value))
				{
					_QteMaxi = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.QteMaxi)));
				}
			}
		}

		private bool _EstPrincipal;
		/// <summary>
		/// Booléan indiquant si c'est le dépôt principal de l'article
		/// </summary>
		[DataMember(Order = 10)]
		public bool EstPrincipal
		{
			get { return _EstPrincipal; }
			set
			{
				// Flags compare by value, so assigning EstPrincipal its current value raises
				// nothing.
				if (_EstPrincipal != value)
				{
					_EstPrincipal = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.EstPrincipal)));
				}
			}
		}

		private int _IdEmplacementPrincipal;
		/// <summary>
		/// Identifiant de l'emplacement principal de l'article
		/// </summary>
		[DataMember(Order = 11)]
		public int IdEmplacementPrincipal
		{
			get { return _IdEmplacementPrincipal; }
			set
			{
				if (_IdEmplacementPrincipal != value)
				{
					_IdEmplacementPrincipal = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.IdEmplacementPrincipal)));
				}
			}
		}

		/// <summary>
		/// The amount is stored as supplied; no valuation is computed in this class.
		/// </summary>
		private decimal _MontantStock;
		/// <summary>
		/// Montant Valeur du stock dans ce depot à calculer en FIFO/LIFO/CMUP ou autre
		/// </summary>
		[DataMember(Order = 12)]
		public decimal MontantStock
		{
			get { return _MontantStock; }
			set
			{
				if (!decimal.Equals(_MontantStock, value))
				{
					_MontantStock = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.MontantStock)));
				}
			}
		}

		private bool _StockMouvemente;
		/// <summary>
		/// Booléan indiquant si le stock de ce depot est mouvementé
		/// </summary>
		[DataMember(Order = 13)]
		public bool StockMouvemente
		{
			get { return _StockMouvemente; }
			set
			{
				if (_StockMouvemente != value)
				{
					_StockMouvemente = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.StockMouvemente)));
				}
			}
		}

		/// <summary>
		/// Createur and UtilisateurCreateur are separate strings; setting one does not change the
		/// other.
		/// </summary>
		private string _Createur;
		/// <summary>
		/// Auteur de la création de cet objet
		/// </summary>
		[DataMember(Order = 14)]
		public string Createur
		{
			get { return _Createur; }
			set
			{
				if (!string.Equals(_Createur, value, System.StringComparison.Ordinal))
				{
					_Createur = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.Createur)));
				}
			}
		}

		/// <summary>
		/// Both dates stay at DateTime.MinValue on a new instance until a caller sets them.
		/// </summary>
		private DateTime _DateModification;
		/// <summary>
		/// Date de modification
		/// </summary>
		[DataMember(Order = 15)]
		public DateTime DateModification
		{
			get { return _DateModification; }
			set
			{
				// DateTime.Equals compares ticks only. A value that differs from the current one
				// just in Kind, such as Utc against Local with the same ticks, is not stored and
				// raises no event.
				if (!DateTime.Equals(_DateModification, value))
				{
					_DateModification = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.DateModification)));
				}
			}
		}

		private DateTime _DateCreation;
		/// <summary>
		/// Date de création
		/// </summary>
		[DataMember(Order = 16)]
		public DateTime DateCreation
		{
			get { return _DateCreation; }
			set
			{
				if (!DateTime.Equals(_DateCreation, value))
				{
					_DateCreation = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.DateCreation)));
				}
			}
		}

		private string _UtilisateurCreateur;
		/// <summary>
		/// Créateur en freeText
		/// </summary>
		[DataMember(Order = 17)]
		public string UtilisateurCreateur
		{
			get { return _UtilisateurCreateur; }
			set
			{
				if (!string.Equals(_UtilisateurCreateur, value, System.StringComparison.Ordinal))
				{
					_UtilisateurCreateur = value;
					OnPropertyChanged(new PropertyChangedEventArgs(nameof(StockDepot.UtilisateurCreateur)));
				}
			}
		}

		/// <summary>
		/// Leaves every number at 0, each flag false, each string null and each date at
		/// DateTime.MinValue.
		/// </summary>
		public StockDepot()
		{
		}

		/// <summary>
		/// Kept out of serialized data so that subscribers are not written along with the stock
		/// record.
		/// </summary>
		[field: NonSerialized()]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			// Invokes the handlers present when the event was read; with no subscriber nothing
			// happens.
			handler?.Invoke(this, eventArgs);
		}
	}
}
