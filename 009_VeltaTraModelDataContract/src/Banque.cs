/*
 * Carries nineteen data-contract members: an int Id, sixteen strings and two DateTime stamps,
 * serialized in the fixed Order 0 to 18. Every setter compares the incoming value with its backing
 * field and returns early on a match. PropertyChanged is therefore raised only when the stored
 * value really changes, and it carries the property's name. Strings are matched ordinally, the
 * dates with DateTime.Equals and the Id with integer equality. All notification goes through
 * OnPropertyChanged, and the event is kept out of formatter serialization so subscribers are never
 * written with the data.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace VeltaTra.Model.DataContract
{
	/// <summary>
	/// [Serializable] lets a formatter write the private fields, while [DataContract] limits a
	/// data-contract serializer to the DataMember properties under the given XML namespace.
	/// </summary>
	[Serializable]
	[DataContract(Namespace="http://www.vendor.example/VeltaTra")]
	public class Banque: INotifyPropertyChanged
	{
		/// <summary>
		/// String fields start null and the two dates start at DateTime.MinValue until a setter or
		/// deserialization assigns them.
		/// </summary>
		private int _Id;
		private string _Abrege;
		private string _CodeBic;
		private string _Intitule;
		private string _Interlocuteur;
		private string _Adresse;
		private string _ComplementAdresse;
		private string _CodePostal;
		private string _Ville;
		private string _Region;
		private string _NomPays;
		private string _Telephone;
		private string _Telecopie;
		private string _Email;
		private string _SiteInternet;
		private string _Createur;
		private DateTime _DateModification;
		private DateTime _DateCreation;
		private string _UtilisateurCreateur;

		/// <summary>
		/// Values are filled afterwards through the setters, each of which may raise
		/// PropertyChanged.
		/// </summary>
		public Banque()
		{
		}

		/// <summary>
		/// Order fixes each element's position in the serialized contract, from Id at 0 up to
		/// UtilisateurCreateur at 18. Changing an Order value changes the layout that peers read.
		/// </summary>
		[DataMember(Order=0)]
		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				Banque me = this;
				// An equal value returns before the field is touched, so assigning 5 twice raises
				// the event only once.
				if (_Id == value)
				{
					return;
				}
				_Id = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Id"));
			}
		}

		[DataMember(Order=1)]
		public string Abrege
		{
			get
			{
				return _Abrege;
			}
			set
			{
				Banque me = this;
				// The ordinal comparison is case-sensitive and treats two nulls as equal. Changing
				// "abc" to "ABC" raises the event, null to null does not, and null to an empty
				// string does.
				if (string.Equals(_Abrege, value, StringComparison.Ordinal))
				{
					return;
				}
				_Abrege = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Abrege"));
			}
		}

		[DataMember(Order=2)]
		public string CodeBic
		{
			get
			{
				return _CodeBic;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_CodeBic, value, StringComparison.Ordinal))
				{
					return;
				}
				_CodeBic = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("CodeBic"));
			}
		}

		[DataMember(Order=3)]
		public string Intitule
		{
			get
			{
				return _Intitule;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Intitule, value, StringComparison.Ordinal))
				{
					return;
				}
				_Intitule = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Intitule"));
			}
		}

		[DataMember(Order=4)]
		public string Interlocuteur
		{
			get
			{
				return _Interlocuteur;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Interlocuteur, value, StringComparison.Ordinal))
				{
					return;
				}
				_Interlocuteur = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Interlocuteur"));
			}
		}

		[DataMember(Order=5)]
		public string Adresse
		{
			get
			{
				return _Adresse;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Adresse, value, StringComparison.Ordinal))
				{
					return;
				}
				_Adresse = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Adresse"));
			}
		}

		[DataMember(Order=6)]
		public string ComplementAdresse
		{
			get
			{
				return _ComplementAdresse;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_ComplementAdresse, value, StringComparison.Ordinal))
				{
					return;
				}
				_ComplementAdresse = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("ComplementAdresse"));
			}
		}

		[DataMember(Order=7)]
		public string CodePostal
		{
			get
			{
				return _CodePostal;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_CodePostal, value, StringComparison.Ordinal))
				{
					return;
				}
				_CodePostal = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("CodePostal"));
			}
		}

		[DataMember(Order=8)]
		public string Ville
		{
			get
			{
				return _Ville;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Ville, value, StringComparison.Ordinal))
				{
					return;
				}
				_Ville = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Ville"));
			}
		}

		[DataMember(Order=9)]
		public string Region
		{
			get
			{
				return _Region;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Region, value, StringComparison.Ordinal))
				{
					return;
				}
				_Region = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Region"));
			}
		}

		[DataMember(Order=10)]
		public string NomPays
		{
			get
			{
				return _NomPays;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_NomPays, value, StringComparison.Ordinal))
				{
					return;
				}
				_NomPays = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("NomPays"));
			}
		}

		[DataMember(Order=11)]
		public string Telephone
		{
			get
			{
				return _Telephone;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Telephone, value, StringComparison.Ordinal))
				{
					return;
				}
				_Telephone = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Telephone"));
			}
		}

		[DataMember(Order=12)]
		public string Telecopie
		{
			get
			{
				return _Telecopie;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Telecopie, value, StringComparison.Ordinal))
				{
					return;
				}
				_Telecopie = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Telecopie"));
			}
		}

		[DataMember(Order=13)]
		public string Email
		{
			get
			{
				return _Email;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Email, value, StringComparison.Ordinal))
				{
					return;
				}
				_Email = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Email"));
			}
		}

		[DataMember(Order=14)]
		public string SiteInternet
		{
			get
			{
				return _SiteInternet;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_SiteInternet, value, StringComparison.Ordinal))
				{
					return;
				}
				_SiteInternet = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("SiteInternet"));
			}
		}

		/// <summary>
		/// Createur and UtilisateurCreateur are independent strings: setting one neither updates
		/// nor notifies the other.
		/// </summary>
		[DataMember(Order=15)]
		public string Createur
		{
			get
			{
				return _Createur;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_Createur, value, StringComparison.Ordinal))
				{
					return;
				}
				_Createur = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("Createur"));
			}
		}

		[DataMember(Order=16)]
		public DateTime DateModification
		{
			get
			{
				return _DateModification;
			}
			set
			{
				Banque me = this;
				// DateTime.Equals compares ticks only. Two values with the same ticks but a
				// different Kind, Utc versus Local, count as equal and raise no event.
				if (DateTime.Equals(_DateModification, value))
				{
					return;
				}
				_DateModification = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("DateModification"));
			}
		}

		[DataMember(Order=17)]
		public DateTime DateCreation
		{
			get
			{
				return _DateCreation;
			}
			set
			{
				Banque me = this;
				// The two dates are never checked against each other, so DateCreation may be set
				// later than DateModification.
				if (DateTime.Equals(_DateCreation, value))
				{
					return;
				}
				_DateCreation = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("DateCreation"));
			}
		}

		[DataMember(Order=18)]
		public string UtilisateurCreateur
		{
			get
			{
				return _UtilisateurCreateur;
			}
			set
			{
				Banque me = this;
				if (string.Equals(_UtilisateurCreateur, value, StringComparison.Ordinal))
				{
					return;
				}
				_UtilisateurCreateur = value;
				me.OnPropertyChanged(new PropertyChangedEventArgs("UtilisateurCreateur"));
			}
		}

		/// <summary>
		/// The field target puts the attribute on the generated delegate field, so a formatter
		/// skips the subscriber list and a deserialized instance starts with no handlers.
		/// </summary>
		[field: NonSerializedAttribute]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs)
		{
			// Copying the delegate to a local before the null test means a handler removed on
			// another thread between the test and the call cannot cause a null dereference.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				{
					handler(this, eventArgs);
				}
			}
		}
	}
