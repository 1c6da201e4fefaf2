/*
 * Holds the data of one line as an abstract base that the DataContractSerializer reads and writes,
 * and tells listeners about each real change. The twelve public properties carry DataMember
 * attributes and form the serialized contract. The protected internal properties carry none, so
 * this contract does not serialize them. Every setter follows the same pattern: it compares the
 * stored value with the new one, returns if they are equal, and otherwise stores the value and
 * calls OnPropertyChanged with the property's name. The only shared state is the backing fields
 * and the PropertyChanged event.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The Namespace sets the XML namespace of the serialized elements, so both sides of an
    /// exchange must use the same string. Each KnownType lets the serializer rebuild that derived
    /// type where an AbonnementLigne is expected. A new subclass that is not listed here cannot be
    /// deserialized through this base type.
    /// </summary>
    [DataContract(Namespace = "http://www.editeur.example/VeltaTra")]
    [KnownType(typeof(AbonnementLigneArticle))]
    [KnownType(typeof(AbonnementLigneTexte))]
    [KnownType(typeof(AbonnementLigneTotal))]
	public abstract class AbonnementLigne : INotifyPropertyChanged
	{
		#region Variables privées

		/// <summary>
		/// These fields back the DataMember properties, whose Order values run from 0 to 11.
		/// Changing an Order value changes the element order in the serialized XML.
		/// </summary>
		private Int32 _id;
		private Int32 _idAbonnement;
		private Int32 _numeroLigne;
		private String _reference;
		private String _designation;
		private ReconductionLigne _reconduction;
		private String _createur;
		private DateTime _dateModification;
		private ListInfoLibre _infosLibres;
		private String _texteSupplementaire;
		private DateTime _dateCreation;
		private String _utilisateurCreateur;

		/// <summary>
		/// These fields back the protected internal properties. Those properties have no DataMember
		/// attribute, so their values are not part of this class's data contract and do not travel
		/// with a serialized line.
		/// </summary>
		private String _refArticle;
		private Int32 _idGamme1;
		private Int32 _idGamme2;
		private decimal _quantite;
		private decimal _poidsNet;
		private decimal _poidsBrut;
		private RemiseTypeLigne _remiseType1;
		private decimal _remiseValeur1;
		private RemiseTypeLigne _remiseType2;
		private decimal _remiseValeur2;
		private RemiseTypeLigne _remiseType3;
		private decimal _remiseValeur3;
		private decimal _prixUnitaire;
		private decimal _prixUnitaireTTC;
		private String _sectionAnalytique;
		private String _refFournisseur;
		private String _conditionnement;
		private decimal _quantiteConditionnement;
		private TypePrix _ligneTTC;
		private Int32 _idDepot;
		private Int32 _idCollaborateur;
		private decimal _prixRevientUnitaire;
		private decimal _prixUnitaireDevise;
		private decimal _montantHT;
		private decimal _montantTTC;
		private decimal _cmup;
		private String _refArticleCompose;
		private Boolean _estValorise;
		private Boolean _estNomenclature;
		private String _codeTaxe1;
		private String _codeTaxe2;
		private String _codeTaxe3;
		private PeriodiciteLigne _periodicite;
		private DateTime _dateDebutFacturation;
		private DateTime _dateFinFacturation;
		private AbonnementProrataLigne _prorata;
		private Boolean _gestionAnnee;
		private Int16 _nbPeriodes;
		private String _refExterne;

		#endregion

		/// <summary>
		/// The DataContractSerializer does not run constructors when it deserializes, so this
		/// default only applies to instances created with new. A deserialized line gets
		/// Reconduction from the payload.
		/// </summary>
		public AbonnementLigne()
		{
			// The value goes through the property setter. If NonDefini equals the enum's default
			// value, the setter returns early. Otherwise it raises PropertyChanged, but no handler
			// can be attached yet, so nothing is notified either way.
			this.Reconduction = ReconductionLigne.NonDefini;
		}

		[DataMember(Order = 0)]
		public Int32 Id
		{
			get
			{
				return this._id;
			}
			set
			{
				// The early return keeps listeners from being notified when the same value is
				// assigned again. For example, setting Id to 5 twice raises the event only once.
				if ((this._id == value))
				{
					return;
				}
				this._id = value;
				this.OnPropertyChanged("Id");
			}
		}

		[DataMember(Order = 1)]
		public Int32 IdAbonnement
		{
			get
			{
				return this._idAbonnement;
			}
			set
			{
				if ((this._idAbonnement == value))
				{
					return;
				}
				this._idAbonnement = value;
				this.OnPropertyChanged("IdAbonnement");
			}
		}

		[DataMember(Order = 2)]
		public Int32 NumeroLigne
		{
			get
			{
				return this._numeroLigne;
			}
			set
			{
				if ((this._numeroLigne == value))
				{
					return;
				}
				this._numeroLigne = value;
				this.OnPropertyChanged("NumeroLigne");
			}
		}

		[DataMember(Order = 3)]
		public String Reference
		{
			get { return this._reference; }
			set
			{
				// The comparison is ordinal and case-sensitive. Changing "abc" to "ABC" raises the
				// event. Two nulls count as equal, but null and "" do not, so replacing null with
				// "" raises the event.
				if (String.Equals(_reference, value, StringComparison.Ordinal))
				{
					return;
				}
				this._reference = value;
				this.OnPropertyChanged("Reference");
			}
		}

		[DataMember(Order = 4)]
		public String Designation
		{
			get { return this._designation; }
			set
			{
				if (String.Equals(_designation, value, StringComparison.Ordinal))
				{
					return;
				}
				this._designation = value;
				this.OnPropertyChanged("Designation");
			}
		}

		[DataMember(Order = 5)]
		public ReconductionLigne Reconduction
		{
			get
			{
				return this._reconduction;
			}
			set
			{
				if ((this._reconduction == value))
				{
					return;
				}
				this._reconduction = value;
				this.OnPropertyChanged("Reconduction");
			}
		}

		[DataMember(Order = 6)]
		public String Createur
		{
			get { return this._createur; }
			set
			{
				if (String.Equals(_createur, value, StringComparison.Ordinal))
				{
					return;
				}
				this._createur = value;
				this.OnPropertyChanged("Createur");
			}
		}

		[DataMember(Order = 7)]
		public DateTime DateModification
		{
			get
			{
				return this._dateModification;
			}
			set
			{
				// DateTime equality compares only ticks and ignores Kind. A Utc value with the
				// same ticks as the stored Local value counts as equal, so the stored Kind is kept
				// and no event is raised.
				if ((this._dateModification == value))
				{
					return;
				}
				this._dateModification = value;
				this.OnPropertyChanged("DateModification");
			}
		}

		[DataMember(Order = 8)]
		public ListInfoLibre InfosLibres
		{
			get { return this._infosLibres; }
			set
			{
				// The static object.Equals treats two nulls as equal and a single null as
				// different. For two instances it uses ListInfoLibre's own Equals, which means
				// reference equality unless that type overrides it. Changing items inside the same
				// list raises no event here.
				if ((Equals(this._infosLibres, value)))
				{
					return;
				}
				this._infosLibres = value;
				this.OnPropertyChanged("InfosLibres");
			}
		}

		[DataMember(Order = 9)]
		public String TexteSupplementaire
		{
			get { return this._texteSupplementaire; }
			set
			{
				if (String.Equals(_texteSupplementaire, value, StringComparison.Ordinal))
				{
					return;
				}
				this._texteSupplementaire = value;
				this.OnPropertyChanged("TexteSupplementaire");
			}
		}

		[DataMember(Order = 10)]
		public DateTime DateCreation
		{
			get
			{
				return this._dateCreation;
			}
			set
			{
				if ((this._dateCreation == value))
				{
					return;
				}
				this._dateCreation = value;
				this.OnPropertyChanged("DateCreation");
			}
		}

		[DataMember(Order = 11)]
		public String UtilisateurCreateur
		{
			get { return this._utilisateurCreateur; }
			set
			{
				if (String.Equals(_utilisateurCreateur, value, StringComparison.Ordinal))
				{
					return;
				}
				this._utilisateurCreateur = value;
				this.OnPropertyChanged("UtilisateurCreateur");
			}
		}

		/// <summary>
		/// Protected internal means this member is visible to derived types and to code in the same
		/// assembly. Without a DataMember attribute its value is lost in a serialize and
		/// deserialize round trip.
		/// </summary>
		protected internal String RefArticle
		{
			get
			{
				return this._refArticle;
			}
			set
			{
				if (String.Equals(_refArticle, value, StringComparison.Ordinal))
				{
					return;
				}
				this._refArticle = value;
				this.OnPropertyChanged("RefArticle");
			}
		}

		protected internal Int32 IdGamme1
		{
			get
			{
				return this._idGamme1;
			}
			set
			{
				if ((this._idGamme1 == value))
				{
					return;
				}
				this._idGamme1 = value;
				this.OnPropertyChanged("IdGamme1");
			}
		}

		protected internal Int32 IdGamme2
		{
			get
			{
				return this._idGamme2;
			}
			set
			{
				if ((this._idGamme2 == value))
				{
					return;
				}
				this._idGamme2 = value;
				this.OnPropertyChanged("IdGamme2");
			}
		}

		protected internal decimal Quantite
		{
			get
			{
				return this._quantite;
			}
			set
			{
				// decimal.Equals ignores scale, so 1.0m and 1.00m are equal. Assigning 1.00m over
				// 1.0m keeps the stored 1.0m and raises no event.
				if ((decimal.Equals(this._quantite, value)))
				{
					return;
				}
				this._quantite = value;
				this.OnPropertyChanged("Quantite");
			}
		}

		protected internal decimal PoidsNet
		{
			get
			{
				return this._poidsNet;
			}
			set
			{
				if ((decimal.Equals(this._poidsNet, value)))
				{
					return;
				}
				this._poidsNet = value;
				this.OnPropertyChanged("PoidsNet");
			}
		}

		protected internal decimal PoidsBrut
		{
			get
			{
				return this._poidsBrut;
			}
			set
			{
				if ((decimal.Equals(this._poidsBrut, value)))
				{
					return;
				}
				this._poidsBrut = value;
				this.OnPropertyChanged("PoidsBrut");
			}
		}

		protected internal RemiseTypeLigne RemiseType1
		{
			get
			{
				return this._remiseType1;
			}
			set
			{
				if ((this._remiseType1 == value))
				{
					return;
				}
				this._remiseType1 = value;
				this.OnPropertyChanged("RemiseType1");
			}
		}

		protected internal decimal RemiseValeur1
		{
			get
			{
				return this._remiseValeur1;
			}
			set
			{
				if ((decimal.Equals(this._remiseValeur1, value)))
				{
					return;
				}
				this._remiseValeur1 = value;
				this.OnPropertyChanged("RemiseValeur1");
			}
		}

		protected internal RemiseTypeLigne RemiseType2
		{
			get
			{
				return this._remiseType2;
			}
			set
			{
				if ((this._remiseType2 == value))
				{
					return;
				}
				this._remiseType2 = value;
				this.OnPropertyChanged("RemiseType2");
			}
		}

		protected internal decimal RemiseValeur2
		{
			get
			{
				return this._remiseValeur2;
			}
			set
			{
				if ((decimal.Equals(this._remiseValeur2, value)))
				{
					return;
				}
				this._remiseValeur2 = value;
				this.OnPropertyChanged("RemiseValeur2");
			}
		}

		protected internal RemiseTypeLigne RemiseType3
		{
			get
			{
				return this._remiseType3;
			}
			set
			{
				if ((this._remiseType3 == value))
				{
					return;
				}
				this._remiseType3 = value;
				this.OnPropertyChanged("RemiseType3");
			}
		}

		protected internal decimal RemiseValeur3
		{
			get
			{
				return this._remiseValeur3;
			}
			set
			{
				if ((decimal.Equals(this._remiseValeur3, value)))
				{
					return;
				}
				this._remiseValeur3 = value;
				this.OnPropertyChanged("RemiseValeur3");
			}
		}

		/// <summary>
		/// The setter only stores this value. It does not recompute PrixUnitaireTTC,
		/// PrixUnitaireDevise or the amounts, so any code that changes one price must update the
		/// related ones itself.
		/// </summary>
		protected internal decimal PrixUnitaire
		{
			get
			{
				return this._prixUnitaire;
			}
			set
			{
				if ((decimal.Equals(this._prixUnitaire, value)))
				{
					return;
				}
				this._prixUnitaire = value;
				this.OnPropertyChanged("PrixUnitaire");
			}
		}

		protected internal decimal PrixUnitaireTTC
		{
			get
			{
				return this._prixUnitaireTTC;
			}
			set
			{
				if ((decimal.Equals(this._prixUnitaireTTC, value)))
				{
					return;
				}
				this._prixUnitaireTTC = value;
				this.OnPropertyChanged("PrixUnitaireTTC");
			}
		}

		protected internal String SectionAnalytique
		{
			get
			{
				return this._sectionAnalytique;
			}
			set
			{
				if (String.Equals(_sectionAnalytique, value, StringComparison.Ordinal))
				{
					return;
				}
				this._sectionAnalytique = value;
				this.OnPropertyChanged("SectionAnalytique");
			}
		}

		protected internal String RefFournisseur
		{
			get
			{
				return this._refFournisseur;
			}
			set
			{
				if (String.Equals(_refFournisseur, value, StringComparison.Ordinal))
				{
					return;
				}
				this._refFournisseur = value;
				this.OnPropertyChanged("RefFournisseur");
			}
		}

		protected internal String Conditionnement
		{
			get
			{
				return this._conditionnement;
			}
			set
			{
				if (String.Equals(_conditionnement, value, StringComparison.Ordinal))
				{
					return;
				}
				this._conditionnement = value;
				this.OnPropertyChanged("Conditionnement");
			}
		}

		protected internal decimal QuantiteConditionnement
		{
			get
			{
				return this._quantiteConditionnement;
			}
			set
			{
				if ((decimal.Equals(this._quantiteConditionnement, value)))
				{
					return;
				}
				this._quantiteConditionnement = value;
				this.OnPropertyChanged("QuantiteConditionnement");
			}
		}

		/// <summary>
		/// Despite its name, this property holds a TypePrix enum value rather than a Boolean. The
		/// comparison uses the enum's underlying value.
		/// </summary>
		protected internal TypePrix LigneTTC
		{
			get
			{
				return this._ligneTTC;
			}
			set
			{
				if ((this._ligneTTC == value))
				{
					return;
				}
				this._ligneTTC = value;
				this.OnPropertyChanged("LigneTTC");
			}
		}

		protected internal Int32 IdDepot
		{
			get
			{
				return this._idDepot;
			}
			set
			{
				if ((this._idDepot == value))
				{
					return;
				}
				this._idDepot = value;
				this.OnPropertyChanged("IdDepot");
			}
		}

		protected internal Int32 IdCollaborateur
		{
			get
			{
				return this._idCollaborateur;
			}
			set
			{
				if ((this._idCollaborateur == value))
				{
					return;
				}
				this._idCollaborateur = value;
				this.OnPropertyChanged("IdCollaborateur");
			}
		}

		protected internal decimal PrixRevientUnitaire
		{
			get
			{
				return this._prixRevientUnitaire;
			}
			set
			{
				if ((decimal.Equals(this._prixRevientUnitaire, value)))
				{
					return;
				}
				this._prixRevientUnitaire = value;
				this.OnPropertyChanged("PrixRevientUnitaire");
			}
		}

		protected internal decimal PrixUnitaireDevise
		{
			get
			{
				return this._prixUnitaireDevise;
			}
			set
			{
				if ((decimal.Equals(this._prixUnitaireDevise, value)))
				{
					return;
				}
				this._prixUnitaireDevise = value;
				this.OnPropertyChanged("PrixUnitaireDevise");
			}
		}

		/// <summary>
		/// MontantHT is stored as given, not derived from Quantite, PrixUnitaire or the discount
		/// fields. A later change to those fields leaves this amount unchanged until someone sets
		/// it again.
		/// </summary>
		protected internal decimal MontantHT
		{
			get
			{
				return this._montantHT;
			}
			set
			{
				if ((decimal.Equals(this._montantHT, value)))
				{
					return;
				}
				this._montantHT = value;
				this.OnPropertyChanged("MontantHT");
			}
		}

		protected internal decimal MontantTTC
		{
			get
			{
				return this._montantTTC;
			}
			set
			{
				if ((decimal.Equals(this._montantTTC, value)))
				{
					return;
				}
				this._montantTTC = value;
				this.OnPropertyChanged("MontantTTC");
			}
		}

		protected internal decimal CMUP
		{
			get
			{
				return this._cmup;
			}
			set
			{
				if ((decimal.Equals(this._cmup, value)))
				{
					return;
				}
				this._cmup = value;
				this.OnPropertyChanged("CMUP");
			}
		}

		protected internal String RefArticleCompose
		{
			get
			{
				return this._refArticleCompose;
			}
			set
			{
				if (String.Equals(_refArticleCompose, value, StringComparison.Ordinal))
				{
					return;
				}
				this._refArticleCompose = value;
				this.OnPropertyChanged("RefArticleCompose");
			}
		}

		protected internal Boolean EstValorise
		{
			get
			{
				return this._estValorise;
			}
			set
			{
				if ((this._estValorise == value))
				{
					return;
				}
				this._estValorise = value;
				this.OnPropertyChanged("EstValorise");
			}
		}

		protected internal Boolean EstNomenclature
		{
			get
			{
				return this._estNomenclature;
			}
			set
			{
				if ((this._estNomenclature == value))
				{
					return;
				}
				this._estNomenclature = value;
				this.OnPropertyChanged("EstNomenclature");
			}
		}

		protected internal String CodeTaxe1
		{
			get
			{
				return this._codeTaxe1;
			}
			set
			{
				if (String.Equals(_codeTaxe1, value, StringComparison.Ordinal))
				{
					return;
				}
				this._codeTaxe1 = value;
				this.OnPropertyChanged("CodeTaxe1");
			}
		}

		protected internal String CodeTaxe2
		{
			get
			{
				return this._codeTaxe2;
			}
			set
			{
				if (String.Equals(_codeTaxe2, value, StringComparison.Ordinal))
				{
					return;
				}
				this._codeTaxe2 = value;
				this.OnPropertyChanged("CodeTaxe2");
			}
		}

		protected internal String CodeTaxe3
		{
			get
			{
				return this._codeTaxe3;
			}
			set
			{
				if (String.Equals(_codeTaxe3, value, StringComparison.Ordinal))
				{
					return;
				}
				this._codeTaxe3 = value;
				this.OnPropertyChanged("CodeTaxe3");
			}
		}

		protected internal PeriodiciteLigne Periodicite
		{
			get
			{
				return this._periodicite;
			}
			set
			{
				if ((this._periodicite == value))
				{
					return;
				}
				this._periodicite = value;
				this.OnPropertyChanged("Periodicite");
			}
		}

		/// <summary>
		/// The setter stores any date. Nothing here relates DateDebutFacturation to
		/// DateFinFacturation, so a start after the end is accepted.
		/// </summary>
		protected internal DateTime DateDebutFacturation
		{
			get
			{
				return this._dateDebutFacturation;
			}
			set
			{
				if ((this._dateDebutFacturation == value))
				{
					return;
				}
				this._dateDebutFacturation = value;
				this.OnPropertyChanged("DateDebutFacturation");
			}
		}

		protected internal DateTime DateFinFacturation
		{
			get
			{
				return this._dateFinFacturation;
			}
			set
			{
				if ((this._dateFinFacturation == value))
				{
					return;
				}
				this._dateFinFacturation = value;
				this.OnPropertyChanged("DateFinFacturation");
			}
		}

		protected internal AbonnementProrataLigne Prorata
		{
			get
			{
				return this._prorata;
			}
			set
			{
				// Whether == compares by value or by reference depends on how
				// AbonnementProrataLigne is defined. If it is a class without an operator
				// overload, a different instance with equal content still raises the event.
				if ((this._prorata == value))
				{
					return;
				}
				this._prorata = value;
				this.OnPropertyChanged("Prorata");
			}
		}

		protected internal Boolean GestionAnnee
		{
			get
			{
				return this._gestionAnnee;
			}
			set
			{
				if ((this._gestionAnnee == value))
				{
					return;
				}
				this._gestionAnnee = value;
				this.OnPropertyChanged("GestionAnnee");
			}
		}

		/// <summary>
		/// Int16 limits the number of periods to between -32768 and 32767. A larger value must be
		/// cast by the caller before it reaches this property.
		/// </summary>
		protected internal Int16 NbPeriodes
		{
			get
			{
				return this._nbPeriodes;
			}
			set
			{
				if ((this._nbPeriodes == value))
				{
					return;
				}
				this._nbPeriodes = value;
				this.OnPropertyChanged("NbPeriodes");
			}
		}

		/// <summary>
		/// The backing field is named _refExterne, but the event reports "ReferenceExterne", the
		/// property name. Bindings must therefore listen for the property name, not the field name.
		/// </summary>
		protected internal String ReferenceExterne
		{
			get
			{
				return _refExterne;
			}
			set
			{
				if (String.Equals(_refExterne, value, StringComparison.Ordinal))
				{
					return;
				}
				_refExterne = value;
				this.OnPropertyChanged("ReferenceExterne");
			}
		}

		#region Membres de INotifyPropertyChanged

		/// <summary>
		/// The attribute targets the compiler-generated delegate field behind the event. It keeps
		/// field-based serializers from writing subscribers along with the line. The
		/// DataContractSerializer ignores the event anyway, because it has no DataMember.
		/// </summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			// Copying the delegate into a local variable means a handler removed on another thread
			// between the null check and the call cannot cause a NullReferenceException.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				// The event carries this instance as the sender and a new args object per call.
				// Listeners must read the new value from the property, because the args hold only
				// the name.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

	}
}
