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
	/// There are no comments for Depot in the schema.
	/// </summary>
	[DataContract(Namespace="http://www.veldevo.example/VeltaTra")]
	public  class Depot : INotifyPropertyChanged
	{
		/// <summary>
		/// Deserialization bypasses this constructor, so a received Depot holds type defaults plus
		/// whatever members the message carried. For example, Id stays 0 when absent.
		/// </summary>
		public  Depot()
		{
		}
		/// <summary>
		/// Order runs 0 through 22 in field order, and the serializer writes members in that
		/// sequence. Peers read them in that sequence too, so a new member takes 23; renumbering
		/// breaks exchange with existing peers.
		/// </summary>
		private int _Id;
		private string _Intitule;
		private string _Code;
		/// <summary>
		/// The address, contact and communication fields are free text with no format or length
		/// check here. Null and empty are both allowed and count as distinct values, so switching
		/// between them notifies.
		/// </summary>
		private string _Adresse;
		private string _Complement;
		private string _CodePostal;
		private string _Ville;
		private string _Region;
		private string _Pays;
		private string _Contact;
		private string _Email;
		private string _Telephone;
		private string _Fax;
		/// <summary>
		/// The flag is held per record only, and nothing in this type stops several depots from
		/// carrying it.
		/// </summary>
		private bool _EstPrincipal;
		private int _IdEmplacementDefaut;
		/// <summary>
		/// IdCategorieComptable and the three Souche members are 16-bit, so values must lie between
		/// -32768 and 32767. A wider value has to be narrowed by the caller before assignment.
		/// </summary>
		private short _IdCategorieComptable;
		private short _SoucheDocumentVente;
		private short _SoucheDocumentAchat;
		private short _SoucheDocumentInterne;
		/// <summary>
		/// Createur and UtilisateurCreateur are independent members; no link between them is kept
		/// here.
		/// </summary>
		private string _Createur;
		/// <summary>
		/// Neither date is set by this type, and no order between creation and modification is
		/// enforced. Each keeps what the sender supplied, or DateTime.MinValue when unset.
		/// </summary>
		private DateTime _DateModification;
		private DateTime _DateCreation;
		private string _UtilisateurCreateur;
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[DataMember(Order=0)]
		public int Id
		{
			get
			{
				return this._Id;
			} 
			set
			{
				// The guard skips both the store and the notification when the value is unchanged.
				// As a result, a handler that writes the same value back does not re-enter.
				if (_Id != value)
				{
					Depot instance = this;
					
					this._Id = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Id);
				}
			}
		}
		/// <summary>
		/// There are no comments for Intitule in the schema.
		/// </summary>
		[DataMember(Order=1)]
		public string Intitule
		{
			get
			{
				return this._Intitule;
			} 
			set
			{
				if (_Intitule != value)
				{
					Depot instance = this;
					
					this._Intitule = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Intitule);
				}
			}
		}
		/// <summary>
		/// There are no comments for Code in the schema.
		/// </summary>
		[DataMember(Order=2)]
		public string Code
		{
			get
			{
				return this._Code;
			} 
			set
			{
				if (_Code != value)
				{
					Depot instance = this;
					
					this._Code = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Code);
				}
			}
		}
		/// <summary>
		/// There are no comments for Adresse in the schema.
		/// </summary>
		[DataMember(Order=3)]
		public string Adresse
		{
			get
			{
				return this._Adresse;
			} 
			set
			{
				if (_Adresse != value)
				{
					Depot instance = this;
					
					this._Adresse = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Adresse);
				}
			}
		}
		/// <summary>
		/// There are no comments for Complement in the schema.
		/// </summary>
		[DataMember(Order=4)]
		public string Complement
		{
			get
			{
				return this._Complement;
			} 
			set
			{
				if (_Complement != value)
				{
					Depot instance = this;
					
					this._Complement = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Complement);
				}
			}
		}
		/// <summary>
		/// There are no comments for CodePostal in the schema.
		/// </summary>
		[DataMember(Order=5)]
		public string CodePostal
		{
			get
			{
				return this._CodePostal;
			} 
			set
			{
				if (_CodePostal != value)
				{
					Depot instance = this;
					
					this._CodePostal = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.CodePostal);
				}
			}
		}
		/// <summary>
		/// There are no comments for Ville in the schema.
		/// </summary>
		[DataMember(Order=6)]
		public string Ville
		{
			get
			{
				return this._Ville;
			} 
			set
			{
				if (_Ville != value)
				{
					Depot instance = this;
					
					this._Ville = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Ville);
				}
			}
		}
		/// <summary>
		/// There are no comments for Region in the schema.
		/// </summary>
		[DataMember(Order=7)]
		public string Region
		{
			get
			{
				return this._Region;
			} 
			set
			{
				if (_Region != value)
				{
					Depot instance = this;
					
					this._Region = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Region);
				}
			}
		}
		/// <summary>
		/// There are no comments for Pays in the schema.
		/// </summary>
		[DataMember(Order=8)]
		public string Pays
		{
			get
			{
				return this._Pays;
			} 
			set
			{
				if (_Pays != value)
				{
					Depot instance = this;
					
					this._Pays = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Pays);
				}
			}
		}
		/// <summary>
		/// There are no comments for Contact in the schema.
		/// </summary>
		[DataMember(Order=9)]
		public string Contact
		{
			get
			{
				return this._Contact;
			} 
			set
			{
				if (_Contact != value)
				{
					Depot instance = this;
					
					this._Contact = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Contact);
				}
			}
		}
		/// <summary>
		/// There are no comments for Email in the schema.
		/// </summary>
		[DataMember(Order=10)]
		public string Email
		{
			get
			{
				return this._Email;
			} 
			set
			{
				if (_Email != value)
				{
					Depot instance = this;
					
					this._Email = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Email);
				}
			}
		}
		/// <summary>
		/// There are no comments for Telephone in the schema.
		/// </summary>
		[DataMember(Order=11)]
		public string Telephone
		{
			get
			{
				return this._Telephone;
			} 
			set
			{
				if (_Telephone != value)
				{
					Depot instance = this;
					
					this._Telephone = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Telephone);
				}
			}
		}
		/// <summary>
		/// There are no comments for Fax in the schema.
		/// </summary>
		[DataMember(Order=12)]
		public string Fax
		{
			get
			{
				return this._Fax;
			} 
			set
			{
				if (_Fax != value)
				{
					Depot instance = this;
					
					this._Fax = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Fax);
				}
			}
		}
		/// <summary>
		/// There are no comments for EstPrincipal in the schema.
		/// </summary>
		[DataMember(Order=13)]
		public bool EstPrincipal
		{
			get
			{
				return this._EstPrincipal;
			} 
			set
			{
				if (_EstPrincipal != value)
				{
					Depot instance = this;
					
					this._EstPrincipal = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.EstPrincipal);
				}
			}
		}
		/// <summary>
		/// There are no comments for IdEmplacementDefaut in the schema.
		/// </summary>
		[DataMember(Order=14)]
		public int IdEmplacementDefaut
		{
			get
			{
				return this._IdEmplacementDefaut;
			} 
			set
			{
				if (_IdEmplacementDefaut != value)
				{
					Depot instance = this;
					
					this._IdEmplacementDefaut = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.IdEmplacementDefaut);
				}
			}
		}
		/// <summary>
		/// There are no comments for IdCategorieComptable in the schema.
		/// </summary>
		[DataMember(Order=15)]
		public short IdCategorieComptable
		{
			get
			{
				return this._IdCategorieComptable;
			} 
			set
			{
				if (_IdCategorieComptable != value)
				{
					Depot instance = this;
					
					this._IdCategorieComptable = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.IdCategorieComptable);
				}
			}
		}
		/// <summary>
		/// There are no comments for SoucheDocumentVente in the schema.
		/// </summary>
		[DataMember(Order=16)]
		public short SoucheDocumentVente
		{
			get
			{
				return this._SoucheDocumentVente;
			} 
			set
			{
				if (_SoucheDocumentVente != value)
				{
					Depot instance = this;
					
					this._SoucheDocumentVente = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.SoucheDocumentVente);
				}
			}
		}
		/// <summary>
		/// There are no comments for SoucheDocumentAchat in the schema.
		/// </summary>
		[DataMember(Order=17)]
		public short SoucheDocumentAchat
		{
			get
			{
				return this._SoucheDocumentAchat;
			} 
			set
			{
				if (_SoucheDocumentAchat != value)
				{
					Depot instance = this;
					
					this._SoucheDocumentAchat = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.SoucheDocumentAchat);
				}
			}
		}
		/// <summary>
		/// There are no comments for SoucheDocumentInterne in the schema.
		/// </summary>
		[DataMember(Order=18)]
		public short SoucheDocumentInterne
		{
			get
			{
				return this._SoucheDocumentInterne;
			} 
			set
			{
				if (_SoucheDocumentInterne != value)
				{
					Depot instance = this;
					
					this._SoucheDocumentInterne = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.SoucheDocumentInterne);
				}
			}
		}
		/// <summary>
		/// There are no comments for Createur in the schema.
		/// </summary>
		[DataMember(Order=19)]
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
					Depot instance = this;
					
					this._Createur = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.Createur);
				}
			}
		}
		/// <summary>
		/// There are no comments for DateModification in the schema.
		/// </summary>
		[DataMember(Order=20)]
		public DateTime DateModification
		{
			get
			{
				return this._DateModification;
			} 
			set
			{
				// DateTime comparison ignores Kind. The same instant with another Kind is dropped,
				// the stored Kind is kept, and nothing is raised.
				if (_DateModification != value)
				{
					Depot instance = this;
					
					this._DateModification = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.DateModification);
				}
			}
		}
		/// <summary>
		/// There are no comments for DateCreation in the schema.
		/// </summary>
		[DataMember(Order=21)]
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
					Depot instance = this;
					
					this._DateCreation = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.DateCreation);
				}
			}
		}
		/// <summary>
		/// There are no comments for UtilisateurCreateur in the schema.
		/// </summary>
		[DataMember(Order=22)]
		public string UtilisateurCreateur
		{
			get
			{
				return this._UtilisateurCreateur;
			} 
			set
			{
				if (_UtilisateurCreateur != value)
				{
					Depot instance = this;
					
					this._UtilisateurCreateur = value;
					 
					
					instance.OnPropertyChanged(PropertyChangedArgs.UtilisateurCreateur);
				}
			}
		}
	
		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// The local copy keeps the null check and the call on one delegate even if listeners
			// change concurrently. Handlers run synchronously inside the setter.
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, eventArgs);
			}
		}
		/// <summary>
		/// Listeners are not a data member and never cross the wire. The attribute keeps the
		/// delegate out of field-based serialization too.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
	}







}
