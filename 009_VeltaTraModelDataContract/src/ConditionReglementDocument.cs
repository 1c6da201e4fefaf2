using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using PropertyChangedArgs = Web_Services_V100m.Model.PropertyNames;


// ReSharper disable RedundantUsingDirective
// ReSharper disable DoNotCallOverridableMethodsInConstructor
// ReSharper disable InconsistentNaming
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable MethodOverloadWithOptionalParameter
// ReSharper disable RedundantOverridenMember
// ReSharper disable GrammarMistakeInComment
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantOverridenMember
// ReSharper disable UseNameofExpression
// ReSharper disable RedundantNullableDirective
namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// There are no comments for ConditionReglementDocument in the schema.
	/// </summary>
	[DataContract(Namespace="http://www.veldevo.example/VeltaTra")]
	public  class ConditionReglementDocument : INotifyPropertyChanged
	{
		/// <summary>
		/// The data contract serializer builds instances without running this constructor or any
		/// field initializer. A received record therefore starts from the type defaults plus the
		/// members present in the message. Setters do run while it is read, but no listener is
		/// attached yet, so nothing is notified.
		/// </summary>
		public  ConditionReglementDocument()
		{
		}
		/// <summary>
		/// Each DataMember Order fixes the member's place in the serialized sequence, 0 through 19
		/// here. Peers read elements in that order and treat an element found out of order as
		/// absent, so a new member takes 20 rather than a slot in between.
		/// </summary>
		private DomaineDocument _DomaineDocument;
		private TypeDocument _TypeDocument;
		private TypeReglement _TypeReglement;
		private string _NumeroDocument;
		/// <summary>
		/// An unset date stays DateTime.MinValue and is serialized like any other value.
		/// </summary>
		private DateTime _DatePaiement;
		private string _Libelle;
		/// <summary>
		/// Pourcent, Montant and MontantDevise are stored as given. No range or consistency between
		/// them is checked here, so a percentage above 100 or a negative amount is accepted.
		/// </summary>
		private decimal _Pourcent;
		private decimal _Montant;
		private decimal _MontantDevise;
		private bool _Equilibre;
		private int _NumeroEcriture;
		private bool _Regle;
		private short _IdReglement;
		private int _NumeroCaisse;
		private TypeDocument _TypeDocumentOrigine;
		private string _Createur;
		private DateTime _DateModification;
		private DateTime _DateCreation;
		private string _AdressePaiement;
		private string _NumeroDocumentAcompte;
		
		/// <summary>
		/// There are no comments for DomaineDocument in the schema.
		/// </summary>
		[DataMember(Order=0)]
		public DomaineDocument DomaineDocument
		{
			get
			{
				return this._DomaineDocument;
			} 
			set
			{
				// Assigning the current value again neither stores it nor notifies. Because of
				// this, a handler that re-assigns the same value does not recurse.
				if (_DomaineDocument != value)
				{
					ConditionReglementDocument instance = this;
					
					this._DomaineDocument = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.DomaineDocument);
				}
			}
		}
		/// <summary>
		/// There are no comments for TypeDocument in the schema.
		/// </summary>
		[DataMember(Order=1)]
		public TypeDocument TypeDocument
		{
			get
			{
				return this._TypeDocument;
			} 
			set
			{
				if (_TypeDocument != value)
				{
					ConditionReglementDocument instance = this;
					
					this._TypeDocument = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.TypeDocument);
				}
			}
		}
		/// <summary>
		/// There are no comments for TypeReglement in the schema.
		/// </summary>
		[DataMember(Order=2)]
		public TypeReglement TypeReglement
		{
			get
			{
				return this._TypeReglement;
			} 
			set
			{
				if (_TypeReglement != value)
				{
					ConditionReglementDocument instance = this;
					
					this._TypeReglement = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.TypeReglement);
				}
			}
		}
		/// <summary>
		/// There are no comments for NumeroDocument in the schema.
		/// </summary>
		[DataMember(Order=3)]
		public string NumeroDocument
		{
			get
			{
				return this._NumeroDocument;
			} 
			set
			{
				// Strings compare by value, so an equal string from another instance raises
				// nothing. Null and empty count as different and do raise.
				if (_NumeroDocument != value)
				{
					ConditionReglementDocument instance = this;
					
					this._NumeroDocument = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.NumeroDocument);
				}
			}
		}
		/// <summary>
		/// There are no comments for DatePaiement in the schema.
		/// </summary>
		[DataMember(Order=4)]
		public DateTime DatePaiement
		{
			get
			{
				return this._DatePaiement;
			} 
			set
			{
				// DateTime equality compares ticks only. Noon UTC assigned over noon Local is seen
				// as unchanged, so the Local value and its Kind are kept.
				if (_DatePaiement != value)
				{
					ConditionReglementDocument instance = this;
					
					this._DatePaiement = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.DatePaiement);
				}
			}
		}
		/// <summary>
		/// There are no comments for Libelle in the schema.
		/// </summary>
		[DataMember(Order=5)]
		public string Libelle
		{
			get
			{
				return this._Libelle;
			} 
			set
			{
				if (_Libelle != value)
				{
					ConditionReglementDocument instance = this;
					
					this._Libelle = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Libelle);
				}
			}
		}
		/// <summary>
		/// There are no comments for Pourcent in the schema.
		/// </summary>
		[DataMember(Order=6)]
		public decimal Pourcent
		{
			get
			{
				return this._Pourcent;
			} 
			set
			{
				// Decimal equality ignores scale. Assigning 1.50 over 1.5 is seen as no change,
				// and the field keeps and serializes 1.5.
				if (_Pourcent != value)
				{
					ConditionReglementDocument instance = this;
					
					this._Pourcent = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Pourcent);
				}
			}
		}
		/// <summary>
		/// There are no comments for Montant in the schema.
		/// </summary>
		[DataMember(Order=7)]
		public decimal Montant
		{
			get
			{
				return this._Montant;
			} 
			set
			{
				if (_Montant != value)
				{
					ConditionReglementDocument instance = this;
					
					this._Montant = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Montant);
				}
			}
		}
		/// <summary>
		/// There are no comments for MontantDevise in the schema.
		/// </summary>
		[DataMember(Order=8)]
		public decimal MontantDevise
		{
			get
			{
				return this._MontantDevise;
			} 
			set
			{
				if (_MontantDevise != value)
				{
					ConditionReglementDocument instance = this;
					
					this._MontantDevise = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.MontantDevise);
				}
			}
		}
		/// <summary>
		/// There are no comments for Equilibre in the schema.
		/// </summary>
		[DataMember(Order=9)]
		public bool Equilibre
		{
			get
			{
				return this._Equilibre;
			} 
			set
			{
				if (_Equilibre != value)
				{
					ConditionReglementDocument instance = this;
					
					this._Equilibre = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Equilibre);
				}
			}
		}
		/// <summary>
		/// There are no comments for NumeroEcriture in the schema.
		/// </summary>
		[DataMember(Order=10)]
		public int NumeroEcriture
		{
			get
			{
				return this._NumeroEcriture;
			} 
			set
			{
				if (_NumeroEcriture != value)
				{
					ConditionReglementDocument instance = this;
					
					this._NumeroEcriture = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.NumeroEcriture);
				}
			}
		}
		/// <summary>
		/// There are no comments for Regle in the schema.
		/// </summary>
		[DataMember(Order=11)]
		public bool Regle
		{
			get
			{
				return this._Regle;
			} 
			set
			{
				if (_Regle != value)
				{
					ConditionReglementDocument instance = this;
					
					this._Regle = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Regle);
				}
			}
		}
		/// <summary>
		/// There are no comments for IdReglement in the schema.
		/// </summary>
		[DataMember(Order=12)]
		public short IdReglement
		{
			get
			{
				return this._IdReglement;
			} 
			set
			{
				if (_IdReglement != value)
				{
					ConditionReglementDocument instance = this;
					
					this._IdReglement = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.IdReglement);
				}
			}
		}
		/// <summary>
		/// There are no comments for NumeroCaisse in the schema.
		/// </summary>
		[DataMember(Order=13)]
		public int NumeroCaisse
		{
			get
			{
				return this._NumeroCaisse;
			} 
			set
			{
				if (_NumeroCaisse != value)
				{
					ConditionReglementDocument instance = this;
					
					this._NumeroCaisse = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.NumeroCaisse);
				}
			}
		}
		/// <summary>
		/// There are no comments for TypeDocumentOrigine in the schema.
		/// </summary>
		[DataMember(Order=14)]
		public TypeDocument TypeDocumentOrigine
		{
			get
			{
				return this._TypeDocumentOrigine;
			} 
			set
			{
				if (_TypeDocumentOrigine != value)
				{
					ConditionReglementDocument instance = this;
					
					this._TypeDocumentOrigine = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.TypeDocumentOrigine);
				}
			}
		}
		/// <summary>
		/// There are no comments for Createur in the schema.
		/// </summary>
		[DataMember(Order=15)]
		public string Createur
		{
			get
			{
				return this._Createur;
			} 
			set
			{
				if (_Createur != value)
				{
					ConditionReglementDocument instance = this;
					
					this._Createur = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Createur);
				}
			}
		}
		/// <summary>
		/// There are no comments for DateModification in the schema.
		/// </summary>
		[DataMember(Order=16)]
		public DateTime DateModification
		{
			get
			{
				return this._DateModification;
			} 
			set
			{
				if (_DateModification != value)
				{
					ConditionReglementDocument instance = this;
					
					this._DateModification = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.DateModification);
				}
			}
		}
		/// <summary>
		/// There are no comments for DateCreation in the schema.
		/// </summary>
		[DataMember(Order=17)]
		public DateTime DateCreation
		{
			get
			{
				return this._DateCreation;
			} 
			set
			{
				if (_DateCreation != value)
				{
					ConditionReglementDocument instance = this;
					
					this._DateCreation = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.DateCreation);
				}
			}
		}
		/// <summary>
		/// There are no comments for AdressePaiement in the schema.
		/// </summary>
		[DataMember(Order=18)]
		public string AdressePaiement
		{
			get
			{
				return this._AdressePaiement;
			} 
			set
			{
				if (_AdressePaiement != value)
				{
					ConditionReglementDocument instance = this;
					
					this._AdressePaiement = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.AdressePaiement);
				}
			}
		}
		/// <summary>
		/// There are no comments for NumeroDocumentAcompte in the schema.
		/// </summary>
		[DataMember(Order=19)]
		public string NumeroDocumentAcompte
		{
			get
			{
				return this._NumeroDocumentAcompte;
			} 
			set
			{
				if (_NumeroDocumentAcompte != value)
				{
					ConditionReglementDocument instance = this;
					
					this._NumeroDocumentAcompte = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.NumeroDocumentAcompte);
				}
			}
		}
		/// <summary>
		/// Copying the delegate first stops a listener removed on another thread, between the check
		/// and the call, from causing a null dereference. Handlers run synchronously after the
		/// field is assigned, so an exception from one propagates to the caller with the new value
		/// already in place.
		/// </summary>
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, eventArgs);
			}
		}
		/// <summary>
		/// The event is not a data member, so subscribers never travel with the record. The
		/// attribute also keeps the delegate field out of field-based serialization.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
