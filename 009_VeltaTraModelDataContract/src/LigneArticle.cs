/*
 * Carries the data of one document line as a DataContract type. Each value lives in a private
 * field behind a property. The setter returns early when the new value equals the stored one;
 * otherwise it stores the value and then calls the inherited OnPropertyChanged with the matching
 * name from the aliased PropertyNames class. No property reads or recomputes another, so
 * MontantHT, MontantTTC, the Remise pairs and the CodeTaxe/Taux pairs keep exactly what callers
 * set. DataMember Order values 14 to 67 fix the element sequence. ReferenceExterne and
 * TypeMouvement hide base members with new and store into the base, and both constructors only
 * forward to LigneDocument.
 */
using System;
using System.Runtime.Serialization;
using LigneArticlePropertyName = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract
{
    /// <summary>
    /// The contract namespace is part of every serialized element name, so both ends of the wire
    /// must use the same string; changing it makes existing peers no longer recognise this type's
    /// data.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    public class LigneArticle : LigneDocument
    {
        #region private variables

        /// <summary>
        /// Backing fields start at their type defaults: null for strings, 0 for numbers and ids,
        /// false for flags and DateTime.MinValue for dates. DataMember emits defaults unless
        /// EmitDefaultValue is turned off, so a property never set still goes over the wire with
        /// that default.
        /// </summary>
        private string _refArticle;
        private int _idGamme1;
        private int _idGamme2;
        /// <summary>
        /// Stays DateTime.MinValue until assigned, and the setter accepts that value back without
        /// treating it specially.
        /// </summary>
        private DateTime _dateLivraison;
        private decimal _prixUnitaire;
        private decimal _prixUnitaireBC;
        private decimal _prixRevientUnitaire;
        private decimal _prixUnitaireTTC;
        private decimal _prixUnitaireDevise;
        private decimal _montantHT;
        private decimal _montantTTC;
        private decimal _CMUP;
        private decimal _quantite;
        private decimal _quantiteBC;
        private decimal _quantiteBL;
        private decimal _quantitePL;
        private decimal _quantiteDE;
        private decimal _poidsNet;
        private decimal _poidsBrut;
        private string _conditionnement;
        private decimal _quantiteConditionnement;
        private string _refFournisseur;
        private string _refClient;
        private string _reference;
        private string _refArticleCompose;
        private string _sectionAnalytique;
        private bool _estValorise;
        private bool _estNomenclature;
        /// <summary>
        /// Compared with == in its setter, so whatever equality that type defines decides whether a
        /// change is notified.
        /// </summary>
        private TypePrix _ligneTTC;
        private int _idDepot;
        private int _idCollaborateur;
        private RemiseTypeLigne _remiseType1;
        private decimal _remiseValeur1;
        private RemiseTypeLigne _remiseType2;
        private decimal _remiseValeur2;
        private RemiseTypeLigne _remiseType3;
        private decimal _remiseValeur3;
        private string _codeTaxe1;
        private string _codeTaxe2;
        private string _codeTaxe3;
        private decimal _taux1;
        private decimal _taux2;
        private decimal _taux3;
        private int _idEmplacement;
        private string _numLotSerie;
        private string _complementLotSerie;
        private DateTime _datePeremption;
        private DateTime _dateFabrication;
        private bool _facturationPoids;
        /// <summary>
        /// Holds a reference, not a copy: the setter stores the caller's instance, so later changes
        /// made through that instance show up here without any notification.
        /// </summary>
        private Params _additionalParams;
        private bool _estTypeRemisePied;
        private bool _estTypeRemiseExceptionnelle;

        #endregion

        #region public properties

        /// <summary>
        /// The serializer emits members by ascending Order within a class, after all base-class
        /// members. Renumbering or reordering these attributes changes the element sequence peers
        /// expect, and the serializer reads elements in that order, passing over ones found out of
        /// place.
        /// </summary>
        [DataMember(Order = 14)]
        public string RefArticle
        {
            get { return _refArticle; }
            set
            {
                // An ordinal comparison is case-sensitive and treats null as equal only to null.
                // For example, replacing "ABC" with "abc" is a change, and replacing null with ""
                // is also a change, so both store and notify.
                if (string.Equals(_refArticle, value, StringComparison.Ordinal))
                    return;
                _refArticle = value;
                // Called only after the field is assigned, so anything OnPropertyChanged reads
                // from this object already sees the new value.
                OnPropertyChanged(LigneArticlePropertyName.RefArticle);
            }
        }

        [DataMember(Order = 15)]
        public int IdGamme1
        {
            get { return _idGamme1; }
            set
            {
                // Setting the same id again returns here, so repeated assignments in a loop raise
                // at most one notification per real change.
                if (_idGamme1 == value)
                    return;
                _idGamme1 = value;
                OnPropertyChanged(LigneArticlePropertyName.IdGamme1);
            }
        }

        [DataMember(Order = 16)]
        public int IdGamme2
        {
            get { return _idGamme2; }
            set
            {
                if (_idGamme2 == value)
                    return;
                _idGamme2 = value;
                OnPropertyChanged(LigneArticlePropertyName.IdGamme2);
            }
        }

        [DataMember(Order = 17)]
        public DateTime DateLivraison
        {
            get { return _dateLivraison; }
            set
            {
                // DateTime == compares ticks only and ignores Kind. For example, a Utc value
                // replaced by a Local value with the same ticks returns here, so the stored Kind
                // stays Utc and no notification is raised.
                if (_dateLivraison == value)
                    return;
                _dateLivraison = value;
                OnPropertyChanged(LigneArticlePropertyName.DateLivraison);
            }
        }

        [DataMember(Order = 18)]
        public decimal PrixUnitaire
        {
            get { return _prixUnitaire; }
            set
            {
                // Decimal == compares numeric value, not scale. If 1.0m is stored and 1.00m is
                // assigned, this returns early, so the field keeps 1.0m and later serialization
                // shows the earlier scale.
                if (_prixUnitaire == value)
                    return;
                _prixUnitaire = value;
                OnPropertyChanged(LigneArticlePropertyName.PrixUnitaire);
            }
        }

        [DataMember(Order = 19)]
        public decimal PrixUnitaireBC
        {
            get { return _prixUnitaireBC; }
            set
            {
                if (_prixUnitaireBC == value)
                    return;
                _prixUnitaireBC = value;
                OnPropertyChanged(LigneArticlePropertyName.PrixUnitaireBC);
            }
        }

        [DataMember(Order = 20)]
        public decimal PrixRevientUnitaire
        {
            get { return _prixRevientUnitaire; }
            set
            {
                if (_prixRevientUnitaire == value)
                    return;
                _prixRevientUnitaire = value;
                OnPropertyChanged(LigneArticlePropertyName.PrixRevientUnitaire);
            }
        }

        [DataMember(Order = 21)]
        public decimal PrixUnitaireTTC
        {
            get { return _prixUnitaireTTC; }
            set
            {
                if (_prixUnitaireTTC == value)
                    return;
                _prixUnitaireTTC = value;
                OnPropertyChanged(LigneArticlePropertyName.PrixUnitaireTTC);
            }
        }

        [DataMember(Order = 22)]
        public decimal PrixUnitaireDevise
        {
            get { return _prixUnitaireDevise; }
            set
            {
                if (_prixUnitaireDevise == value)
                    return;
                _prixUnitaireDevise = value;
                OnPropertyChanged(LigneArticlePropertyName.PrixUnitaireDevise);
            }
        }

        /// <summary>
        /// Stored as given: nothing here derives MontantHT from Quantite and PrixUnitaire. Changing
        /// either of those leaves this value untouched, and its caller must keep them consistent.
        /// </summary>
        [DataMember(Order = 23)]
        public decimal MontantHT
        {
            get { return _montantHT; }
            set
            {
                if (_montantHT == value)
                    return;
                _montantHT = value;
                OnPropertyChanged(LigneArticlePropertyName.MontantHT);
            }
        }

        /// <summary>
        /// Independent of MontantHT and the Taux fields; setting MontantTTC never adjusts them, and
        /// setting them never adjusts this.
        /// </summary>
        [DataMember(Order = 24)]
        public decimal MontantTTC
        {
            get { return _montantTTC; }
            set
            {
                if (_montantTTC == value)
                    return;
                _montantTTC = value;
                OnPropertyChanged(LigneArticlePropertyName.MontantTTC);
            }
        }

        [DataMember(Order = 25)]
        public decimal CMUP
        {
            get { return _CMUP; }
            set
            {
                if (_CMUP == value)
                    return;
                _CMUP = value;
                OnPropertyChanged(LigneArticlePropertyName.CMUP);
            }
        }

        /// <summary>
        /// Any decimal is stored, including zero or negatives; the setter only skips a value equal
        /// to the current one.
        /// </summary>
        [DataMember(Order = 26)]
        public decimal Quantite
        {
            get { return _quantite; }
            set
            {
                if (_quantite == value)
                    return;
                _quantite = value;
                OnPropertyChanged(LigneArticlePropertyName.Quantite);
            }
        }

        /// <summary>
        /// QuantiteBC, QuantiteBL, QuantitePL and QuantiteDE are separate fields with no link to
        /// Quantite or to each other in this class.
        /// </summary>
        [DataMember(Order = 27)]
        public decimal QuantiteBC
        {
            get { return _quantiteBC; }
            set
            {
                if (_quantiteBC == value)
                    return;
                _quantiteBC = value;
                OnPropertyChanged(LigneArticlePropertyName.QuantiteBC);
            }
        }

        [DataMember(Order = 28)]
        public decimal QuantiteBL
        {
            get { return _quantiteBL; }
            set
            {
                if (_quantiteBL == value)
                    return;
                _quantiteBL = value;
                OnPropertyChanged(LigneArticlePropertyName.QuantiteBL);
            }
        }

        [DataMember(Order = 29)]
        public decimal QuantitePL
        {
            get { return _quantitePL; }
            set
            {
                if (_quantitePL == value)
                    return;
                _quantitePL = value;
                OnPropertyChanged(LigneArticlePropertyName.QuantitePL);
            }
        }

        [DataMember(Order = 30)]
        public decimal QuantiteDE
        {
            get { return _quantiteDE; }
            set
            {
                if (_quantiteDE == value)
                    return;
                _quantiteDE = value;
                OnPropertyChanged(LigneArticlePropertyName.QuantiteDE);
            }
        }

        [DataMember(Order = 31)]
        public decimal PoidsNet
        {
            get { return _poidsNet; }
            set
            {
                if (_poidsNet == value)
                    return;
                _poidsNet = value;
                OnPropertyChanged(LigneArticlePropertyName.PoidsNet);
            }
        }

        [DataMember(Order = 32)]
        public decimal PoidsBrut
        {
            get { return _poidsBrut; }
            set
            {
                if (_poidsBrut == value)
                    return;
                _poidsBrut = value;
                OnPropertyChanged(LigneArticlePropertyName.PoidsBrut);
            }
        }

        /// <summary>
        /// Conditionnement and QuantiteConditionnement are set and notified separately, so a caller
        /// changing both raises two notifications, one per property.
        /// </summary>
        [DataMember(Order = 33)]
        public string Conditionnement
        {
            get { return _conditionnement; }
            set
            {
                if (string.Equals(_conditionnement, value, StringComparison.Ordinal))
                    return;
                _conditionnement = value;
                OnPropertyChanged(LigneArticlePropertyName.Conditionnement);
            }
        }

        [DataMember(Order = 34)]
        public decimal QuantiteConditionnement
        {
            get { return _quantiteConditionnement; }
            set
            {
                if (_quantiteConditionnement == value)
                    return;
                _quantiteConditionnement = value;
                OnPropertyChanged(LigneArticlePropertyName.QuantiteConditionnement);
            }
        }

        [DataMember(Order = 35)]
        public string RefFournisseur
        {
            get { return _refFournisseur; }
            set
            {
                if (string.Equals(_refFournisseur, value, StringComparison.Ordinal))
                    return;
                _refFournisseur = value;
                OnPropertyChanged(LigneArticlePropertyName.RefFournisseur);
            }
        }

        [DataMember(Order = 36)]
        public string RefClient
        {
            get { return _refClient; }
            set
            {
                if (string.Equals(_refClient, value, StringComparison.Ordinal))
                    return;
                _refClient = value;
                OnPropertyChanged(LigneArticlePropertyName.RefClient);
            }
        }

        [DataMember(Order = 37)]
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (string.Equals(_reference, value, StringComparison.Ordinal))
                    return;
                _reference = value;
                OnPropertyChanged(LigneArticlePropertyName.Reference);
            }
        }

        [DataMember(Order = 38)]
        public string RefArticleCompose
        {
            get { return _refArticleCompose; }
            set
            {
                if (string.Equals(_refArticleCompose, value, StringComparison.Ordinal))
                    return;
                _refArticleCompose = value;
                OnPropertyChanged(LigneArticlePropertyName.RefArticleCompose);
            }
        }

        [DataMember(Order = 39)]
        public string SectionAnalytique
        {
            get { return _sectionAnalytique; }
            set
            {
                if (string.Equals(_sectionAnalytique, value, StringComparison.Ordinal))
                    return;
                _sectionAnalytique = value;
                OnPropertyChanged(LigneArticlePropertyName.SectionAnalytique);
            }
        }

        /// <summary>
        /// Flags compare with ==, so assigning the current value twice raises nothing; only an
        /// actual flip notifies.
        /// </summary>
        [DataMember(Order = 40)]
        public bool EstValorise
        {
            get { return _estValorise; }
            set
            {
                if (_estValorise == value)
                    return;
                _estValorise = value;
                OnPropertyChanged(LigneArticlePropertyName.EstValorise);
            }
        }

        [DataMember(Order = 41)]
        public bool EstNomenclature
        {
            get { return _estNomenclature; }
            set
            {
                if (_estNomenclature == value)
                    return;
                _estNomenclature = value;
                OnPropertyChanged(LigneArticlePropertyName.EstNomenclature);
            }
        }

        /// <summary>
        /// Despite the name, this holds a TypePrix value; nothing in this class uses it to choose
        /// between PrixUnitaire and PrixUnitaireTTC.
        /// </summary>
        [DataMember(Order = 42)]
        public TypePrix LigneTTC
        {
            get { return _ligneTTC; }
            set
            {
                if (_ligneTTC == value)
                    return;
                _ligneTTC = value;
                OnPropertyChanged(LigneArticlePropertyName.LigneTTC);
            }
        }

        [DataMember(Order = 43)]
        public int IdDepot
        {
            get { return _idDepot; }
            set
            {
                if (_idDepot == value)
                    return;
                _idDepot = value;
                OnPropertyChanged(LigneArticlePropertyName.IdDepot);
            }
        }

        [DataMember(Order = 44)]
        public int IdCollaborateur
        {
            get { return _idCollaborateur; }
            set
            {
                if (_idCollaborateur == value)
                    return;
                _idCollaborateur = value;
                OnPropertyChanged(LigneArticlePropertyName.IdCollaborateur);
            }
        }

        /// <summary>
        /// The three RemiseType/RemiseValeur pairs are stored independently. Setting a type does
        /// not reset its value, and no pair is checked against the others.
        /// </summary>
        [DataMember(Order = 45)]
        public RemiseTypeLigne RemiseType1
        {
            get { return _remiseType1; }
            set
            {
                if (_remiseType1 == value)
                    return;
                _remiseType1 = value;
                OnPropertyChanged(LigneArticlePropertyName.RemiseType1);
            }
        }

        [DataMember(Order = 46)]
        public decimal RemiseValeur1
        {
            get { return _remiseValeur1; }
            set
            {
                if (_remiseValeur1 == value)
                    return;
                _remiseValeur1 = value;
                OnPropertyChanged(LigneArticlePropertyName.RemiseValeur1);
            }
        }

        [DataMember(Order = 47)]
        public RemiseTypeLigne RemiseType2
        {
            get { return _remiseType2; }
            set
            {
                if (_remiseType2 == value)
                    return;
                _remiseType2 = value;
                OnPropertyChanged(LigneArticlePropertyName.RemiseType2);
            }
        }

        [DataMember(Order = 48)]
        public decimal RemiseValeur2
        {
            get { return _remiseValeur2; }
            set
            {
                if (_remiseValeur2 == value)
                    return;
                _remiseValeur2 = value;
                OnPropertyChanged(LigneArticlePropertyName.RemiseValeur2);
            }
        }

        [DataMember(Order = 49)]
        public RemiseTypeLigne RemiseType3
        {
            get { return _remiseType3; }
            set
            {
                if (_remiseType3 == value)
                    return;
                _remiseType3 = value;
                OnPropertyChanged(LigneArticlePropertyName.RemiseType3);
            }
        }

        [DataMember(Order = 50)]
        public decimal RemiseValeur3
        {
            get { return _remiseValeur3; }
            set
            {
                if (_remiseValeur3 == value)
                    return;
                _remiseValeur3 = value;
                OnPropertyChanged(LigneArticlePropertyName.RemiseValeur3);
            }
        }

        /// <summary>
        /// CodeTaxe1..3 and Taux1..3 are paired only by number; a code change does not alter the
        /// matching Taux, and both use plain equality checks.
        /// </summary>
        [DataMember(Order = 51)]
        public string CodeTaxe1
        {
            get { return _codeTaxe1; }
            set
            {
                if (string.Equals(_codeTaxe1, value, StringComparison.Ordinal))
                    return;
                _codeTaxe1 = value;
                OnPropertyChanged(LigneArticlePropertyName.CodeTaxe1);
            }
        }

        [DataMember(Order = 52)]
        public string CodeTaxe2
        {
            get { return _codeTaxe2; }
            set
            {
                if (string.Equals(_codeTaxe2, value, StringComparison.Ordinal))
                    return;
                _codeTaxe2 = value;
                OnPropertyChanged(LigneArticlePropertyName.CodeTaxe2);
            }
        }

        [DataMember(Order = 53)]
        public string CodeTaxe3
        {
            get { return _codeTaxe3; }
            set
            {
                if (string.Equals(_codeTaxe3, value, StringComparison.Ordinal))
                    return;
                _codeTaxe3 = value;
                OnPropertyChanged(LigneArticlePropertyName.CodeTaxe3);
            }
        }

        [DataMember(Order = 54)]
        public decimal Taux1
        {
            get { return _taux1; }
            set
            {
                if (_taux1 == value)
                    return;
                _taux1 = value;
                OnPropertyChanged(LigneArticlePropertyName.Taux1);
            }
        }

        [DataMember(Order = 55)]
        public decimal Taux2
        {
            get { return _taux2; }
            set
            {
                if (_taux2 == value)
                    return;
                _taux2 = value;
                OnPropertyChanged(LigneArticlePropertyName.Taux2);
            }
        }

        [DataMember(Order = 56)]
        public decimal Taux3
        {
            get { return _taux3; }
            set
            {
                if (_taux3 == value)
                    return;
                _taux3 = value;
                OnPropertyChanged(LigneArticlePropertyName.Taux3);
            }
        }

        /// <summary>
        /// An id of 0 is simply the default int; the setter gives it no special meaning.
        /// </summary>
        [DataMember(Order = 57)]
        public int IdEmplacement
        {
            get { return _idEmplacement; }
            set
            {
                if (_idEmplacement == value)
                    return;
                _idEmplacement = value;
                OnPropertyChanged(LigneArticlePropertyName.IdEmplacement);
            }
        }

        /// <summary>
        /// Compared ordinally like the other strings, so lot numbers differing only in letter case
        /// count as different values.
        /// </summary>
        [DataMember(Order = 58)]
        public string NumLotSerie
        {
            get { return _numLotSerie; }
            set
            {
                if (string.Equals(_numLotSerie, value, StringComparison.Ordinal))
                    return;
                _numLotSerie = value;
                OnPropertyChanged(LigneArticlePropertyName.NumLotSerie);
            }
        }

        [DataMember(Order = 59)]
        public string ComplementLotSerie
        {
            get { return _complementLotSerie; }
            set
            {
                if (string.Equals(_complementLotSerie, value, StringComparison.Ordinal))
                    return;
                _complementLotSerie = value;
                OnPropertyChanged(LigneArticlePropertyName.ComplementLotSerie);
            }
        }

        /// <summary>
        /// No ordering is enforced between DatePeremption and DateFabrication; each setter checks
        /// only its own field.
        /// </summary>
        [DataMember(Order = 60)]
        public DateTime DatePeremption
        {
            get { return _datePeremption; }
            set
            {
                if (_datePeremption == value)
                    return;
                _datePeremption = value;
                OnPropertyChanged(LigneArticlePropertyName.DatePeremption);
            }
        }

        [DataMember(Order = 61)]
        public DateTime DateFabrication
        {
            get { return _dateFabrication; }
            set
            {
                if (_dateFabrication == value)
                    return;
                _dateFabrication = value;
                OnPropertyChanged(LigneArticlePropertyName.DateFabrication);
            }
        }

        [DataMember(Order = 62)]
        public bool FacturationPoids
        {
            get { return _facturationPoids; }
            set
            {
                if (_facturationPoids == value)
                    return;
                _facturationPoids = value;
                OnPropertyChanged(LigneArticlePropertyName.FacturationPoids);
            }
        }

        [DataMember(Order = 63)]
        public Params AdditionalParams
        {
            get { return _additionalParams; }
            set
            {
                // The static object.Equals returns true for the same reference or for two nulls,
                // and otherwise calls the stored instance's Equals. Reassigning the same instance
                // after mutating it therefore returns here without notifying; a new instance
                // notifies unless Params overrides Equals to match it.
                if (Equals(_additionalParams, value))
                    return;
                _additionalParams = value;
                // Raised once per accepted assignment, including a change to or from null.
                OnPropertyChanged(LigneArticlePropertyName.AdditionalParams);
            }
        }

        /// <summary>
        /// EstTypeRemisePied and EstTypeRemiseExceptionnelle are independent flags; both may be
        /// true at once, since neither setter reads the other.
        /// </summary>
        [DataMember(Order = 64)]
        public bool EstTypeRemisePied
        {
            get { return _estTypeRemisePied; }
            set
            {
                if (_estTypeRemisePied == value)
                    return;
                _estTypeRemisePied = value;
                OnPropertyChanged(LigneArticlePropertyName.EstTypeRemisePied);
            }
        }

        [DataMember(Order = 65)]
        public bool EstTypeRemiseExceptionnelle
        {
            get { return _estTypeRemiseExceptionnelle; }
            set
            {
                if (_estTypeRemiseExceptionnelle == value)
                    return;
                _estTypeRemiseExceptionnelle = value;
                OnPropertyChanged(LigneArticlePropertyName.EstTypeRemiseExceptionnelle);
            }
        }

        /// <summary>
        /// The new keyword hides the base property instead of overriding it. Code holding this
        /// object as LigneDocument calls the base accessor, which bypasses this setter and the
        /// notification it raises.
        /// </summary>
        [DataMember(Order = 66)]
        public  new string ReferenceExterne
    {
        // No separate field: the value lives in the base, so both views of ReferenceExterne always
        // read the same string.
        get { return base.ReferenceExterne; }
        set
        {
            // This reads the hiding property, which returns base.ReferenceExterne, so the
            // comparison is made against the stored base value.
            if (string.Equals(ReferenceExterne, value, StringComparison.Ordinal))
                return;
            base.ReferenceExterne = value;
            // The notification uses the PropertyNames entry for ReferenceExterne and fires only
            // after the base has been updated.
            OnPropertyChanged(LigneArticlePropertyName.ReferenceExterne);
        }
    }

        /// <summary>
        /// Same hiding pattern as ReferenceExterne: storage is in the base, and only calls made
        /// through a LigneArticle-typed reference raise this notification.
        /// </summary>
        [DataMember(Order = 67)]
        public new TypeMouvement TypeMouvement
        {
            get { return base.TypeMouvement; }
            set
            {
                // Compared with == against the value read back from the base, so reassigning the
                // current TypeMouvement does nothing.
                if (TypeMouvement == value)
                    return;
                base.TypeMouvement = value;
                OnPropertyChanged(LigneArticlePropertyName.TypeMouvement);
            }
        }

        #endregion

        #region constructor & destructor

        /// <summary>
        /// DataContractSerializer creates instances without running constructors, so this and the
        /// overload below run only for objects built in code.
        /// </summary>
        public LigneArticle() : base() { }

        /// <summary>
        /// Passes the document type straight to LigneDocument; this class adds no field setup of
        /// its own.
        /// </summary>
        public LigneArticle(TypeDocument typeDocument) : base(typeDocument) { }

        #endregion
    }
}
