using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using b = Web_Services_V100m.Model.PropertyNames;

namespace VeltaTra.Model.DataContract {

    /// <summary>
    /// Abstract contract for an article. The KnownType attributes let the serializer read and write
    /// ArticleStandard and ArticleGamme wherever an Article is declared. Every member carries an
    /// explicit Order (0 to 70, no gaps), which fixes the element order on the wire. Changing or
    /// inserting an Order changes the contract seen by clients.
    /// </summary>
    [DataContract(Namespace = "http://www.veldevo.example/VeltaTra")]
    [KnownType(typeof(ArticleStandard))]
    [KnownType(typeof(ArticleGamme))]
    public abstract class Article
         : INotifyPropertyChanged {

        private string reference;
        private string intitule;
        private string codeFamille;
        private TypeArticle typeArticle;
        private TypeNomenclature typeNomenclature;
        private TypeSuiviStock typeSuiviStock;
        private TypeEscompte typeEscompte;
        private UnitePoids unitePoids;
        private decimal poidsNet;
        private decimal poidsBrut;
        private short idUniteVente;
        private int delaiLivraison;
        private int garantie;
        private decimal prixAchat;
        private decimal prixUnitaireNet;
        private decimal prixVente;
        private decimal coefficient;
        private string statistique1;
        private string statistique2;
        private string statistique3;
        private string statistique4;
        private string statistique5;
        private bool estEnSommeil;
        private string langue1;
        private string langue2;
        private string codeEDI;
        private string codeBarres;
        private string photo;
        private short idCatalogue1;
        private short idCatalogue2;
        private short idCatalogue3;
        private short idCatalogue4;
        private bool horsStatistique;
        private bool venteAuDebit;
        private bool nonImpression;
        private bool contremarque;
        private bool facturationPoids;
        private bool facturationForfait;
        private bool transfere;
        private bool estEnPrixTTTC;
        private bool publie;
        private bool autorisationModificationNomenclatureEnSaisie;
        private ListInfoLibre infosLibres;
        private string createur;
        private DateTime dateModification;
        private FraisFixe fraisFixe1;
        private FraisFixe fraisFixe2;
        private FraisFixe fraisFixe3;
        private DateTime dateCreation;
        private string utilisateurCreateur;
        private bool interdireCommande;
        private bool exclureReapprovisionnement;
        private string substitut;
        private string codeFiscal;
        private string pays;
        private bool saisieVariable;
        private decimal coutStandard;
        private decimal quantiteCompose;
        private decimal quantiteOperatoire;
        private short prevision;
        private Nature nature;
        private short delaiFabrication;
        private short nombreColis;
        private short delaiPeremption;
        private short delaiSecurite;
        private bool fictif;
        private bool sousTraitance;
        private TypeLancement typeLancement;
        private Cycle cycle;
        private Criticite criticite;
        private List<ArticleStatistique> statistiqueArticles;

        #region Constructeurs

        /// <summary>
        /// Constructeur
        /// </summary>
        public Article() { }

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="typeArticle">Identifiant du type d'article</param>
        public Article(TypeArticle typeArticle) {
            // Goes through the property so the change notice fires. A new instance has no
            // subscribers yet, so that notice reaches no one. The enum is the only state set here;
            // every other member keeps its default.
            TypeArticle = typeArticle;
        }

        #endregion Constructeurs

        #region Propriétés

        /// <summary>
        /// Code de l'article (maximum 20 caractères)
        /// </summary>
        [DataMember(Order = 0)]
        public string Reference {
            get => reference;

            set {
                // Ordinal comparison, so a change of case alone counts as a new value and raises
                // the notice. A null and an empty string are not equal, so switching between them
                // also raises it. The same rule holds for every string property below.
                if (!string.Equals(reference, value, StringComparison.Ordinal)) {
                    reference = value;
                    OnPropertyChanged(b.Reference);
                }
            }
        }

        /// <summary>
        /// Intitulé de l'article (maximum 35 caractères)
        /// </summary>
        [DataMember(Order = 1)]
        public string Intitule {
            get => intitule;

            set {
                if (!string.Equals(intitule, value, StringComparison.Ordinal)) {
                    intitule = value;
                    OnPropertyChanged(b.Intitule);
                }
            }
        }

        /// <summary>
        /// Code de la famille de l'article
        /// </summary>
        [DataMember(Order = 2)]
        public string CodeFamille {
            get => codeFamille;

            set {
                if (!string.Equals(codeFamille, value, StringComparison.Ordinal)) {
                    codeFamille = value;
                    OnPropertyChanged(b.CodeFamille);
                }
            }
        }

        /// <summary>
        /// Type d'article (Standard, gamme)
        /// </summary>
        [DataMember(Order = 3)]
        public TypeArticle TypeArticle {
            get => typeArticle;

            // The setter is private, so outside code can only choose the type through the
            // constructor. The data contract serializer can still assign it while reading a
            // message.
            private set {
                // Enum fields compare by underlying value. Casting an undefined number to the enum
                // is still stored and still raises the notice.
                if (typeArticle != value) {
                    typeArticle = value;
                    OnPropertyChanged(b.TypeArticle);
                }
            }
        }

        /// <summary>
        /// Type de nomenclature (Aucune ,assemblage,...)
        /// </summary>
        [DataMember(Order = 4)]
        public TypeNomenclature TypeNomenclature {
            get => typeNomenclature;

            set {
                if (typeNomenclature != value) {
                    typeNomenclature = value;
                    OnPropertyChanged(b.TypeNomenclature);
                }
            }
        }

        /// <summary>
        /// Type du suivi stock (Stock, service, frais,...)
        /// </summary>
        [DataMember(Order = 5)]
        public TypeSuiviStock TypeSuiviStock {
            get => typeSuiviStock;

            set {
                if (typeSuiviStock != value) {
                    typeSuiviStock = value;
                    OnPropertyChanged(b.TypeSuiviStock);
                }
            }
        }

        /// <summary>
        /// Type d'escompte
        /// </summary>
        [DataMember(Order = 6)]
        public TypeEscompte TypeEscompte {
            get => typeEscompte;

            set {
                if (typeEscompte != value) {
                    typeEscompte = value;
                    OnPropertyChanged(b.TypeEscompte);
                }
            }
        }

        /// <summary>
        /// Unité de mesure em particulier du poids
        /// </summary>
        [DataMember(Order = 7)]
        public UnitePoids UnitePoids {
            get => unitePoids;

            set {
                if (unitePoids != value) {
                    unitePoids = value;
                    OnPropertyChanged(b.UnitePoids);
                }
            }
        }

        /// <summary>
        /// Poids net
        /// </summary>
        [DataMember(Order = 8)]
        public decimal PoidsNet {
            get => poidsNet;

            set {
                // decimal.Equals compares by value, so 1.0 and 1.00 count as equal. Assigning a
                // value that differs only in scale raises no notice and keeps the old scale. The
                // same rule holds for every decimal property.
                if (!decimal.Equals(poidsNet, value)) {
                    poidsNet = value;
                    OnPropertyChanged(b.PoidsNet);
                }
            }
        }

        /// <summary>
        /// Poids brut
        /// </summary>
        [DataMember(Order = 9)]
        public decimal PoidsBrut {
            get => poidsBrut;

            set {
                if (!decimal.Equals(poidsBrut, value)) {
                    poidsBrut = value;
                    OnPropertyChanged(b.PoidsBrut);
                }
            }
        }

        /// <summary>
        /// Unité de vente
        /// </summary>
        [DataMember(Order = 10)]
        public short IdUniteVente {
            get => idUniteVente;

            set {
                // Any short value is accepted, including zero and negatives. No range check is
                // made before storing.
                if (idUniteVente != value) {
                    idUniteVente = value;
                    OnPropertyChanged(b.IdUniteVente);
                }
            }
        }

        /// <summary>
        /// Délai de livraison nécessaire pour approvisionner le stock
        /// </summary>
        [DataMember(Order = 11)]
        public int DelaiLivraison {
            get => delaiLivraison;

            set {
                if (delaiLivraison != value) {
                    delaiLivraison = value;
                    OnPropertyChanged(b.DelaiLivraison);
                }
            }
        }

        /// <summary>
        /// Garantie en  mois (si 0, l'article n'est pas sous garantie)
        /// </summary>
        [DataMember(Order = 12)]
        public int Garantie {
            get => garantie;

            set {
                // Stored as given. The doc comment treats 0 as "no warranty", but negative values
                // are not rejected.
                if (garantie != value) {
                    garantie = value;
                    OnPropertyChanged(b.Garantie);
                }
            }
        }

        /// <summary>
        /// Tarif d'achat de base (stocké dans la devise d'origine de l'article)
        /// </summary>
        [DataMember(Order = 13)]
        public decimal PrixAchat {
            get => prixAchat;

            set {
                if (!decimal.Equals(prixAchat, value)) {
                    prixAchat = value;
                    OnPropertyChanged(b.PrixAchat);
                }
            }
        }

        /// <summary>
        /// Prix de vente unitaire net (TVA exclue)
        /// </summary>
        [DataMember(Order = 14)]
        public decimal PrixUnitaireNet {
            get => prixUnitaireNet;

            set {
                if (!decimal.Equals(prixUnitaireNet, value)) {
                    prixUnitaireNet = value;
                    OnPropertyChanged(b.PrixUnitaireNet);
                }
            }
        }

        /// <summary>
        /// Prix de vente (tarif de vente12 TTC ou HT)
        /// A ne pas utiliser pour les commandes en ligne, cf: MWS2-4836
        /// </summary>
        [DataMember(Order = 15)]
        public decimal PrixVente {
            get => prixVente;

            set {
                if (!decimal.Equals(prixVente, value)) {
                    prixVente = value;
                    OnPropertyChanged(b.PrixVente);
                }
            }
        }

        /// <summary>
        /// Coefficient en  % sur (PA+frais =PR)ou PV si AffichageCoefficientSurPA = false
        /// </summary>
        [DataMember(Order = 16)]
        public decimal Coefficient {
            get => coefficient;

            set {
                if (!decimal.Equals(coefficient, value)) {
                    coefficient = value;
                    OnPropertyChanged(b.Coefficient);
                }
            }
        }

        /// <summary>
        /// Information statistique 1
        /// </summary>
        [DataMember(Order = 17)]
        public string Statistique1 {
            get => statistique1;

            set {
                if (!string.Equals(statistique1, value, StringComparison.Ordinal)) {
                    statistique1 = value;
                    OnPropertyChanged(b.Statistique1);
                }
            }
        }

        /// <summary>
        /// Information statistique 2
        /// </summary>
        [DataMember(Order = 18)]
        public string Statistique2 {
            get => statistique2;
            set {
                if (!string.Equals(statistique2, value, StringComparison.Ordinal)) {
                    statistique2 = value;
                    OnPropertyChanged(b.Statistique2);
                }
            }
        }


        /// <summary>
        /// Information statistique 3
        /// </summary>
        [DataMember(Order = 19)]
        public string Statistique3 {
            get => statistique3;

            set {
                if (!string.Equals(statistique3, value, StringComparison.Ordinal)) {
                    statistique3 = value;
                    OnPropertyChanged(b.Statistique3);
                }
            }
        }

        /// <summary>
        /// Information statistique 4
        /// </summary>
        [DataMember(Order = 20)]
        public string Statistique4 {
            get => statistique4;

            set {
                if (!string.Equals(statistique4, value, StringComparison.Ordinal)) {
                    statistique4 = value;
                    OnPropertyChanged(b.Statistique4);
                }
            }
        }

        /// <summary>
        /// Information statistique 5
        /// </summary>
        [DataMember(Order = 21)]
        public string Statistique5 {
            get => statistique5;

            set {
                if (!string.Equals(statistique5, value, StringComparison.Ordinal)) {
                    statistique5 = value;
                    OnPropertyChanged(b.Statistique5);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est en sommeil (s'il ne peut plus être sélectionné en saisie)
        /// </summary>
        [DataMember(Order = 22)]
        public bool EstEnSommeil {
            get => estEnSommeil;

            set {
                if (estEnSommeil != value) {
                    estEnSommeil = value;
                    OnPropertyChanged(b.EstEnSommeil);
                }
            }
        }

        /// <summary>
        /// Langue de publication n°1
        /// </summary>
        [DataMember(Order = 23)]
        public string Langue1 {
            get => langue1;

            set {
                if (!string.Equals(langue1, value, StringComparison.Ordinal)) {
                    langue1 = value;
                    OnPropertyChanged(b.Langue1);
                }
            }
        }

        /// <summary>
        /// Langue de publication n°2
        /// </summary>
        [DataMember(Order = 24)]
        public string Langue2 {
            get => langue2;
            set {
                if (!string.Equals(langue2, value, StringComparison.Ordinal)) {
                    langue2 = value;
                    OnPropertyChanged(b.Langue2);
                }
            }
        }

        /// <summary>
        /// Code ;EDI de l'article
        /// </summary>
        [DataMember(Order = 25)]
        public string CodeEDI {
            get => codeEDI;

            set {
                if (!string.Equals(codeEDI, value, StringComparison.Ordinal)) {
                    codeEDI = value;
                    OnPropertyChanged(b.CodeEDI);
                }
            }
        }

        /// <summary>
        /// Code barres de l'article
        /// </summary>
        [DataMember(Order = 26)]
        public string CodeBarres {
            get => codeBarres;

            set {
                if (!string.Equals(codeBarres, value, StringComparison.Ordinal)) {
                    codeBarres = value;
                    OnPropertyChanged(b.CodeBarres);
                }
            }
        }

        /// <summary>
        /// Photo de l'article
        /// </summary>
        [DataMember(Order = 27)]
        public string Photo {
            get => photo;

            set {
                if (!string.Equals(photo, value, StringComparison.Ordinal)) {
                    photo = value;
                    OnPropertyChanged(b.Photo);
                }
            }
        }

        /// <summary>
        /// Identifiant de la première partie du catalogue utilisée
        /// </summary>
        [DataMember(Order = 28)]
        public short IdCatalogue1 {
            get => idCatalogue1;

            set {
                if (idCatalogue1 != value) {
                    idCatalogue1 = value;
                    OnPropertyChanged(b.IdCatalogue1);
                }
            }
        }

        /// <summary>
        /// Identifiant de la seconde partie du catalogue utilisée
        /// </summary>
        [DataMember(Order = 29)]
        public short IdCatalogue2 {
            get => idCatalogue2;

            set {
                if (idCatalogue2 != value) {
                    idCatalogue2 = value;
                    OnPropertyChanged(b.IdCatalogue2);
                }
            }
        }

        /// <summary>
        /// Identifiant de la troisième partie du catalogue utilisée
        /// </summary>
        [DataMember(Order = 30)]
        public short IdCatalogue3 {
            get => idCatalogue3;

            set {
                if (idCatalogue3 != value) {
                    idCatalogue3 = value;
                    OnPropertyChanged(b.IdCatalogue3);
                }
            }
        }

        /// <summary>
        /// Identifiant de la quatrième partie du catalogue utilisée
        /// </summary>
        [DataMember(Order = 31)]
        public short IdCatalogue4 {
            get => idCatalogue4;

            set {
                if (idCatalogue4 != value) {
                    idCatalogue4 = value;
                    OnPropertyChanged(b.IdCatalogue4);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est exclu des statistiques
        /// (si oui, il figurera dans les analyses PX en zone non renseignée)
        /// </summary>
        [DataMember(Order = 32)]
        public bool HorsStatistique {
            get => horsStatistique;

            set {
                if (horsStatistique != value) {
                    horsStatistique = value;
                    OnPropertyChanged(b.HorsStatistique);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est à la mesure (en vente au débit)
        /// </summary>
        [DataMember(Order = 33)]
        public bool VenteAuDebit {
            get => venteAuDebit;

            set {
                if (venteAuDebit != value) {
                    venteAuDebit = value;
                    OnPropertyChanged(b.VenteAuDebit);
                }
            }
        }

        /// <summary>
        /// Indique si l'article ne doit pas être imprimé sur un document commercial
        /// </summary>
        [DataMember(Order = 34)]
        public bool NonImpression {
            get => nonImpression;

            set {
                if (nonImpression != value) {
                    nonImpression = value;
                    OnPropertyChanged(b.NonImpression);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est en vente de contremarque
        /// </summary>
        [DataMember(Order = 35)]
        public bool Contremarque {
            get => contremarque;

            set {
                if (contremarque != value) {
                    contremarque = value;
                    OnPropertyChanged(b.Contremarque);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est en facturation au poids
        /// </summary>
        [DataMember(Order = 36)]
        public bool FacturationPoids {
            get => facturationPoids;

            set {
                if (facturationPoids != value) {
                    facturationPoids = value;
                    OnPropertyChanged(b.FacturationPoids);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est en facturation au forfait
        /// </summary>
        [DataMember(Order = 37)]
        public bool FacturationForfait {
            get => facturationForfait;

            set {
                if (facturationForfait != value) {
                    facturationForfait = value;
                    OnPropertyChanged(b.FacturationForfait);
                }
            }
        }

        /// <summary>
        /// Indique si l'article a été transféré
        /// </summary>
        [DataMember(Order = 38)]
        public bool Transfere {
            get => transfere;

            set {
                if (transfere != value) {
                    transfere = value;
                    OnPropertyChanged(b.Transfere);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est en prix TTC
        /// </summary>
        [DataMember(Order = 39)]
        public bool EstEnPrixTTTC {
            get => estEnPrixTTTC;

            set {
                if (estEnPrixTTTC != value) {
                    estEnPrixTTTC = value;
                    OnPropertyChanged(b.EstEnPrixTTTC);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est publié
        /// </summary>
        [DataMember(Order = 40)]
        public bool Publie {
            get => publie;

            set {
                if (publie != value) {
                    publie = value;
                    OnPropertyChanged(b.Publie);
                }
            }
        }

        /// <summary>
        /// Indique si la nomenclature pourra être modifiée en saisie
        /// </summary>
        [DataMember(Order = 41)]
        public bool AutorisationModificationNomenclatureEnSaisie {
            get => autorisationModificationNomenclatureEnSaisie;

            set {
                if (autorisationModificationNomenclatureEnSaisie != value) {
                    autorisationModificationNomenclatureEnSaisie = value;
                    OnPropertyChanged(b.AutorisationModificationNomenclatureEnSaisie);
                }
            }
        }

        /// <summary>
        /// Informations libres de l'article
        /// </summary>
        [DataMember(Order = 42)]
        public ListInfoLibre InfosLibres {
            get => infosLibres;

            set {
                // object.Equals is reference equality unless ListInfoLibre overrides Equals.
                // Putting back the same instance raises nothing, and changes made inside the
                // collection never raise a notice here.
                if (!object.Equals(infosLibres, value)) {
                    infosLibres = value;
                    OnPropertyChanged(b.InfosLibres);
                }
            }
        }

        /// <summary>
        /// Nom de l'utilisateur Cegid @BUSINESS ayant créé (modifié) l'article
        /// </summary>
        [DataMember(Order = 43)]
        public string Createur {
            get => createur;

            set {
                if (!string.Equals(createur, value, StringComparison.Ordinal)) {
                    createur = value;
                    OnPropertyChanged(b.Createur);
                }
            }
        }

        /// <summary>
        /// Date de modification de l'article
        /// </summary>
        [DataMember(Order = 44)]
        public DateTime DateModification {
            get => dateModification;

            set {
                // DateTime.Equals compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind is not stored and raises no notice.
                if (!DateTime.Equals(dateModification, value)) {
                    dateModification = value;
                    OnPropertyChanged(b.DateModification);
                }
            }
        }

        /// <summary>
        /// Liste de taxes/frais fixe n° 1 (CONS ou TP)
        /// </summary>
        [DataMember(Order = 45)]
        public FraisFixe FraisFixe1 {
            get => fraisFixe1;

            set {
                // Compared with object.Equals. Setting null when the field is already null raises
                // no notice, while setting null over an existing value does.
                if (!object.Equals(fraisFixe1, value)) {
                    fraisFixe1 = value;
                    OnPropertyChanged(b.FraisFixe1);
                }
            }
        }

        /// <summary>
        /// Liste de taxes/frais fixe n° 2
        /// </summary>
        [DataMember(Order = 46)]
        public FraisFixe FraisFixe2 {
            get => fraisFixe2;
            set {
                if (!object.Equals(fraisFixe2, value)) {
                    fraisFixe2 = value;
                    OnPropertyChanged(b.FraisFixe2);
                }
            }
        }

        /// <summary>
        /// Liste de taxes/frais fixe n° 3
        /// </summary>
        [DataMember(Order = 47)]
        public FraisFixe FraisFixe3 {
            get => fraisFixe3;

            set {
                if (!object.Equals(fraisFixe3, value)) {
                    fraisFixe3 = value;
                    OnPropertyChanged(b.FraisFixe3);
                }
            }
        }

        /// <summary>
        /// Date de création de l'article
        /// </summary>
        [DataMember(Order = 48)]
        public DateTime DateCreation {
            get => dateCreation;

            set {
                // Same tick-only comparison as DateModification. A change that affects only Kind
                // is dropped.
                if (!DateTime.Equals(dateCreation, value)) {
                    dateCreation = value;
                    OnPropertyChanged(b.DateCreation);
                }
            }
        }

        /// <summary>
        /// ID de l'utilisateur ayant creé (modifié) l'article
        /// </summary>
        [DataMember(Order = 49)]
        public string UtilisateurCreateur {
            get => utilisateurCreateur;

            set {
                if (!string.Equals(utilisateurCreateur, value, StringComparison.Ordinal)) {
                    utilisateurCreateur = value;
                    OnPropertyChanged(b.UtilisateurCreateur);
                }
            }
        }

        /// <summary>
        /// Indique si les ventes de l'article sont interdites
        /// </summary>
        [DataMember(Order = 50)]
        public bool InterdireCommande {
            get => interdireCommande;

            set {
                if (interdireCommande != value) {
                    interdireCommande = value;
                    OnPropertyChanged(b.InterdireCommande);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est exclu des opérations de réapprovisionnement
        /// de stocks et/ou de calcul de besoins de réapprovisionnement
        /// </summary>
        [DataMember(Order = 51)]
        public bool ExclureReapprovisionnement {
            get => exclureReapprovisionnement;

            set {
                if (exclureReapprovisionnement != value) {
                    exclureReapprovisionnement = value;
                    OnPropertyChanged(b.ExclureReapprovisionnement);
                }
            }
        }

        /// <summary>
        /// Indique la réference ou le code barres de l'article substitué
        /// </summary>
        [DataMember(Order = 52)]
        public string Substitut {
            get => substitut;

            set {
                if (!string.Equals(substitut, value, StringComparison.Ordinal)) {
                    substitut = value;
                    OnPropertyChanged(b.Substitut);
                }
            }
        }

        /// <summary>
        /// Code fiscal de l'article
        /// </summary>
        [DataMember(Order = 53)]
        public string CodeFiscal {
            get => codeFiscal;

            set {
                if (!string.Equals(codeFiscal, value, StringComparison.Ordinal)) {
                    codeFiscal = value;
                    OnPropertyChanged(b.CodeFiscal);
                }
            }
        }

        /// <summary>
        /// Code de pays d'origine de l'article
        /// </summary>
        [DataMember(Order = 54)]
        public string Pays {
            get => pays;

            set {
                if (!string.Equals(pays, value, StringComparison.Ordinal)) {
                    pays = value;
                    OnPropertyChanged(b.Pays);
                }
            }
        }

        /// <summary>
        /// Indique si l'article est en saise variable
        /// </summary>
        [DataMember(Order = 55)]
        public bool SaisieVariable {
            get => saisieVariable;

            set {
                if (saisieVariable != value) {
                    saisieVariable = value;
                    OnPropertyChanged(b.SaisieVariable);
                }
            }
        }

        /// <summary>
        /// Coût rendu magasin standard
        /// </summary>
        [DataMember(Order = 56)]
        public decimal CoutStandard {
            get => coutStandard;

            set {
                if (!decimal.Equals(coutStandard, value)) {
                    coutStandard = value;
                    OnPropertyChanged(b.CoutStandard);
                }
            }
        }

        /// <summary>
        /// Quantité à utiliser pour le calcul du prix de revient
        /// (TarifType = NomenclatureComposee)
        /// </summary>
        [DataMember(Order = 57)]
        public decimal QuantiteCompose {
            get => quantiteCompose;

            set {
                if (!decimal.Equals(quantiteCompose, value)) {
                    quantiteCompose = value;
                    OnPropertyChanged(b.QuantiteCompose);
                }
            }
        }

        /// <summary>
        /// Quantité à utiliser pour le calcul du prix de revient
        /// (TarifType = NomenclatureOpératoire)
        /// </summary>
        [DataMember(Order = 58)]
        public decimal QuantiteOperatoire {
            get => quantiteOperatoire;

            set {
                if (!decimal.Equals(quantiteOperatoire, value)) {
                    quantiteOperatoire = value;
                    OnPropertyChanged(b.QuantiteOperatoire);
                }
            }
        }

        /// <summary>
        /// Prévision de ventes
        /// </summary>
        [DataMember(Order = 59)]
        public short Prevision {
            get => prevision;

            set {
                // Stored without any range check, like the other short fields that follow.
                if (prevision != value) {
                    prevision = value;
                    OnPropertyChanged(b.Prevision);
                }
            }
        }

        /// <summary>
        /// Nature de l'article
        /// </summary>
        [DataMember(Order = 60)]
        public Nature Nature {
            get => nature;

            set {
                if (nature != value) {
                    nature = value;
                    OnPropertyChanged(b.Nature);
                }
            }
        }

        /// <summary>
        /// Délai de fabrication
        /// </summary>
        [DataMember(Order = 61)]
        public short DelaiFabrication {
            get => delaiFabrication;

            set {
                if (delaiFabrication != value) {
                    delaiFabrication = value;
                    OnPropertyChanged(b.DelaiFabrication);
                }
            }
        }

        /// <summary>
        /// Nombre de colis
        /// </summary>
        [DataMember(Order = 62)]
        public short NombreColis {
            get => nombreColis;

            set {
                if (nombreColis != value) {
                    nombreColis = value;
                    OnPropertyChanged(b.NombreColis);
                }
            }
        }

        /// <summary>
        /// Délai de péremption
        /// </summary>
        [DataMember(Order = 63)]
        public short DelaiPeremption {
            get => delaiPeremption;

            set {
                if (delaiPeremption != value) {
                    delaiPeremption = value;
                    OnPropertyChanged(b.DelaiPeremption);
                }
            }
        }

        /// <summary>
        /// Délai de sécurité
        /// </summary>
        [DataMember(Order = 64)]
        public short DelaiSecurite {
            get => delaiSecurite;

            set {
                if (delaiSecurite != value) {
                    delaiSecurite = value;
                    OnPropertyChanged(b.DelaiSecurite);
                }
            }
        }

        /// <summary>
        /// Article fictif
        /// </summary>
        [DataMember(Order = 65)]
        public bool Fictif {
            get => fictif;

            set {
                if (fictif != value) {
                    fictif = value;
                    OnPropertyChanged(b.Fictif);
                }
            }
        }

        /// <summary>
        /// Sous traitance
        /// </summary>
        [DataMember(Order = 66)]
        public bool SousTraitance {
            get => sousTraitance;

            set {
                if (sousTraitance != value) {
                    sousTraitance = value;
                    OnPropertyChanged(b.SousTraitance);
                }
            }
        }

        /// <summary>
        /// Type de lancement
        /// </summary>
        [DataMember(Order = 67)]
        public TypeLancement TypeLancement {
            get => typeLancement;

            set {
                if (typeLancement != value) {
                    typeLancement = value;
                    OnPropertyChanged(b.TypeLancement);
                }
            }
        }

        /// <summary>
        /// Cycle
        /// </summary>
        [DataMember(Order = 68)]
        public Cycle Cycle {
            get => cycle;

            set {
                if (cycle != value) {
                    cycle = value;
                    OnPropertyChanged(b.Cycle);
                }
            }
        }

        /// <summary>
        /// Criticité
        /// </summary>
        [DataMember(Order = 69)]
        public Criticite Criticite {
            get => criticite;

            set {
                if (criticite != value) {
                    criticite = value;
                    OnPropertyChanged(b.Criticite);
                }
            }
        }

        /// <summary>
        /// Liste des statistiques saisies sur l'article par
        /// les devis (ou les ventes)
        /// </summary>
        [DataMember(Order = 70)]
        public List<ArticleStatistique> StatistiqueArticles {
            get => statistiqueArticles;

            set {
                // The list is compared by reference. Adding or removing items in the existing list
                // raises no notice; only assigning a different list does.
                if (!object.Equals(statistiqueArticles, value)) {
                    statistiqueArticles = value;
                    OnPropertyChanged(b.StatistiqueArticles);
                }
            }
        }

        #endregion Propriétés

        #region Évènements

        /// <summary>
        /// Information de changement propriété
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Évènements

        #region Méthodes

        /// <summary>
        /// Déclenche l'évènement de changement de propriété
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs eventArgs) {
            // The delegate is copied to a local first. If another thread removes the last handler
            // between the null test and the call, the local copy still holds the old delegate, so
            // the call cannot throw NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;

            // With no subscribers the notice is dropped. This is always the case for an instance
            // being built by the data contract serializer, which does not run constructors or
            // restore the NonSerialized event.
            if (handler != null) {
                handler(this, eventArgs);
            }
        }

        #endregion Méthodes
    }

}
