using System;
using System.Runtime.Serialization;
using System.ComponentModel;

using System.Linq.Expressions;

namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// Each DataMember Order fixes the element sequence on the wire. Members run from 0 to 29 with
	/// no gaps, so a new member belongs at 30 rather than between existing ones.
	/// </summary>
	[DataContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public class Echeance : INotifyPropertyChanged
	{
		private int _Id;
		/// <summary>
		/// Numero, DomaineDocument and TypeDocument are nullable, so when they are absent they stay
		/// null and are told apart from 0. An absent Id or IdDocument reads as 0.
		/// </summary>
		private Nullable<int> _Numero;
		private int _IdDocument;
		private string _CompteGeneral;
		private string _NumeroTiers;
		private string _NumeroTiersPayeur;
		/// <summary>
		/// Every DateTime field holds DateTime.MinValue until it is set, and keeps that value when
		/// it is missing from the message.
		/// </summary>
		private DateTime _DateEcheance;
		private decimal _Montant;
		private int _Sens;
		private int _Etape;
		private int _EtatRemise;
		private int _DerniereEtapeComptable;
		private string _Reference;
		private string _ReferenceBordereau;
		private string _Libelle;
		private string _NumeroCheque;
		private int _VirementPrelevement;
		private int _FinDeMois;
		private int _IdDevise;
		private string _CodeModeleReglement;
		private int _IdModeReglement;
		private string _PieceDocument;
		private Nullable<DateTime> _DateDocument;
		private Nullable<int> _DomaineDocument;
		private Nullable<int> _TypeDocument;
		private string _ReferenceDocument;
		private string _Createur;
		private DateTime _DateCreation;
		private DateTime _DateModification;
		private string _UtilisateurCreateur;
		[field: NonSerialized]
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Deserialization does not run this constructor and assigns members through the setters.
		/// No listener can be attached at that point, so no events fire during it.
		/// </summary>
		public Echeance()
		{
		}

		[DataMember(Order = 0)]
		public int Id
		{
			get { return this._Id; }
			set
			{
				if (this._Id != value)
				{
					this._Id = value;
					RaisePropertyChanged(Property.Id);
				}
			}
		}

		[DataMember(Order = 1)]
		public Nullable<int> Numero
		{
			get { return this._Numero; }
			set
			{
				// Nullable.Equals treats two nulls as equal and treats null as different from 0.
				// Clearing a value therefore notifies once, and clearing it again does nothing.
				if (!Nullable.Equals(this._Numero, value))
				{
					this._Numero = value;
					RaisePropertyChanged(Property.Numero);
				}
			}
		}

		[DataMember(Order = 2)]
		public int IdDocument
		{
			get { return this._IdDocument; }
			set
			{
				if (this._IdDocument != value)
				{
					this._IdDocument = value;
					RaisePropertyChanged(Property.IdDocument);
				}
			}
		}

		[DataMember(Order = 3)]
		public string CompteGeneral
		{
			get { return this._CompteGeneral; }
			set
			{
				if (!string.Equals(this._CompteGeneral, value, StringComparison.Ordinal))
				{
					this._CompteGeneral = value;
					RaisePropertyChanged(Property.CompteGeneral);
				}
			}
		}

		[DataMember(Order = 4)]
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

		[DataMember(Order = 5)]
		public string NumeroTiersPayeur
		{
			get { return this._NumeroTiersPayeur; }
			set
			{
				// The payer is stored independently of NumeroTiers. Nothing here copies one into
				// the other when either is empty.
				if (!string.Equals(this._NumeroTiersPayeur, value, StringComparison.Ordinal))
				{
					this._NumeroTiersPayeur = value;
					RaisePropertyChanged(Property.NumeroTiersPayeur);
				}
			}
		}

		[DataMember(Order = 6)]
		public DateTime DateEcheance
		{
			get { return this._DateEcheance; }
			set
			{
				if (!DateTime.Equals(this._DateEcheance, value))
				{
					this._DateEcheance = value;
					RaisePropertyChanged(Property.DateEcheance);
				}
			}
		}

		[DataMember(Order = 7)]
		public decimal Montant
		{
			get { return this._Montant; }
			set
			{
				// decimal.Equals compares the value, not the scale. With 1.0 stored, setting 1.00
				// raises nothing and the stored 1.0 keeps its single decimal place.
				if (!decimal.Equals(this._Montant, value))
				{
					this._Montant = value;
					RaisePropertyChanged(Property.Montant);
				}
			}
		}

		/// <summary>
		/// Sens and the following int codes have no range check, so any value is stored and sent
		/// exactly as given.
		/// </summary>
		[DataMember(Order = 8)]
		public int Sens
		{
			get { return this._Sens; }
			set
			{
				if (this._Sens != value)
				{
					this._Sens = value;
					RaisePropertyChanged(Property.Sens);
				}
			}
		}

		[DataMember(Order = 9)]
		public int Etape
		{
			get { return this._Etape; }
			set
			{
				if (this._Etape != value)
				{
					this._Etape = value;
					RaisePropertyChanged(Property.Etape);
				}
			}
		}

		[DataMember(Order = 10)]
		public int EtatRemise
		{
			get { return this._EtatRemise; }
			set
			{
				if (this._EtatRemise != value)
				{
					this._EtatRemise = value;
					RaisePropertyChanged(Property.EtatRemise);
				}
			}
		}

		[DataMember(Order = 11)]
		public int DerniereEtapeComptable
		{
			get { return this._DerniereEtapeComptable; }
			set
			{
				if (this._DerniereEtapeComptable != value)
				{
					this._DerniereEtapeComptable = value;
					RaisePropertyChanged(Property.DerniereEtapeComptable);
				}
			}
		}

		[DataMember(Order = 12)]
		public string Reference
		{
			get { return this._Reference; }
			set
			{
				if (!string.Equals(this._Reference, value, StringComparison.Ordinal))
				{
					this._Reference = value;
					RaisePropertyChanged(Property.Reference);
				}
			}
		}

		[DataMember(Order = 13)]
		public string ReferenceBordereau
		{
			get { return this._ReferenceBordereau; }
			set
			{
				if (!string.Equals(this._ReferenceBordereau, value, StringComparison.Ordinal))
				{
					this._ReferenceBordereau = value;
					RaisePropertyChanged(Property.ReferenceBordereau);
				}
			}
		}

		[DataMember(Order = 14)]
		public string Libelle
		{
			get { return this._Libelle; }
			set
			{
				if (!string.Equals(this._Libelle, value, StringComparison.Ordinal))
				{
					this._Libelle = value;
					RaisePropertyChanged(Property.Libelle);
				}
			}
		}

		[DataMember(Order = 15)]
		public string NumeroCheque
		{
			get { return this._NumeroCheque; }
			set
			{
				if (!string.Equals(this._NumeroCheque, value, StringComparison.Ordinal))
				{
					this._NumeroCheque = value;
					RaisePropertyChanged(Property.NumeroCheque);
				}
			}
		}

		[DataMember(Order = 16)]
		public int VirementPrelevement
		{
			get { return this._VirementPrelevement; }
			set
			{
				if (this._VirementPrelevement != value)
				{
					this._VirementPrelevement = value;
					RaisePropertyChanged(Property.VirementPrelevement);
				}
			}
		}

		[DataMember(Order = 17)]
		public int FinDeMois
		{
			get { return this._FinDeMois; }
			set
			{
				if (this._FinDeMois != value)
				{
					this._FinDeMois = value;
					RaisePropertyChanged(Property.FinDeMois);
				}
			}
		}

		[DataMember(Order = 18)]
		public int IdDevise
		{
			get { return this._IdDevise; }
			set
			{
				if (this._IdDevise != value)
				{
					this._IdDevise = value;
					RaisePropertyChanged(Property.IdDevise);
				}
			}
		}

		[DataMember(Order = 19)]
		public string CodeModeleReglement
		{
			get { return this._CodeModeleReglement; }
			set
			{
				if (!string.Equals(this._CodeModeleReglement, value, StringComparison.Ordinal))
				{
					this._CodeModeleReglement = value;
					RaisePropertyChanged(Property.CodeModeleReglement);
				}
			}
		}

		[DataMember(Order = 20)]
		public int IdModeReglement
		{
			get { return this._IdModeReglement; }
			set
			{
				if (this._IdModeReglement != value)
				{
					this._IdModeReglement = value;
					RaisePropertyChanged(Property.IdModeReglement);
				}
			}
		}

		[DataMember(Order = 21)]
		public string PieceDocument
		{
			get { return this._PieceDocument; }
			set
			{
				if (!string.Equals(this._PieceDocument, value, StringComparison.Ordinal))
				{
					this._PieceDocument = value;
					RaisePropertyChanged(Property.PieceDocument);
				}
			}
		}

		[DataMember(Order = 22)]
		public Nullable<DateTime> DateDocument
		{
			get { return this._DateDocument; }
			set
			{
				// Equality on Nullable<DateTime> also compares ticks only, so a change of Kind
				// alone is ignored here as well.
				if (!Nullable.Equals(this._DateDocument, value))
				{
					this._DateDocument = value;
					RaisePropertyChanged(Property.DateDocument);
				}
			}
		}

		[DataMember(Order = 23)]
		public Nullable<int> DomaineDocument
		{
			get { return this._DomaineDocument; }
			set
			{
				if (!Nullable.Equals(this._DomaineDocument, value))
				{
					this._DomaineDocument = value;
					RaisePropertyChanged(Property.DomaineDocument);
				}
			}
		}

		[DataMember(Order = 24)]
		public Nullable<int> TypeDocument
		{
			get { return this._TypeDocument; }
			set
			{
				if (!Nullable.Equals(this._TypeDocument, value))
				{
					this._TypeDocument = value;
					RaisePropertyChanged(Property.TypeDocument);
				}
			}
		}

		[DataMember(Order = 25)]
		public string ReferenceDocument
		{
			get { return this._ReferenceDocument; }
			set
			{
				if (!string.Equals(this._ReferenceDocument, value, StringComparison.Ordinal))
				{
					this._ReferenceDocument = value;
					RaisePropertyChanged(Property.ReferenceDocument);
				}
			}
		}

		[DataMember(Order = 26)]
		public string Createur
		{
			get { return this._Createur; }
			set
			{
				if (!string.Equals(this._Createur, value, StringComparison.Ordinal))
				{
					this._Createur = value;
					RaisePropertyChanged(Property.Createur);
				}
			}
		}

		/// <summary>
		/// DateCreation and DateModification are plain settable members. Nothing in this class
		/// updates DateModification when another field changes.
		/// </summary>
		[DataMember(Order = 27)]
		public DateTime DateCreation
		{
			get { return this._DateCreation; }
			set
			{
				if (!DateTime.Equals(this._DateCreation, value))
				{
					this._DateCreation = value;
					RaisePropertyChanged(Property.DateCreation);
				}
			}
		}

		[DataMember(Order = 28)]
		public DateTime DateModification
		{
			get { return this._DateModification; }
			set
			{
				if (!DateTime.Equals(this._DateModification, value))
				{
					this._DateModification = value;
					RaisePropertyChanged(Property.DateModification);
				}
			}
		}

		[DataMember(Order = 29)]
		public string UtilisateurCreateur
		{
			get { return this._UtilisateurCreateur; }
			set
			{
				if (!string.Equals(this._UtilisateurCreateur, value, StringComparison.Ordinal))
				{
					this._UtilisateurCreateur = value;
					RaisePropertyChanged(Property.UtilisateurCreateur);
				}
			}
		}

		/// <summary>
		/// Handlers run synchronously, one call per actual change, on whatever thread invoked the
		/// setter.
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
