/*
 * Validates stock articles and maps them between the business model (Article and its ArticleGamme
 * and ArticleStandard subtypes) and the F_ARTICLE record and its related DTOs. CheckInfosArticle
 * normalises an article and checks it against the database: family, gammes, catalogues,
 * statistics, sales unit and conditioning. For an update it ends by calling CheckForUpdate.
 * MapInsert and MapUpDate build the F_ARTICLE row, and Map(F_ARTICLE) rebuilds an article from a
 * row. Fixed costs go through paired insert and update mappers that pack the three discount slots
 * to the front and, on insert, fall back to family values. CheckRelationsArticle runs existence
 * queries against a series of tables, and the statistic titles are the only data cached between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.Common.Extensions;
using F_FAMILLERepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_FAMILLERepository;
using F_ARTENUMREF = Veldevo.SageFramework.Dal.I8_01.Dto.F_ARTENUMREF;
using F_ARTFOURNISS = Veldevo.SageFramework.Dal.I8_01.Dto.F_ARTFOURNISS;
using F_ARTGAMME = Veldevo.SageFramework.Dal.I8_01.Dto.F_ARTGAMME;
using F_ARTICLE = Veldevo.SageFramework.Dal.I8_01.Dto.F_ARTICLE;
using F_ARTICLERepository = Veldevo.SageFramework.Dal.I8_01.Repository.F_ARTICLERepository;
using F_CATALOGUE = Veldevo.SageFramework.Dal.I8_01.Dto.F_CATALOGUE;
using F_ENUMGAMME = Veldevo.SageFramework.Dal.I8_01.Dto.F_ENUMGAMME;
using F_ENUMSTATART = Veldevo.SageFramework.Dal.I8_01.Dto.F_ENUMSTATART;
using F_FAMILLE = Veldevo.SageFramework.Dal.I8_01.Dto.F_FAMILLE;
using F_NOMENCLAT = Veldevo.SageFramework.Dal.I8_01.Dto.F_NOMENCLAT;
using P_GAMMERepository = Veldevo.SageFramework.Dal.I8_01.Repository.P_GAMMERepository;
using P_INTSTATART = Veldevo.SageFramework.Dal.I8_01.Dto.P_INTSTATART;
using P_INTSTATARTRepository = Veldevo.SageFramework.Dal.I8_01.Repository.P_INTSTATARTRepository;
using P_UNITE = Veldevo.SageFramework.Dal.I8_01.Dto.P_UNITE;

namespace Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes
{
    /// <summary>
    /// Holds no per-article state. The only mutable field is the lazily filled list of statistic
    /// titles, so one instance can validate and map several articles in a row. Database access goes
    /// through repositories built from this.Context, and sub-checks go through this.Manager, both
    /// inherited from AbstractSageManagerable.
    /// </summary>
    internal class ArticleHelper : AbstractSageManagerable
    {
        #region Constantes
        /// <summary>
        /// Format for mandatory-field errors; {0} receives the dotted property name, for example
        /// "Article.Reference".
        /// </summary>
        private const string MandatoryFieldErrorFormat = "Le champ '{0}' est obligatoire !";

        /// <summary>
        /// Column names read by MapStatistiqueRow from a DataRow. The result set that produces them
        /// must alias its columns with exactly these names.
        /// </summary>
        private const string StatistiqueFieldNameIntitule = "IntituleStatistique";
        private const string StatistiqueFieldNameIndex = "IndexStatistique";
        private const string StatistiqueFieldNameIntituleValeur = "IntituleValeur";

        /// <summary>
        /// Builds a format string whose {0} is the article reference. The schema name is embedded
        /// at the time the property is read, so it always follows the current Context. The IF
        /// EXISTS guard means the query returns no result set when F_DOCLIGNE is absent from the
        /// schema, which RefArticleExistInQueryResult treats as "not present".
        /// </summary>
        private string CheckPresenceInTableFDocLigneFormatedString
        {
            get
            {
                // Returns at most one row containing the value 1, so the caller only needs to read
                // the first cell.
                return "" +
                    "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "') " +
                    "SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_DOCLIGNE WHERE AR_Ref = '{0}'";
            }
        }

        /// <summary>
        /// Same shape as the F_DOCLIGNE probe, but for subscription lines in F_ABOLIGNE. It is
        /// shared by the throwing check used in CheckRelationsArticle and the boolean check used in
        /// CheckForUpdate.
        /// </summary>
        private string CheckPresenceInTableFAboLigneFormatedString
        {
            get
            {
                return "" +
                    "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "') " +
                    "SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_ABOLIGNE WHERE AR_Ref = '{0}'";
            }
        }

        /// <summary>
        /// Replaces a null cbModification when rows are mapped back to model objects, so
        /// DateModification is never left unset.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlSmallDateTime.MinValue;
        /// <summary>
        /// Used as the DateCreation placeholder for catalogues, supplier articles and
        /// nomenclatures, as the creation date when AR_DateCreation is null, and as
        /// AR_DateApplication on new rows.
        /// </summary>
        private readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        #endregion

        #region Attributs

        /// <summary>
        /// Backing store for IntituleStatistiqueCollection. Null means not loaded yet. Once filled,
        /// it is never refreshed for the life of this helper.
        /// </summary>
        private IEnumerable<IntituleStatistique> _intituleStatistiques;

        #endregion

        #region Constructeurs

        // Constructeur
        public ArticleHelper(ISageManager manager)
            : base(manager)
        {
        }

        #endregion

        #region Propriétés

        // Properties
        private IEnumerable<IntituleStatistique> IntituleStatistiqueCollection
        {
            // On first access, loads every P_INTSTATART row whose title is neither null nor empty,
            // and keeps each row's cbIndice as Id and its title as Intitule. Later reads return
            // the same list without touching the database.
            get
            {
                if (this._intituleStatistiques == null)
                {
                    var intStatArtRepository = GetNewP_INTSTATARTRepository();
                    // The null check and the empty-string check are ANDed, so untitled statistic
                    // levels are left out of the collection. AddToArticleStatistiqueList relies on
                    // that to blank their values.
                    Criteria criteria1 = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, (object)null);
                    Criteria criteria2 = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, string.Empty);
                    Criteria criteria3 = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
                    var pIntStatArtList = intStatArtRepository.GetByCriteria(criteria3);
                    var _intituleStatistiques = new List<IntituleStatistique>();
                    foreach (P_INTSTATART pIntStatArt in pIntStatArtList)
                    {
                        var intituleStatistique = new IntituleStatistique()
                        {
                            Id = pIntStatArt.cbIndice.Value,
                            Intitule = pIntStatArt.P_IntStatArt
                        };
                        _intituleStatistiques.Add(intituleStatistique);
                    }
                    // The list is assigned to the field only after it is fully built, so an
                    // exception thrown while reading rows leaves the cache null and the next
                    // access retries.
                    this._intituleStatistiques = _intituleStatistiques;
                }
                return this._intituleStatistiques;
            }
        }

        #endregion

        #region Méthodes publiques
        /// <summary>
        /// Validates an article before insert or update and normalises it on the way. The reference
        /// is upper-cased, gamme costs are zeroed, VenteAuDebit may be switched off, the sales unit
        /// 0 may become 1, and the manufacturing fields are reset for any nomenclature other than
        /// Fabrication. It throws on the first failed rule. With useSageProcess false,
        /// negative-value, catalogue and statistic checks run as well. inInsert picks which
        /// existence rule applies and whether CheckForUpdate runs at the end.
        /// </summary>
        public void CheckInfosArticle(Article article, bool inInsert, bool useSageProcess = true)
        {
            // Used below as the QuantiteCompose value written back for non-manufacturing
            // nomenclatures.
            int idUniteVenteIfZeroInsert = 1; //1 => unite vente par defaut sage
            
            // On contrôle la validité des valeurs scalaires
            this.CheckEnumsValueValidity(article);

            if (string.IsNullOrWhiteSpace(article.Reference))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Reference"));
            }

            // Upper-casing happens before the format check and the database lookup, so "ab-1" is
            // stored and searched as "AB-1". The caller's article object is changed in place.
            article.Reference = article.Reference.ToUpper();
            CheckReferenceArticle(article.Reference);

            // The same row serves two purposes: the existence checks just below, and later the
            // comparison in CheckForUpdate.
            F_ARTICLE articleInDatabase = this.GetF_ARTICLE(article.Reference);
            if (inInsert && articleInDatabase != null)
            {
                throw new Exception(string.Format("L'article '{0}' existe déjà !", article.Reference));
            }
            if (!inInsert && articleInDatabase == null)
            {
                throw new Exception(string.Format("L'article '{0}' n'existe pas !", article.Reference));
            }

            if (string.IsNullOrWhiteSpace(article.Intitule))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Intitule"));
            }

            if (string.IsNullOrWhiteSpace(article.CodeFamille))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.CodeFamille"));
            }

            // Looks up the family by exact code match. Only the first match is used.
            var fFamille = this.GetNewF_FAMILLERepository().GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, article.CodeFamille)).FirstOrDefault();
            if (fFamille == null)
            {
                throw new Exception(string.Format("La famille '{0}' n'existe pas !", article.CodeFamille));
            }

            // A family whose FA_Type is anything other than 0 is rejected. The message names the
            // required type as "Detail".
            if (fFamille.FA_Type != 0)
            {
                throw new Exception(string.Format("Le type de la famille '{0}' n'est pas de type {1} !", fFamille.FA_CodeFamille, "Detail"));
            }

            // Si l'article est de type article à gamme
            ArticleGamme articleGamme = article as ArticleGamme;
            // For gamme articles, CoutStandard and PrixUnitaireNet are forced to 0 after the gamme
            // checks. MapCommon then writes these zeros into AR_CoutStd and AR_PUNet.
            if (articleGamme != null)
            {
                this.CheckGammes(articleGamme);
                // Sauvegarde mode NEGOCE ou RESTAURANT V9
                articleGamme.CoutStandard = 0;
                articleGamme.PrixUnitaireNet = 0;
            }

            // Si l'article est de type article standard
            ArticleStandard articleStandard = article as ArticleStandard;
            if (articleStandard != null)
            {
                this.CheckArticleStandard(articleStandard);
            }

            // On contrôle les infos libres
            this.CheckInfosLibres(article.InfosLibres);

            // The negative checks exist only on this path. With the Sage process, MapCommon later
            // clamps negative délai, garantie and weights to 0 instead of rejecting them.
            if (!useSageProcess)
            {
                // Builds a two-stage format. The reference is inserted now and {0}/{1} stay free
                // for the field label and value. Example: reference "A1" and PoidsNet -2 give "Le
                // poids net de l'article 'A1' ne peut pas être négatif (valeur=-2) !".
                string errorMsgForNegativeValueFormat = "{0}" + string.Format(" de l'article '{0}' ne peut pas être négatif ", article.Reference) + "(valeur={1}) !";
                if (article.DelaiLivraison < 0)
                {
                    throw new Exception(string.Format(errorMsgForNegativeValueFormat, "Le délai de livraison", article.DelaiLivraison));
                }
                if (article.Garantie < 0)
                {
                    throw new Exception(string.Format(errorMsgForNegativeValueFormat, "La garantie", article.Garantie));
                }
                if (article.PoidsBrut < 0)
                {
                    throw new Exception(string.Format(errorMsgForNegativeValueFormat, "Le poids brut", article.PoidsBrut));
                }
                if (article.PoidsNet < 0)
                {
                    throw new Exception(string.Format(errorMsgForNegativeValueFormat, "Le poids net", article.PoidsNet));
                }

                // Contrôle des catalogues
                List<short> catalogueIdList = new List<short>() { article.IdCatalogue1, article.IdCatalogue2, article.IdCatalogue3, article.IdCatalogue4 };
                this.CheckCatalogueHierarchie(catalogueIdList);

                this.CheckStatistiquesArticle(article);
            }
            // Runs for both processes. With the Sage process it may turn an IdUniteVente of 0 into
            // 1 before the later mapping reads it.
            this.CheckUniteVente(article, useSageProcess);

            this.CheckCompatibiliteVenteAuDebit(article, useSageProcess);

            // 2016-07-27 - Correction bug 10677.788
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun)
            {
                if (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.CommercialeCompose)
                {
                    throw new Exception(string.Format("Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !", article.TypeSuiviStock, article.TypeNomenclature));
                }
            }

            // Modifying the composition during entry is allowed only with a commercial
            // nomenclature. Every other type gets an ArgumentException, not a plain Exception.
            if (article.AutorisationModificationNomenclatureEnSaisie)
            {
                if (article.TypeNomenclature != TypeNomenclature.CommercialeComposant && article.TypeNomenclature != TypeNomenclature.CommercialeCompose)
                {
                    throw new ArgumentException(string.Format(
                        "Le type de nomenclature {0} ne permet pas la modification de la composition de la nomenclature en saisie !",
                        article.TypeNomenclature));
                }
            }

            if (article.TypeNomenclature == TypeNomenclature.Aucune)
            {
                if (article.SaisieVariable)
                {
                    throw new Exception("La saisie variable n'est utilisable que dans le cas d'un article à nomenclature.");
                }
            }

            // 2019-01-02 - Initialisation en fonction du type Plan de charge V10 / V100
            if (article.TypeNomenclature == TypeNomenclature.Fabrication)
            {
                if (article.DelaiFabrication < 0 || article.DelaiFabrication > 999)
                {
                    throw new Exception("La valeur de DelaiFabrication doit être comprise entre 0 et 999.");
                }

                if (article.NombreColis < 0 || article.NombreColis > 9999)
                {
                    throw new Exception("La valeur de NombreColis doit être comprise entre 0 et 9999.");
                }

                if (article.DelaiPeremption < 0 || article.DelaiPeremption > 999)
                {
                    throw new Exception("La valeur de DelaiPeremption doit être comprise entre 0 et 999.");
                }

                if (article.DelaiSecurite < 0 || article.DelaiSecurite > 999)
                {
                    throw new Exception("La valeur de DelaiSecurite doit être comprise entre 0 et 999.");
                }
            }
            else
            {
                article.DelaiFabrication = 0;
                article.NombreColis = 0;
                article.DelaiPeremption = 0;
                article.DelaiSecurite = 0;
                article.QuantiteCompose = idUniteVenteIfZeroInsert;
                article.QuantiteOperatoire = default(decimal);
            }

            // Runs last, so it sees the normalised article. articleInDatabase is non-null here
            // because the update path has already thrown when the row was missing.
            if (!inInsert)
            {
                this.CheckForUpdate(article, articleInDatabase);
            }
        }

        /// <summary>
        /// Checks rules that combine VenteAuDebit with stock tracking and article kind, in this
        /// order. Serial or lot tracking with débit throws. A gamme article with débit throws an
        /// ArgumentException. A standard article that has both débit and a conditionnement is
        /// silently switched to no débit under the Sage process, and rejected otherwise.
        /// </summary>
        private void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess)
        {
            if (article.VenteAuDebit)
            {
                if ((article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot))
                {
                    throw new Exception(string.Format(
                            "Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !",
                            article.TypeSuiviStock.ToString(), article.Reference));
                }
            }

            // Reached only when the tracking check above passed. A gamme article that combines
            // débit with serial tracking therefore gets the tracking message, not this one.
            if (article is ArticleGamme)
            {
                if (article.VenteAuDebit)
                {
                    throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
                }
            }

            ArticleStandard articleStandard = article as ArticleStandard;
            if (articleStandard != null)
            {
                if (articleStandard.VenteAuDebit && articleStandard.IdConditionnement > 0)
                {
                    if (useSageProcess)
                    {
                        article.VenteAuDebit = false;
                    }
                    else
                    {
                        throw new ArgumentException(
                            "La vente au débit n'est pas compatible avec des articles à conditionnement !");
                    }
                }
            }
        }

        /// <summary>
        /// Under the Sage process an IdUniteVente of 0 becomes 1. Otherwise the value 1 is accepted
        /// without a lookup, and any other value, including 0 when the Sage process is off, must be
        /// found by GetUniteVenteById.
        /// </summary>
        private void CheckUniteVente(Article article, bool useSageProcess)
        {
            // On initialise l'unité de vente "Nombre" si elle est égale à 0
            if (useSageProcess && article.IdUniteVente == 0)
            {
                article.IdUniteVente = 1;
            }
            else if (article.IdUniteVente != 1 && this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(article.IdUniteVente) == null)
            {
                throw new Exception(string.Format("Il n'existe pas d'unité de vente ayant le code '{0}' !", article.IdUniteVente));
            }
        }

        /// <summary>
        /// Hands the article's free fields to InfoLibreHelper, together with the list of free
        /// fields defined for articles from InfoLibreManager. The helper's name says it either
        /// checks or initialises them.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            InfoLibreHelper infoLibreHelper = new InfoLibreHelper(this.Manager);
            infoLibreHelper.CheckOrInitializeInfosLibres(infosLibres, this.Manager.InfoLibreManager.GetInfosLibresArticle());
        }

        // 2016-05-05 - Correction bug 10677.762 - Gestion des 3 types de nomenclatures
        public void CheckForUpdate(Article article, F_ARTICLE fArticle)
        {
            //Si type article saisi <> type article de fabase
            if ((short)article.TypeArticle != (fArticle.AR_Type ?? 0))
            {
                throw new ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");
            }
            var repository = this.GetNewGenericRepository();
            // The subscription table is queried only when no document line was found, which saves
            // one query when the first probe already answers the question.
            var nbPresencesInLigneDocument = this.GetNbPresencesDansF_DOCLIGNE(article.Reference, repository);
            var nbPresencesInAboLigne = default(bool);
            if (!nbPresencesInLigneDocument)
            {
                nbPresencesInAboLigne = this.GetNbPresencesDansF_ABOLIGNE(article.Reference, repository);
            }
            // Si la référence est associée à une ou plusieurs lignes de document ou d'abonnement
            string msgFormat = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";
            if (nbPresencesInLigneDocument || nbPresencesInAboLigne)
            {
                //Si type suivi stock saisi <> type suivi stock de fabase
                if ((short)article.TypeSuiviStock != (fArticle.AR_SuiviStock ?? 0))
                {
                    throw new ArgumentException(string.Format(msgFormat, "TypeSuiviStock"));
                }
                //Uniquement pour un article de type Gamme (article.TypeArticle = "ArticleGamme")
                ArticleGamme aG = article as ArticleGamme;
                // The gamme comparison runs only in the referenced case. An unreferenced gamme
                // article may still change IdGamme1 and IdGamme2.
                if (aG != null)
                {
                    //Si saisi ArticleGamme.IdGamme1 <> F_ARTICLE.IdGamme1 de fabase
                    if (aG.IdGamme1 != (fArticle.AR_Gamme1 ?? 0))
                    {
                        throw new ArgumentException(string.Format(msgFormat, "IdGamme1"));
                    }
                    //Si saisi ArticleGamme.IdGamme2 <> F_ARTICLE.IdGamme2 de fabase
                    if (aG.IdGamme2 != (fArticle.AR_Gamme2 ?? 0))
                    {
                        throw new ArgumentException(string.Format(msgFormat, "IdGamme2"));
                    }
                }
            }
            //Uniquement pour un article de type Normal (article.TypeArticle = "ArticleStandard")
            ArticleStandard st = article as ArticleStandard;
            if (st != null)
            {
                // Si l'article a un idconditionnement > 0
                // son attribut VenteAuDebit est forcé à false
                if (st.IdConditionnement > 0 && article.VenteAuDebit)
                {
                    article.VenteAuDebit = false;
                }
            }
        }

        /// <summary>
        /// Throws on the first table that still references the article, so the order of the calls
        /// below decides which message the caller sees. A null or blank reference skips every
        /// check. A single generic repository is shared by all the probes.
        /// </summary>
        public void CheckRelationsArticle(string idArticle)
        {
            if (string.IsNullOrWhiteSpace(idArticle))
            {
                return;
            }

            var repository = this.GetNewGenericRepository();

            // On vérifie si l'article est lié à des lignes de document
            this.CheckPresenceDansF_DOCLIGNE(idArticle, repository);

            // On vérifie si l'article est lié à des lignes d'abonnement
            this.CheckPresenceDansF_ABOLIGNE(idArticle, repository);

            // On vérifie si l'article est lié à des stocks
            this.CheckPresenceDansF_ARTSTOCK(idArticle, repository);

            // On vérifie si l'article est lié à des gammes
            this.CheckPresenceDansF_GAMSTOCK(idArticle, repository);

            // On vérifie si l'article est lié à des nomenclatures
            this.CheckPresenceDansF_NOMENCLAT(idArticle, repository);
            
            // On vérifie si l'article est lié à des lots
            this.CheckPresenceF_LOTFIFO(idArticle, repository);

            // On vérifie si l'article est lié à des tarifs
            this.CheckPresenceF_TARIF(idArticle, repository);

            // On vérifie si l'article est lié à des tarifs
            this.CheckPresenceF_TARIFSELECT(idArticle, repository);

            // On vérifie si l'article est lié à un planning de projet
            this.CheckPresenceF_PROJETPLANNING(idArticle, repository);

            // On vérifie si l'article est lié à un agenda
            this.CheckPresenceF_AGENDA(idArticle, repository);

            // On vérifie si l'article est lié à un lot
            this.CheckPresenceF_LOTSERIE(idArticle, repository);

            // On vérifie si l'article est lié à un historique de projet
            this.CheckPresenceF_PROJETHISTO(idArticle, repository);
        }


        /// <summary>
        /// Builds a new F_ARTICLE row for insert. It starts from GetNewF_ARTICLE defaults, then
        /// copies the article's values, then overwrites them with family values when useSageProcess
        /// is true, then fills the fixed costs and the type, tracking, nomenclature and gamme
        /// fields. Because of this order, under the Sage process the family wins for coefficient,
        /// délai, statistics, catalogues and the other fields MapFamille sets.
        /// </summary>
        public F_ARTICLE MapInsert(Article article, bool useSageProcess, Guid? guidCreateur)
        {
            // The family is expected to exist, since CheckInfosArticle has already checked the
            // code.
            var fFamille = this.GetF_FAMILLE(article.CodeFamille);
            var fArticle = this.GetNewF_ARTICLE();

            // On map les propriétés communes avec la classe mère
            this.MapCommon(fArticle, article);

            // On initialise les propriétés à partir de la famille
            if (useSageProcess)
            {
                // Runs after MapCommon on purpose: every field MapFamille assigns replaces what
                // MapCommon just took from the article.
                this.MapFamille(fArticle, fFamille);
            }

            // On initialise les FraisFixes
            this.MapInsertFraisFixe(fArticle, article, fFamille);

            fArticle.AR_Ref = (article.Reference).LimitText(18);
            fArticle.AR_Type = (short)article.TypeArticle;
            fArticle.AR_SuiviStock = (short)article.TypeSuiviStock;
            fArticle.AR_Nomencl = (short)article.TypeNomenclature;
            // Overwrites the AR_SaisieVar value that MapCommon wrote from SaisieVariable. On
            // insert, AutorisationModificationNomenclatureEnSaisie decides the stored flag.
            fArticle.AR_SaisieVar = (short)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            fArticle.AR_DateCreation = System.DateTime.Today;
            // Reuses the creation date, so a new row has equal creation and modification dates.
            fArticle.AR_DateModif = fArticle.AR_DateCreation.GetValueOrDefault();

            ArticleGamme articleGamme = article as ArticleGamme;
            if (articleGamme != null)
            {
                fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
                fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;

                // A gamme article with a first gamme keeps no conditionnement. A gamme article
                // without one keeps the default 0 from GetNewF_ARTICLE.
                if (articleGamme.IdGamme1 > 0)
                {
                    fArticle.AR_Condition = 0;
                }
            }

            ArticleStandard articleStandard = article as ArticleStandard;
            if (articleStandard != null)
            {
                fArticle.AR_Condition = articleStandard.IdConditionnement;
            }

            return fArticle;
        }

        /// <summary>
        /// Applies the generic insert mapper to each of the three fixed-cost blocks. The lambdas
        /// let one method read and write the AR_Frais01, 02 and 03 columns, and pass in the
        /// matching family column values, with null family values replaced by 0.
        /// </summary>
        private void MapInsertFraisFixe(F_ARTICLE fArticle, Article article, F_FAMILLE fFamille)
        {
            this.MapInsertFraisFixe(
                article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                (s) => fArticle.AR_Frais01FR_Denomination = s,
                (s) => fArticle.AR_Frais01FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais01FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais01FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem03REM_Valeur = s,
                fFamille.FA_Frais01FR_Denomination,
                fFamille.FA_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais01FR_Rem03REM_Valeur.GetValueOrDefault());

            this.MapInsertFraisFixe(
                article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                (s) => fArticle.AR_Frais02FR_Denomination = s,
                (s) => fArticle.AR_Frais02FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais02FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais02FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem03REM_Valeur = s,
                fFamille.FA_Frais02FR_Denomination,
                fFamille.FA_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais02FR_Rem03REM_Valeur.GetValueOrDefault());

            this.MapInsertFraisFixe(
                article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                (s) => fArticle.AR_Frais03FR_Denomination = s,
                (s) => fArticle.AR_Frais03FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais03FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais03FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais03FR_Rem03REM_Valeur = s,
                fFamille.FA_Frais03FR_Denomination,
                fFamille.FA_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
                fFamille.FA_Frais03FR_Rem03REM_Valeur.GetValueOrDefault());
        }

        /// <summary>
        /// Update counterpart of MapInsertFraisFixe. No family values are involved, and a null
        /// FraisFixe on the article leaves that block of columns as it is in the row.
        /// </summary>
        private void MapUpdateFraisFixe(F_ARTICLE fArticle, Article article)
        {
            this.MapUpdateFraisFixe(
                article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                (s) => fArticle.AR_Frais01FR_Denomination = s,
                (s) => fArticle.AR_Frais01FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais01FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais01FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem03REM_Valeur = s);

            this.MapUpdateFraisFixe(
                article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                (s) => fArticle.AR_Frais02FR_Denomination = s,
                (s) => fArticle.AR_Frais02FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais02FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais02FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem03REM_Valeur = s);

            this.MapUpdateFraisFixe(
                article.FraisFixe3,
                () => fArticle.AR_Frais03FR_Denomination,
                (s) => fArticle.AR_Frais03FR_Denomination = s,
                (s) => fArticle.AR_Frais03FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais03FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais03FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais03FR_Rem03REM_Valeur = s);
        }

        /// <summary>
        /// Updates one fixed-cost block. A non-null Intitule replaces the denomination (truncated
        /// to 21 characters), while a null Intitule keeps the stored one. The three slots are then
        /// packed by RangeFraisFixe, which changes the caller's FraisFixe, and written one by one.
        /// </summary>
        private void MapUpdateFraisFixe(
            FraisFixe fraisFixe,
            Func<string> getterFraisFixeDenomination,
            Action<string> setterFraisFixeDenomination,
            Action<short> setterFraisFixeType1,
            Action<decimal> setterFraisFixeValeur1,
            Action<short> setterFraisFixeType2,
            Action<decimal> setterFraisFixeValeur2,
            Action<short> setterFraisFixeType3,
            Action<decimal> setterFraisFixeValeur3)
        {
            if (fraisFixe != null)
            {
                if (fraisFixe.Intitule != null)
                {
                    setterFraisFixeDenomination(fraisFixe.Intitule.LimitText(21));
                }

                RangeFraisFixe(fraisFixe);

                // The getter is read after the denomination may have been replaced, so each slot
                // is tested against the denomination the row will actually hold.
                this.MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1, setterFraisFixeType1, setterFraisFixeValeur1);
                this.MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2, setterFraisFixeType2, setterFraisFixeValeur2);
                this.MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3, setterFraisFixeType3, setterFraisFixeValeur3);
            }
        }

        /// <summary>
        /// Writes one slot. The value and its type are kept only when the value is non-zero and the
        /// block has a non-empty denomination. Otherwise the slot is reset to 0 with type Montant.
        /// Example: value 5 under an empty denomination is stored as 0/Montant.
        /// </summary>
        private void MapUpdateFraisFixeValeurEtType(
            Func<string> getterFraisFixeDenomination,
            TypeFrais typeFraisFixeArticle,
            decimal valeurFraisFixeArticle,
            Action<short> setterFraisFixeType,
            Action<decimal> setterFraisFixeValeur)
        {

            if (valeurFraisFixeArticle != default(decimal) && !String.IsNullOrEmpty(getterFraisFixeDenomination()))
            {
                setterFraisFixeValeur(valeurFraisFixeArticle);
                setterFraisFixeType((short)typeFraisFixeArticle);
            }
            else
            {
                setterFraisFixeValeur(default(decimal));
                setterFraisFixeType((short)TypeFrais.Montant);
            }
        }

        /// <summary>
        /// Fills one fixed-cost block for a new row. Without a FraisFixe, all seven columns are
        /// copied from the family. With one, a non-blank Intitule (truncated to 21) wins over the
        /// family denomination. The slots are written only when the resulting denomination is
        /// non-empty; otherwise they keep the zero defaults of GetNewF_ARTICLE.
        /// </summary>
        private void MapInsertFraisFixe(
            FraisFixe fraisFixeDto,
            Func<string> getterFArticleAR_FraisFR_Denomination, Action<string> setterFArticleAR_FraisFR_Denomination,
            Action<short> setterFArticleAR_FraisFR_Rem01REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur,
            Action<short> setterFArticleAR_FraisFR_Rem02REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur,
            Action<short> setterFArticleAR_FraisFR_Rem03REM_Type, Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
            string fFamilleFraisFR_Denomination,
            short fFamilleFA_FraisFR_Rem01RemType, decimal fFamilleFA_FraisFR_Rem01Valeur,
            short fFamilleFA_FraisFR_Rem02RemType, decimal fFamilleFA_FraisFR_Rem02Valeur,
            short fFamilleFA_FraisFR_Rem03RemType, decimal fFamilleFA_FraisFR_Rem03Valeur)
        {
            if (fraisFixeDto == null)
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);

                setterFArticleAR_FraisFR_Rem01REM_Type(fFamilleFA_FraisFR_Rem01RemType);
                setterFArticleAR_FraisFR_Rem01REM_Valeur(fFamilleFA_FraisFR_Rem01Valeur);

                setterFArticleAR_FraisFR_Rem02REM_Type(fFamilleFA_FraisFR_Rem02RemType);
                setterFArticleAR_FraisFR_Rem02REM_Valeur(fFamilleFA_FraisFR_Rem02Valeur);

                setterFArticleAR_FraisFR_Rem03REM_Type(fFamilleFA_FraisFR_Rem03RemType);
                setterFArticleAR_FraisFR_Rem03REM_Valeur(fFamilleFA_FraisFR_Rem03Valeur);
            }
            else
            {
                if (String.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
                {
                    setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
                }
                else
                {
                    setterFArticleAR_FraisFR_Denomination(fraisFixeDto.Intitule.LimitText(21));
                }

                // Reads back the denomination that was just set. An empty family denomination
                // combined with a blank Intitule therefore skips the slot mapping.
                if (!String.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination()))
                {
                    // Packs the caller's FraisFixe in place before the slots are read. Slot n then
                    // means the n-th non-zero value, not the n-th value sent.
                    RangeFraisFixe(fraisFixeDto);
                    this.MapInsertFraisFixeTypeValeur(
                        setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur,
                        fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur,
                        fraisFixeDto.Type1, fraisFixeDto.Valeur1);
                    this.MapInsertFraisFixeTypeValeur(
                        setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur,
                        fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur,
                        fraisFixeDto.Type2, fraisFixeDto.Valeur2);
                    this.MapInsertFraisFixeTypeValeur(
                        setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur,
                        fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur,
                        fraisFixeDto.Type3, fraisFixeDto.Valeur3);
                }
            }
        }

        /// <summary>
        /// Filler for empty slots: type Montant with value 0.
        /// </summary>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            return new Tuple<TypeFrais, decimal>(TypeFrais.Montant, 0);
        }

        /// <summary>
        /// Moves the non-zero values to the front, keeping their relative order, and pads with
        /// (Montant, 0). Example: (Pourcentage-type, 0), (X, 5), (Y, 0) becomes (X, 5), (Montant,
        /// 0), (Montant, 0). A slot whose value is 0 loses its type even when that type was set.
        /// </summary>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            List<Tuple<TypeFrais, decimal>> typeFraisNonNulls = new List<Tuple<TypeFrais, decimal>>();

            if (fraisFixe.Valeur1 != 0)
            {
                typeFraisNonNulls.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
            }

            if (fraisFixe.Valeur2 != 0)
            {
                typeFraisNonNulls.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
            }

            if (fraisFixe.Valeur3 != 0)
            {
                typeFraisNonNulls.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
            }

            // At most three entries can be added above, so padding always yields exactly three and
            // the index reads below cannot go out of range.
            while (typeFraisNonNulls.Count < 3)
            {
                typeFraisNonNulls.Add(GetTypeFraisValeurDefaut());
            }

            Tuple<TypeFrais, decimal> typeFrais1Value = typeFraisNonNulls[0];
            Tuple<TypeFrais, decimal> typeFrais2Value = typeFraisNonNulls[1];
            Tuple<TypeFrais, decimal> typeFrais3Value = typeFraisNonNulls[2];

            fraisFixe.Type1 = typeFrais1Value.Item1;
            fraisFixe.Valeur1 = typeFrais1Value.Item2;
            fraisFixe.Type2 = typeFrais2Value.Item1;
            fraisFixe.Valeur2 = typeFrais2Value.Item2;
            fraisFixe.Type3 = typeFrais3Value.Item1;
            fraisFixe.Valeur3 = typeFrais3Value.Item2;
        }

        /// <summary>
        /// On insert, a zero slot from the caller inherits the family's type and value for the same
        /// slot. Example: caller slot 2 is 0 and family slot 2 is (type 1, 3.5), so the row gets
        /// (1, 3.5).
        /// </summary>
        private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur, short fraisTypeFamille, decimal fraisValeurFamille, TypeFrais typeFrais, decimal fraisFixeValeur)
        {
            if (fraisFixeValeur != default(decimal))
            {
                setterFraisType((short)typeFrais);
                setterFraisValeur(fraisFixeValeur);
            }
            else
            {
                setterFraisType(fraisTypeFamille);
                setterFraisValeur(fraisValeurFamille);
            }
        }

        /// <summary>
        /// Applies the article onto an existing row. If no row is supplied, it is loaded by
        /// reference. AR_DateModif is set to today, and fixed costs use the update rules, which
        /// never fall back to the family. Unlike insert, MapFamille is not applied, and a gamme
        /// article always gets AR_Condition 0.
        /// </summary>
        public F_ARTICLE MapUpDate(Article article, F_ARTICLE fArticle = null)
        {
            if (fArticle == null)
            {
                fArticle = this.GetF_ARTICLE(article.Reference);
            }

            this.MapCommon(fArticle, article);

            ArticleStandard articleStandard = article as ArticleStandard;
            if (articleStandard != null)
            {
                fArticle.AR_Condition = articleStandard.IdConditionnement;
            }

            ArticleGamme articleGamme = article as ArticleGamme;
            if (articleGamme != null)
            {
                fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
                fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;
                fArticle.AR_Condition = 0;
            }

            fArticle.AR_DateModif = System.DateTime.Today;

            this.MapUpdateFraisFixe(fArticle, article);

            return fArticle;
        }

        /// <summary>
        /// Rebuilds a model article from a row. AR_Type 1 gives an ArticleGamme and any other
        /// value, including null, gives an ArticleStandard. Nullable flags count as true only when
        /// equal to 1, and null numbers become 0. Statistic values are finally checked against the
        /// cached titles.
        /// </summary>
        public Article Map(F_ARTICLE fArticle)
        {
            Article article = null;
            switch (fArticle.AR_Type)
            {
                case 1:
                    ArticleGamme articleGamme = new ArticleGamme();
                    article = articleGamme;
                    articleGamme.IdGamme1 = fArticle.AR_Gamme1.GetValueOrDefault();
                    articleGamme.IdGamme2 = fArticle.AR_Gamme2.GetValueOrDefault();
                    break;
                default:
                    ArticleStandard articleStandard = new ArticleStandard();
                    article = articleStandard;
                    articleStandard.IdConditionnement = fArticle.AR_Condition.GetValueOrDefault();
                    break;
            }

            article.Reference = fArticle.AR_Ref;
            article.CodeBarres = fArticle.AR_CodeBarre;
            article.CodeEDI = fArticle.AR_EdiCode;
            article.CodeFamille = fArticle.FA_CodeFamille;
            article.Coefficient = fArticle.AR_Coef.GetValueOrDefault();
            // The same "HasValue and equals 1" pattern is used for every flag read here, so a null
            // column reads as false.
            article.Contremarque = fArticle.AR_Contremarque.HasValue && fArticle.AR_Contremarque == 1;
            article.DelaiLivraison = (int)fArticle.AR_Delai.GetValueOrDefault();
            article.EstEnSommeil = fArticle.AR_Sommeil.HasValue && fArticle.AR_Sommeil == 1;
            article.FacturationForfait = fArticle.AR_FactForfait.HasValue && fArticle.AR_FactForfait == 1;
            article.FacturationPoids = fArticle.AR_FactPoids.HasValue && fArticle.AR_FactPoids == 1;
            article.Garantie = (int)fArticle.AR_Garantie.GetValueOrDefault();
            article.HorsStatistique = fArticle.AR_HorsStat.HasValue && fArticle.AR_HorsStat == 1;
            article.IdCatalogue1 = (short)fArticle.CL_No1.GetValueOrDefault();
            article.IdCatalogue2 = (short)fArticle.CL_No2.GetValueOrDefault();
            article.IdCatalogue3 = (short)fArticle.CL_No3.GetValueOrDefault();
            article.IdCatalogue4 = (short)fArticle.CL_No4.GetValueOrDefault();
            article.IdUniteVente = fArticle.AR_UniteVen.GetValueOrDefault();
            article.Intitule = fArticle.AR_Design;
            article.Langue1 = fArticle.AR_Langue1;
            article.Langue2 = fArticle.AR_Langue2;
            article.NonImpression = fArticle.AR_NotImp.HasValue && fArticle.AR_NotImp == 1;
            article.Photo = fArticle.AR_Photo;
            article.PoidsBrut = fArticle.AR_PoidsBrut.GetValueOrDefault();
            article.PoidsNet = fArticle.AR_PoidsNet.GetValueOrDefault();
            article.PrixAchat = fArticle.AR_PrixAch.GetValueOrDefault();
            article.PrixVente = fArticle.AR_PrixVen.GetValueOrDefault();
            article.Publie = fArticle.AR_Publie.HasValue && fArticle.AR_Publie == 1;
            article.Statistique1 = fArticle.AR_Stat01;
            article.Statistique2 = fArticle.AR_Stat02;
            article.Statistique3 = fArticle.AR_Stat03;
            article.Statistique4 = fArticle.AR_Stat04;
            article.Statistique5 = fArticle.AR_Stat05;
            article.Transfere = fArticle.AR_Transfere.HasValue && fArticle.AR_Transfere == 1;
            article.TypeEscompte = (TypeEscompte)(int)fArticle.AR_Escompte.GetValueOrDefault();
            article.TypeNomenclature = (TypeNomenclature)(int)fArticle.AR_Nomencl.GetValueOrDefault();
            article.TypeSuiviStock = (TypeSuiviStock)(int)fArticle.AR_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)(int)fArticle.AR_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = fArticle.AR_VteDebit.HasValue && fArticle.AR_VteDebit == 1;
            article.PrixUnitaireNet = fArticle.AR_PUNet.GetValueOrDefault();

            article.EstEnPrixTTTC = fArticle.AR_PrixTTC.GetValueOrDefault() == 1;

            // cbModification falls back to DefaultCbModificationDateValue, and the free fields are
            // copied one by one into a new ListInfoLibre rather than shared with the row.
            article.Createur = fArticle.cbCreateur;
            article.DateModification = (fArticle.cbModification ?? DefaultCbModificationDateValue);
            article.InfosLibres = new ListInfoLibre();
            fArticle.GetInfoLibres().ForEach(o => article.InfosLibres.Add(o));
            this.MapFraisFixe(article, fArticle);

            // Both AutorisationModificationNomenclatureEnSaisie and SaisieVariable are read from
            // the single AR_SaisieVar column, so after a round trip they always hold the same
            // value.
            article.AutorisationModificationNomenclatureEnSaisie = fArticle.AR_SaisieVar.GetValueOrDefault() == 1;
            article.DateCreation = fArticle.AR_DateCreation ?? MinDateValue;
            article.UtilisateurCreateur = null;

            article.Substitut = fArticle.AR_Substitut;
            article.CodeFiscal = fArticle.AR_CodeFiscal;
            article.Pays = fArticle.AR_Pays;
            article.SaisieVariable = fArticle.AR_SaisieVar.GetValueOrDefault() == 1;
            article.CoutStandard = fArticle.AR_CoutStd;
            article.QuantiteCompose = fArticle.AR_QteComp;
            article.QuantiteOperatoire = fArticle.AR_QteOperatoire;
            article.Prevision = fArticle.AR_Prevision;
            article.Nature = (Nature)(int)fArticle.AR_Nature.GetValueOrDefault();
            article.DelaiFabrication = fArticle.AR_DelaiFabrication;
            article.NombreColis = fArticle.AR_NbColis;
            article.DelaiPeremption = fArticle.AR_DelaiPeremption;
            article.DelaiSecurite = fArticle.AR_DelaiSecurite;
            article.Fictif = fArticle.AR_Fictif.GetValueOrDefault() == 1;
            article.SousTraitance = fArticle.AR_SousTraitance.GetValueOrDefault() == 1;
            article.TypeLancement = (TypeLancement)(int)fArticle.AR_TypeLancement.GetValueOrDefault();
            article.Cycle = (Cycle)(int)fArticle.AR_Cycle.GetValueOrDefault();
            article.Criticite = (Criticite)(int)fArticle.AR_Criticite.GetValueOrDefault();

            // Must run after Statistique1..5 are set: it reads them and may blank those whose
            // level has no title.
            this.MapArticleStatistiques(article);

            return article;
        }

        /// <summary>
        /// Builds StatistiqueArticles from the five statistic values, passing the level numbers 1
        /// to 5 to match Statistique1..5. Empty values add no entry.
        /// </summary>
        private void MapArticleStatistiques(Article article)
        {
            var listeStatistiquesArticle = new List<ArticleStatistique>();

            // Statistique 1
            this.AddToArticleStatistiqueList(article, a => a.Statistique1, (a, s) => a.Statistique1 = s, 1, listeStatistiquesArticle);

            // Statistique 2
            this.AddToArticleStatistiqueList(article, a => a.Statistique2, (a, s) => a.Statistique2 = s, 2, listeStatistiquesArticle);

            // Statistique 3
            this.AddToArticleStatistiqueList(article, a => a.Statistique3, (a, s) => a.Statistique3 = s, 3, listeStatistiquesArticle);

            // Statistique 4
            this.AddToArticleStatistiqueList(article, a => a.Statistique4, (a, s) => a.Statistique4 = s, 4, listeStatistiquesArticle);

            // Statistique 5
            this.AddToArticleStatistiqueList(article, a => a.Statistique5, (a, s) => a.Statistique5 = s, 5, listeStatistiquesArticle);

            article.StatistiqueArticles = listeStatistiquesArticle;
        }

        /// <summary>
        /// Adds one statistic entry for level id. An empty value is skipped. When the cached titles
        /// have no title for that level, the article's value is cleared through the setter and
        /// nothing is added. Example: Statistique3 is "Rouge" but level 3 has no title, so
        /// Statistique3 becomes "".
        /// </summary>
        private void AddToArticleStatistiqueList(Article article, Func<Article, string> getter, Action<Article, string> setter, int id, List<ArticleStatistique> list)
        {
            var valeurStatistique = getter(article);
            if (string.IsNullOrEmpty(valeurStatistique))
            {
                return;
            }

            var intituleStatistiqueTrouvee = this.IntituleStatistiqueCollection.FirstOrDefault(x => x.Id == id);
            if (string.IsNullOrWhiteSpace(intituleStatistiqueTrouvee?.Intitule))
            {
                setter(article, string.Empty);
                return;
            }

            var statistiqueArticle = new ArticleStatistique()
            {
                IdStatistique = id,
                Intitule = intituleStatistiqueTrouvee == null ? "Intitulé inconnu" : intituleStatistiqueTrouvee.Intitule,
                Valeur = valeurStatistique
            };

            list.Add(statistiqueArticle);
        }


        /// <summary>
        /// Copies the three fixed-cost column groups as stored, with null numbers read as 0 and
        /// types cast from their short codes. No packing or family fallback takes place in this
        /// direction.
        /// </summary>
        private void MapFraisFixe(Article article, F_ARTICLE fArticle)
        {
            article.FraisFixe1 = new FraisFixe()
            {
                Intitule = fArticle.AR_Frais01FR_Denomination,
                Type1 = (TypeFrais)(int)fArticle.AR_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)(int)fArticle.AR_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)(int)fArticle.AR_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
            };

            article.FraisFixe2 = new FraisFixe()
            {
                Intitule = fArticle.AR_Frais02FR_Denomination,
                Type1 = (TypeFrais)(int)fArticle.AR_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)(int)fArticle.AR_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)(int)fArticle.AR_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
            };

            article.FraisFixe3 = new FraisFixe()
            {
                Intitule = fArticle.AR_Frais03FR_Denomination,
                Type1 = (TypeFrais)(int)fArticle.AR_Frais03FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais03FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)(int)fArticle.AR_Frais03FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais03FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)(int)fArticle.AR_Frais03FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais03FR_Rem03REM_Valeur.GetValueOrDefault()
            };
        }


        /// <summary>
        /// Fills an article with defaults taken from a family. The article starts asleep
        /// (EstEnSommeil true), with IdUniteVente 1, empty texts, zero prices and weights, the
        /// default nomenclature, and the family's statistics, with null statistics turned into "".
        /// </summary>
        public void MapFFamilleDefaultValue(Article article, F_FAMILLE fFamille)
        {
            article.CodeBarres = null;
            article.CodeEDI = null;
            article.CodeFamille = fFamille.FA_CodeFamille;
            article.Coefficient = fFamille.FA_Coef.GetValueOrDefault();
            article.Contremarque = fFamille.FA_Contremarque.HasValue && fFamille.FA_Contremarque == 1;
            article.DelaiLivraison = (int)fFamille.FA_Delai.GetValueOrDefault();
            article.EstEnSommeil = true;
            article.FacturationForfait = fFamille.FA_FactForfait.HasValue && fFamille.FA_FactForfait == 1;
            article.FacturationPoids = fFamille.FA_FactPoids.HasValue && fFamille.FA_FactPoids == 1;
            article.Garantie = (int)fFamille.FA_Garantie.GetValueOrDefault();
            article.HorsStatistique = fFamille.FA_HorsStat.HasValue && fFamille.FA_HorsStat == 1;
            article.IdCatalogue1 = (short)fFamille.CL_No1.GetValueOrDefault();
            article.IdCatalogue2 = (short)fFamille.CL_No2.GetValueOrDefault();
            article.IdCatalogue3 = (short)fFamille.CL_No3.GetValueOrDefault();
            article.IdCatalogue4 = (short)fFamille.CL_No4.GetValueOrDefault();
            article.IdUniteVente = 1; //1 => unite vente par defaut sage // V9
            article.Intitule = string.Empty;
            article.Langue1 = string.Empty;
            article.Langue2 = string.Empty;
            article.NonImpression = fFamille.FA_NotImp.HasValue && fFamille.FA_NotImp == 1;
            article.Photo = string.Empty;
            article.PoidsBrut = 0;
            article.PoidsNet = 0;
            article.PrixAchat = 0;
            article.PrixVente = 0;
            article.Publie = fFamille.FA_Publie.HasValue && fFamille.FA_Publie == 1;
            article.Reference = string.Empty;
            article.Statistique1 = fFamille.FA_Stat01 ?? string.Empty;
            article.Statistique2 = fFamille.FA_Stat02 ?? string.Empty;
            article.Statistique3 = fFamille.FA_Stat03 ?? string.Empty;
            article.Statistique4 = fFamille.FA_Stat04 ?? string.Empty;
            article.Statistique5 = fFamille.FA_Stat05 ?? string.Empty;
            article.Transfere = false;
            article.TypeEscompte = (TypeEscompte)(int)fFamille.FA_Escompte.GetValueOrDefault();
            article.TypeNomenclature = (TypeNomenclature)(int)default(TypeNomenclature);
            article.TypeSuiviStock = (TypeSuiviStock)(int)fFamille.FA_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)(int)fFamille.FA_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = fFamille.FA_VteDebit.HasValue && fFamille.FA_VteDebit == 1;
        }

        /// <summary>
        /// Copies shared fields from one article to another. Reference, CodeFamille, fixed costs
        /// and the manufacturing fields are not copied. InfosLibres is assigned by reference, so
        /// both articles then share one list. The gamme ids and the conditionnement are copied only
        /// when both articles are of the same kind.
        /// </summary>
        public void CopyData(Article articleFrom, Article articleTo)
        {
            articleTo.CodeBarres = articleFrom.CodeBarres;
            articleTo.CodeEDI = articleFrom.CodeEDI;
            articleTo.Coefficient = articleFrom.Coefficient;
            articleTo.Contremarque = articleFrom.Contremarque;
            articleTo.DelaiLivraison = articleFrom.DelaiLivraison;
            articleTo.EstEnSommeil = articleFrom.EstEnSommeil;
            articleTo.FacturationForfait = articleFrom.FacturationForfait;
            articleTo.FacturationPoids = articleFrom.FacturationPoids;
            articleTo.Garantie = articleFrom.Garantie;
            articleTo.HorsStatistique = articleFrom.HorsStatistique;
            articleTo.IdCatalogue1 = articleFrom.IdCatalogue1;
            articleTo.IdCatalogue2 = articleFrom.IdCatalogue2;
            articleTo.IdCatalogue3 = articleFrom.IdCatalogue3;
            articleTo.IdCatalogue4 = articleFrom.IdCatalogue4;
            articleTo.Intitule = articleFrom.Intitule;
            articleTo.IdUniteVente = articleFrom.IdUniteVente;
            articleTo.Langue1 = articleFrom.Langue1;
            articleTo.Langue2 = articleFrom.Langue2;
            articleTo.NonImpression = articleFrom.NonImpression;
            articleTo.Photo = articleFrom.Photo;
            articleTo.PoidsBrut = articleFrom.PoidsBrut;
            articleTo.PoidsNet = articleFrom.PoidsNet;
            articleTo.PrixAchat = articleFrom.PrixAchat;
            articleTo.PrixVente = articleFrom.PrixVente;
            articleTo.Publie = articleFrom.Publie;
            articleTo.Statistique1 = articleFrom.Statistique1;
            articleTo.Statistique2 = articleFrom.Statistique2;
            articleTo.Statistique3 = articleFrom.Statistique3;
            articleTo.Statistique4 = articleFrom.Statistique4;
            articleTo.Statistique5 = articleFrom.Statistique5;
            articleTo.Transfere = articleFrom.Transfere;
            articleTo.TypeEscompte = articleFrom.TypeEscompte;
            articleTo.TypeNomenclature = articleFrom.TypeNomenclature;
            articleTo.TypeSuiviStock = articleFrom.TypeSuiviStock;
            articleTo.UnitePoids = articleFrom.UnitePoids;
            articleTo.VenteAuDebit = articleFrom.VenteAuDebit;
            articleTo.InfosLibres = articleFrom.InfosLibres;
            articleTo.Createur = articleFrom.Createur;
            articleTo.DateModification = articleFrom.DateModification;
            articleTo.EstEnPrixTTTC = articleFrom.EstEnPrixTTTC;

            // TypeArticle is checked on both sides before casting. With mismatched kinds the
            // specific fields are left alone and no cast is attempted.
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                ArticleGamme gammeFrom = articleFrom as ArticleGamme;
                ArticleGamme gammeTo = articleTo as ArticleGamme;
                gammeTo.IdGamme1 = gammeFrom.IdGamme1;
                gammeTo.IdGamme2 = gammeFrom.IdGamme2;
            }

            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                ArticleStandard standardFrom = articleFrom as ArticleStandard;
                ArticleStandard standardTo = articleTo as ArticleStandard;
                standardTo.IdConditionnement = standardFrom.IdConditionnement;
            }

            articleTo.DateCreation = articleFrom.DateCreation;
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
        }


        /// <summary>
        /// Looks up a family by exact code and returns the first match, or null. A repository can
        /// be passed in for reuse; otherwise a new one is created.
        /// </summary>
        private F_FAMILLE GetF_FAMILLE(string codeFamille, F_FAMILLERepository fFamilleRepository = null)
        {
            if (fFamilleRepository == null)
            {
                fFamilleRepository = GetNewF_FAMILLERepository();
            }
            return fFamilleRepository.GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille)).FirstOrDefault();
        }


        /// <summary>
        /// Checks a gamme article's two gamme ids. A second gamme without a first is refused, as is
        /// serial or lot tracking. Each non-zero id must match exactly one P_GAMME row with that
        /// cbMarq and G_Type 0. An id of 0 means "no gamme" and skips the lookup.
        /// </summary>
        private void CheckGammes(ArticleGamme articleGamme)
        {
            if (articleGamme == null)
            {
                return;
            }

            if (articleGamme.IdGamme1 == 0 && articleGamme.IdGamme2 != 0)
            {
                throw new Exception(string.Format("L'article '{0}' ne peut pas avoir de gamme 2 sans avoir de gamme 1 !", articleGamme.Reference));
            }

            if ((articleGamme.TypeSuiviStock == TypeSuiviStock.Serialise || articleGamme.TypeSuiviStock == TypeSuiviStock.ParLot))
            {
                throw new Exception(string.Format(
                        "Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec un article à gamme !"
                        , articleGamme.TypeSuiviStock, articleGamme.Reference));
            }

            var pGammeRepository = this.GetNewP_GAMMERepository();
            // Loops twice: i = 0 checks IdGamme1 and i = 1 checks IdGamme2.
            for (short i = 0; i <= 1; i++)
            {
                var idGamme = 0;
                if (i == 0)
                {
                    idGamme = articleGamme.IdGamme1;
                }
                else
                {
                    idGamme = articleGamme.IdGamme2;
                }
                if (idGamme != 0)
                {
                    Criteria criteria1 = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, idGamme);
                    Criteria criteria2 = new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0);
                    Criteria critera3 = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);
                    var nbGamme = pGammeRepository.GetCountByCriteria(critera3);
                    // Any count other than 1 fails, so a missing row and a duplicate row get the
                    // same "n'existe pas" message.
                    if (nbGamme != 1)
                    {
                        throw new Exception(string.Format("La gamme '{0}' n'existe pas !", idGamme));
                    }
                }
            }
        }

        #region Mapping Articles fournisseurs
        /// <summary>
        /// Builds one F_ARTGAMME row that links the article to a gamme value. indexGamme goes into
        /// AG_Type, and the reference and the enumerated value are truncated to 18 and 21
        /// characters.
        /// </summary>
        public F_ARTGAMME Map(Article article, F_ENUMGAMME fEnumGamme, short indexGamme, Guid? guidCreateur)
        {
            return new F_ARTGAMME
            {
                AG_Type = indexGamme,
                AR_Ref = article.Reference.LimitText(18),
                EG_Enumere = fEnumGamme.EG_Enumere.LimitText(21),
                cbCreateur = "W100"
            };
        }

        /// <summary>
        /// Produces the F_ARTENUMREF rows for the article's gamme values. With both lists empty or
        /// null it returns null. With only gamme1List filled, it makes one row per value with
        /// AG_No2 0. With both filled, it makes the full cross product: 2 values × 3 values give 6
        /// rows, each awake (AE_Sommeil 0).
        /// </summary>
        public IList<F_ARTENUMREF> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
        {
            if (gamme1List == null || gamme1List.Count == 0)
            {
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    return null;
                }
            }

            IList<F_ARTENUMREF> aggList = new List<F_ARTENUMREF>();

            foreach (GammeArticle gammeCombinaison1 in gamme1List)
            {
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    F_ARTENUMREF fArtEnumRef = new F_ARTENUMREF();
                    fArtEnumRef.AG_No1 = gammeCombinaison1.Id;
                    fArtEnumRef.AG_No2 = 0;
                    fArtEnumRef.AR_Ref = referenceArticle;
                    fArtEnumRef.AE_Sommeil = 0;
                    fArtEnumRef.cbCreateur = "W100";
                    aggList.Add(fArtEnumRef);
                }
                else
                {
                    foreach (GammeArticle gammeCombinaison2 in gamme2List)
                    {
                        F_ARTENUMREF fArtEnumRef = new F_ARTENUMREF();
                        fArtEnumRef.AG_No1 = gammeCombinaison1.Id;
                        fArtEnumRef.AG_No2 = gammeCombinaison2.Id;
                        fArtEnumRef.AR_Ref = referenceArticle;
                        fArtEnumRef.AE_Sommeil = 0;
                        fArtEnumRef.cbCreateur = "W100";
                        aggList.Add(fArtEnumRef);
                    }
                }
            }
            return aggList;
        }
        #endregion

        #region Mapping Catalogue Article
        /// <summary>
        /// Maps a unit row. cbIndice becomes the model Id.
        /// </summary>
        public UniteVente Map(P_UNITE pUnite)
        {
            return new UniteVente()
            {
                Id = pUnite.cbIndice.Value,
                Nom = pUnite.U_Intitule,
                CodeEdi = pUnite.U_EdiCode
            };
        }

        /// <summary>
        /// Maps a catalogue row. Creation date and creator are placeholders, since the row carries
        /// neither.
        /// </summary>
        public Catalogue Map(F_CATALOGUE fCatalogue)
        {
            return new Catalogue()
            {
                Id = fCatalogue.CL_No.Value,
                Nom = fCatalogue.CL_Intitule,
                IdCatalogueParent = fCatalogue.CL_NoParent.Value,
                DateCreation = this.MinDateValue,
                UtilisateurCreateur = null
            };
        }

        /// <summary>
        /// Walks the four catalogue ids as a chain from the root. A 0 ends the chain, and any
        /// non-zero id after a 0 throws. The first non-zero id is loaded through the article
        /// manager and must exist, and each following id must be among the SousCatalogues of the
        /// one before. Example: [3, 7, 0, 0] loads 3 and checks that 7 is its child, while [3, 0,
        /// 5, 0] throws at 5.
        /// </summary>
        private void CheckCatalogueHierarchie(List<short> catalogueIdList)
        {
            if (catalogueIdList == null)
            {
                return;
            }

            Catalogue catalogueCourant = null;
            // Indique qu'un catalogue mentionné est vide
            bool hasUndefinedCatalogue = false;
            // Le catalogue racine a déjà été récupéré
            bool hasRootCatalogueGetted = false;

            foreach (short idCatalogue in catalogueIdList)
            {
                // Le catalogue est défini mais un de ses ancêtres ne l'est pas
                if (idCatalogue != 0 && hasUndefinedCatalogue)
                {
                    throw new Exception(string.Format(
                        "Le catalogue '{0}' est défini alors qu'un de ses prédécesseur est vide !",
                        idCatalogue));
                }

                // A zero marks the level as undefined. Only non-zero ids are loaded or compared.
                if (idCatalogue == 0)
                {
                    hasUndefinedCatalogue = true;
                    continue;
                }

                // C'est le premier catalogue dans la hiérarchie, il faut le récupérer
                if (catalogueCourant == null)
                {
                    if (!hasRootCatalogueGetted)
                    {
                        catalogueCourant = this.Manager.Gecomaes.ArticleManager.GetCatalogue(idCatalogue);
                        if (catalogueCourant == null)
                        {
                            throw new Exception(string.Format(
                                "Le catalogue '{0}' est inexistant !",
                                idCatalogue));
                        }
                        hasRootCatalogueGetted = true;
                        continue;
                    }

                    throw new Exception(string.Format(
                        "Le catalogue '{0}' est inexistant !",
                        idCatalogue));
                }

                // On récupère le sous catalogue correspondant
                Catalogue fils = catalogueCourant.SousCatalogues.FirstOrDefault(o => o.Id == idCatalogue);
                if (fils == null)
                {
                    throw new Exception(string.Format(
                        "Le catalogue '{0}' ne fait pas parti des sous catalogues du catalogue '{1}' !",
                        idCatalogue, catalogueCourant.Id));
                }

                // Moves one level down, so the next id is checked against this child's own
                // sub-catalogues.
                catalogueCourant = fils;
            }
        }

        /// <summary>
        /// Returns the child with the given id, or null when the parent or its sub-catalogue list
        /// is null, or when there is no match.
        /// </summary>
        private Catalogue GetSousCatalogue(Catalogue catalogueParent, short idCatalogueFils)
        {
            if (catalogueParent == null)
            {
                return null;
            }

            var souscatalogues = catalogueParent.SousCatalogues;
            if (souscatalogues == null)
            {
                return null;
            }

            var sousCatalogueFils = souscatalogues.FirstOrDefault(o => o.Id == idCatalogueFils);
            return sousCatalogueFils;
        }
        #endregion

        #region Mapping Statistique article
        /// <summary>
        /// Maps a statistic title row. cbIndice becomes the level number.
        /// </summary>
        internal StatistiqueArticle Map(P_INTSTATART pIntStatArt)
        {
            return new StatistiqueArticle()
            {
                Intitule = pIntStatArt.P_IntStatArt,
                Niveau = pIntStatArt.cbIndice.Value
            };
        }

        /// <summary>
        /// Maps one enumerated statistic value to its parent level, SA_Champ.
        /// </summary>
        public ValeurStatistiqueArticle Map(F_ENUMSTATART fEnumStatArt)
        {
            return new ValeurStatistiqueArticle()
            {
                IndexStatistiqueParent = fEnumStatArt.SA_Champ.Value,
                Intitule = fEnumStatArt.SA_Enumere
            };
        }

        /// <summary>
        /// Combines a title row and a value row into the statistic entry shown on an article.
        /// </summary>
        public ArticleStatistique Map(P_INTSTATART pIntStatArt, F_ENUMSTATART fEnumStatArt)
        {
            return new ArticleStatistique()
            {
                IdStatistique = pIntStatArt.cbIndice.GetValueOrDefault(),
                Intitule = pIntStatArt.P_IntStatArt,
                Valeur = fEnumStatArt.SA_Enumere
            };
        }

        /// <summary>
        /// Writes the value into the AR_StatNN column chosen by the title's cbIndice, from 1 to 5.
        /// An index of 0, including a null index, throws. Any other index writes nothing.
        /// </summary>
        public void MapStatistiques(F_ARTICLE fArticle, P_INTSTATART intStatArt, F_ENUMSTATART enumStatArt)
        {
            var valeur = enumStatArt.SA_Enumere;

            switch (intStatArt.cbIndice.GetValueOrDefault())
            {
                case 1:
                    fArticle.AR_Stat01 = valeur;
                    break;
                case 2:
                    fArticle.AR_Stat02 = valeur;
                    break;
                case 3:
                    fArticle.AR_Stat03 = valeur;
                    break;
                case 4:
                    fArticle.AR_Stat04 = valeur;
                    break;
                case 5:
                    fArticle.AR_Stat05 = valeur;
                    break;
                case 0:
                    throw new ArgumentException("L'intitulé de statistique " + intStatArt.P_IntStatArt + " a un cbIndice valant 0");
            }
        }

        /// <summary>
        /// Builds a statistic with exactly one value from a flat result row, using the column-name
        /// constants. DBNull reads as 0 for the level and "" for the texts. The value takes the
        /// same level as its parent.
        /// </summary>
        internal StatistiqueArticle MapStatistiqueRow(DataRow dataRow)
        {
            var statistiqueArticle = new StatistiqueArticle();

            statistiqueArticle.Niveau = (short)(dataRow[StatistiqueFieldNameIndex] != DBNull.Value ? dataRow[StatistiqueFieldNameIndex] : (short)0);
            statistiqueArticle.Intitule = (string)(dataRow[StatistiqueFieldNameIntitule] != DBNull.Value ? dataRow[StatistiqueFieldNameIntitule] : string.Empty);

            var valeurStatistiqueArticle = new ValeurStatistiqueArticle();
            statistiqueArticle.Valeurs.Add(valeurStatistiqueArticle);

            valeurStatistiqueArticle.IndexStatistiqueParent = statistiqueArticle.Niveau;
            valeurStatistiqueArticle.Intitule = (string)(dataRow[StatistiqueFieldNameIntituleValeur] != DBNull.Value ? dataRow[StatistiqueFieldNameIntituleValeur] : string.Empty);

            return statistiqueArticle;
        }
        #endregion


        #region Mapping Article Fournisseur
        /// <summary>
        /// Maps a supplier-article row. Null numbers become 0, except the conversion divisor and
        /// the unit, which default to 1. The principal-supplier flag is true only when AF_Principal
        /// is 1.
        /// </summary>
        internal ArticleFournisseur Map(F_ARTFOURNISS fArtFourniss)
        {
            var artFournisseur = new ArticleFournisseur
            {
                CodeBarres = fArtFourniss.AF_CodeBarre,
                Colisage = fArtFourniss.AF_Colisage.GetValueOrDefault(),
                Conversion = fArtFourniss.AF_Conversion.GetValueOrDefault(),
                DiviseurConversion = fArtFourniss.AF_ConvDiv.GetValueOrDefault(1),
                DelaiApprovisionementEnJours = fArtFourniss.AF_DelaiAppro.GetValueOrDefault(),
                EstFournisseurPrincipal = fArtFourniss.AF_Principal.HasValue && fArtFourniss.AF_Principal == 1,
                Gamme = fArtFourniss.EG_Champ.GetValueOrDefault(),
                GarantieEnMois = fArtFourniss.AF_Garantie.GetValueOrDefault(),
                IdArticle = fArtFourniss.AR_Ref,
                IdDevise = fArtFourniss.AF_Devise.GetValueOrDefault(),
                IdFournisseur = fArtFourniss.CT_Num,
                IdUnite = fArtFourniss.AF_Unite.GetValueOrDefault(1),
                PrixAchat = fArtFourniss.AF_PrixAch.GetValueOrDefault(),
                PrixAchatDevise = fArtFourniss.AF_PrixDev.GetValueOrDefault(),
                QuantiteMini = fArtFourniss.AF_QteMini.GetValueOrDefault(),
                ReferenceFournisseur = fArtFourniss.AF_RefFourniss,
                Remise = fArtFourniss.AF_Remise.GetValueOrDefault(),
                TypeRemise = (TypeRemise)(int)fArtFourniss.AF_TypeRem.GetValueOrDefault(),
                TypeTarification = (TypeTarificationFournisseur)(int)fArtFourniss.AF_QteMont.GetValueOrDefault(),
                Createur = fArtFourniss.cbCreateur,
                DateModification = (fArtFourniss.cbModification ?? DefaultCbModificationDateValue),
                DateCreation = this.MinDateValue,
                UtilisateurCreateur = null
            };

            return artFournisseur;
        }
        #endregion

        #region Mapping Nomenclature
        /// <summary>
        /// Maps a nomenclature row. Null texts become "", null numbers become 0, and NO_Type 1
        /// marks a variable quantity.
        /// </summary>
        public NomenclatureArticle Map(F_NOMENCLAT fNomenclat)
        {
            var nomenclatureArticle = new NomenclatureArticle()
            {
                EstQuantiteVariable = fNomenclat.NO_Type.HasValue && fNomenclat.NO_Type == 1, // 0 -> Stable / 1 -> Variable
                EstSousTraitance = fNomenclat.NO_SousTraitance.HasValue && fNomenclat.NO_SousTraitance == 1,
                IdDepot = (short)fNomenclat.DE_No.GetValueOrDefault(),
                IdGamme1 = fNomenclat.AG_No1.GetValueOrDefault(),
                IdGamme2 = fNomenclat.AG_No2.GetValueOrDefault(),
                Operation = fNomenclat.NO_Operation ?? string.Empty,
                IndexOrdre = fNomenclat.NO_Ordre.GetValueOrDefault(),
                Quantite = fNomenclat.NO_Qte.GetValueOrDefault(),
                refArticleComposant = fNomenclat.NO_RefDet ?? string.Empty,
                RefArticleCompose = fNomenclat.AR_Ref ?? string.Empty,
                IdGamme1Compose = fNomenclat.AG_No1Comp.GetValueOrDefault(),
                IdGamme2Compose = fNomenclat.AG_No2Comp.GetValueOrDefault(),
                PourcentageRepartition = fNomenclat.NO_Repartition.GetValueOrDefault(),
                Createur = fNomenclat.cbCreateur,
                DateModification = (fNomenclat.cbModification ?? DefaultCbModificationDateValue),
                DateCreation = this.MinDateValue,
                UtilisateurCreateur = null
            };

            return nomenclatureArticle;
        }
        #endregion

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Copies the family's defaults onto a new row, including code fiscal, coefficient, flags,
        /// statistics, catalogues, unit of weight, débit and criticité. It only runs in MapInsert
        /// under the Sage process, after MapCommon, so these values replace the article's own.
        /// </summary>
        private void MapFamille(F_ARTICLE fArticle, F_FAMILLE fFamille)
        {
            fArticle.AR_CodeFiscal = fFamille.FA_CodeFiscal;
            fArticle.AR_Coef = fFamille.FA_Coef;
            fArticle.AR_Contremarque = fFamille.FA_Contremarque;
            fArticle.AR_Delai = fFamille.FA_Delai;
            fArticle.AR_Escompte = fFamille.FA_Escompte;
            fArticle.AR_FactForfait = fFamille.FA_FactForfait;
            fArticle.AR_FactPoids = fFamille.FA_FactPoids;
            fArticle.AR_Garantie = fFamille.FA_Garantie;
            fArticle.AR_HorsStat = fFamille.FA_HorsStat;
            fArticle.AR_NotImp = fFamille.FA_NotImp;
            fArticle.AR_Pays = fFamille.FA_Pays;
            fArticle.AR_Publie = fFamille.FA_Publie;
            fArticle.AR_Stat01 = fFamille.FA_Stat01;
            fArticle.AR_Stat02 = fFamille.FA_Stat02;
            fArticle.AR_Stat03 = fFamille.FA_Stat03;
            fArticle.AR_Stat04 = fFamille.FA_Stat04;
            fArticle.AR_Stat05 = fFamille.FA_Stat05;
            fArticle.AR_UnitePoids = fFamille.FA_UnitePoids;
            fArticle.AR_VteDebit = fFamille.FA_VteDebit;
            fArticle.CL_No1 = fFamille.CL_No1;
            fArticle.CL_No2 = fFamille.CL_No2;
            fArticle.CL_No3 = fFamille.CL_No3;
            fArticle.CL_No4 = fFamille.CL_No4;
            fArticle.FA_CodeFamille = fFamille.FA_CodeFamille;

            fArticle.AR_Criticite = fFamille.FA_Criticite;
        }

        /// <summary>
        /// Writes the article's common fields onto the row for both insert and update. Negative
        /// délai, garantie, weights, coefficient and catalogue ids are clamped to 0. Texts are
        /// truncated to their column lengths, and empty barcode, EDI code and substitute are stored
        /// as null.
        /// </summary>
        private void MapCommon(F_ARTICLE fArticle, Article article)
        {
            fArticle.AR_CodeBarre = string.IsNullOrEmpty(article.CodeBarres) ? null : article.CodeBarres.LimitText(18);
            fArticle.AR_Coef = article.Coefficient < 0 ? 0 : article.Coefficient;
            fArticle.AR_Contremarque = (short)(article.Contremarque ? 1 : 0);
            fArticle.AR_Delai = (short)(article.DelaiLivraison < 0 ? 0 : article.DelaiLivraison);
            fArticle.AR_Design = article.Intitule.LimitText(69);
            fArticle.AR_EdiCode = string.IsNullOrEmpty(article.CodeEDI) ? null : article.CodeEDI.LimitText(45);
            fArticle.AR_Escompte = (short)(int)article.TypeEscompte;
            fArticle.AR_FactForfait = (short)(article.FacturationForfait ? 1 : 0);
            fArticle.AR_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
            fArticle.AR_Garantie = (short)(article.Garantie < 0 ? 0 : article.Garantie);
            fArticle.AR_HorsStat = (short)(article.HorsStatistique ? 1 : 0);
            fArticle.AR_Langue1 = article.Langue1.LimitText(69);
            fArticle.AR_Langue2 = article.Langue2.LimitText(69);
            fArticle.AR_NotImp = (short)(article.NonImpression ? 1 : 0);
            fArticle.AR_Photo = string.IsNullOrEmpty(article.Photo) ? string.Empty : article.Photo;
            fArticle.AR_PoidsBrut = article.PoidsBrut < 0 ? 0 : article.PoidsBrut;
            fArticle.AR_PoidsNet = article.PoidsNet < 0 ? 0 : article.PoidsNet;
            fArticle.AR_PrixAch = article.PrixAchat;
            // A zero sale price is derived from purchase price × article.Coefficient. Example:
            // PrixAchat 10 and Coefficient 1.5 give AR_PrixVen 15. A non-zero PrixVente is stored
            // as given.
            fArticle.AR_PrixVen = article.PrixVente == 0 ? article.PrixAchat * article.Coefficient : article.PrixVente;
            fArticle.AR_Publie = (short)(article.Publie ? 1 : 0);
            fArticle.AR_Sommeil = (short)(article.EstEnSommeil ? 1 : 0);
            fArticle.AR_Stat01 = article.Statistique1.LimitText(21);
            fArticle.AR_Stat02 = article.Statistique2.LimitText(21);
            fArticle.AR_Stat03 = article.Statistique3.LimitText(21);
            fArticle.AR_Stat04 = article.Statistique4.LimitText(21);
            fArticle.AR_Stat05 = article.Statistique5.LimitText(21);
            fArticle.AR_Transfere = (short)(article.Transfere ? 1 : 0);
            fArticle.AR_UnitePoids = (short)(int)article.UnitePoids;
            fArticle.AR_UniteVen = article.IdUniteVente;
            fArticle.AR_VteDebit = (short)(article.VenteAuDebit ? 1 : 0);
            fArticle.CL_No1 = article.IdCatalogue1 < 0 ? 0 : article.IdCatalogue1;
            fArticle.CL_No2 = article.IdCatalogue2 < 0 ? 0 : article.IdCatalogue2;
            fArticle.CL_No3 = article.IdCatalogue3 < 0 ? 0 : article.IdCatalogue3;
            fArticle.CL_No4 = article.IdCatalogue4 < 0 ? 0 : article.IdCatalogue4;
            fArticle.FA_CodeFamille = article.CodeFamille;
            fArticle.AR_PUNet = article.PrixUnitaireNet;
            fArticle.AR_PrixTTC = (short)(article.EstEnPrixTTTC ? 1 : 0);
            fArticle.AR_SuiviStock = (short)(int)article.TypeSuiviStock;
            fArticle.AR_Substitut = string.IsNullOrWhiteSpace(article.Substitut) ? null : article.Substitut.LimitText(18);
            fArticle.AR_CodeFiscal = article.CodeFiscal.LimitText(25);
            fArticle.AR_Pays = article.Pays;
            fArticle.AR_SaisieVar = (short)(article.SaisieVariable ? 1 : 0);
            fArticle.AR_CoutStd = article.CoutStandard;
            fArticle.AR_QteComp = article.QuantiteCompose;
            fArticle.AR_QteOperatoire = article.QuantiteOperatoire;
            fArticle.AR_Prevision = article.Prevision;
            fArticle.AR_Nature = (short)(int)article.Nature;
            fArticle.AR_DelaiFabrication = article.DelaiFabrication;
            fArticle.AR_NbColis = article.NombreColis;
            fArticle.AR_DelaiPeremption = article.DelaiPeremption;
            fArticle.AR_DelaiSecurite = article.DelaiSecurite;
            fArticle.AR_Fictif = (short)(article.Fictif ? 1 : 0);
            fArticle.AR_SousTraitance = (short)(article.SousTraitance ? 1 : 0);
            fArticle.AR_TypeLancement = (short)(int)article.TypeLancement;
            fArticle.AR_Cycle = (short)(int)article.Cycle;
            fArticle.AR_Criticite = (short)(int)article.Criticite;

            // Merges free fields by Name. An existing field gets the new value, an unknown one is
            // added, and fields already on the row but absent from the article keep their stored
            // value.
            if (article.InfosLibres != null)
            {
                foreach (InfoLibre infoLibre in article.InfosLibres)
                {
                    InfoLibre fArticleInfoLibre = fArticle.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (fArticleInfoLibre == null)
                    {
                        fArticle.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        fArticleInfoLibre.Value = infoLibre.Value;
                    }
                }
            }
        }

        #region Methodes privées pour la verification des relations

        /// <summary>
        /// Throws when any F_GAMSTOCK row still holds stock for the reference. The IF EXISTS guard
        /// turns a missing table into "not present".
        /// </summary>
        private void CheckPresenceDansF_GAMSTOCK(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_GAMSTOCK WHERE AR_Ref = '{0}';"
                + "";
            string formatedErrorMessage = "Il existe encore du stock pour une des gammes de l'article '{0}' !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// Same probe against F_ARTSTOCK: any stock row for the reference blocks the operation.
        /// </summary>
        private void CheckPresenceDansF_ARTSTOCK(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_ARTSTOCK WHERE AR_Ref = '{0}';"
                + "";
            string formatedErrorMessage = "Il existe encore du stock pour l'article '{0}' !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// Matches on NO_RefDet, so the probe finds nomenclatures that use this article as a
        /// component.
        /// </summary>
        private void CheckPresenceDansF_NOMENCLAT(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_NOMENCLAT WHERE NO_RefDet = '{0}';"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs nomenclature !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        private void CheckPresenceDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = this.CheckPresenceInTableFDocLigneFormatedString;
            string formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs lignes de document !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }


        /// <summary>
        /// Boolean form of the document-line probe, used by CheckForUpdate to decide whether
        /// tracking and gammes are frozen. Despite the name, it returns true or false, not a count.
        /// </summary>
        private bool GetNbPresencesDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = this.CheckPresenceInTableFDocLigneFormatedString;
            return RefArticleExistInQueryResult(idArticle, repository, formatedRequest);
        }

        private void CheckPresenceDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = this.CheckPresenceInTableFAboLigneFormatedString;
            string formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs abonnements !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// Boolean form of the subscription-line probe, used the same way as
        /// GetNbPresencesDansF_DOCLIGNE.
        /// </summary>
        private bool GetNbPresencesDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = this.CheckPresenceInTableFAboLigneFormatedString;
            return RefArticleExistInQueryResult(idArticle, repository, formatedRequest);
        }

        private void CheckPresenceF_LOTFIFO(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_LOTFIFO WHERE AR_Ref = '{0}';"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un lot ou une série !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        private void CheckPresenceF_TARIF(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_TARIF WHERE AR_Ref = '{0}';"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// Counts only tariff-selection rows with TS_Interes = 1 whose TS_Ref matches the article.
        /// </summary>
        private void CheckPresenceF_TARIFSELECT(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_TARIFSELECT WHERE TS_Ref = '{0}' AND TS_Interes = 1;"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        private void CheckPresenceF_PROJETPLANNING(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_PROJETPLANNING WHERE AR_RefCompose = '{0}';"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un planning de projet !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// Matches agenda rows whose AG_Interes is the reference and whose AG_Domaine is 4.
        /// </summary>
        private void CheckPresenceF_AGENDA(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_AGENDA WHERE AG_Interes = '{0}' AND AG_Domaine = 4;"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un agenda !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        private void CheckPresenceF_LOTSERIE(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_LOTSERIE WHERE AR_Ref = '{0}'"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un lot !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        private void CheckPresenceDansF_TARIFGAM(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = '{0}';"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un tarif de gamme !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        private void CheckPresenceDansF_ARTGAMME(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTGAMME' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_ARTGAMME WHERE AR_Ref = '{0}'"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à une gamme !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// The {0} placeholder appears twice, and string.Format fills both, so the article is found
        /// as either the composed or the component reference.
        /// </summary>
        private void CheckPresenceF_PROJETHISTO(string idArticle, IGenericRepositoryV1 repository)
        {
            string formatedRequest = ""
                + "\r\nIF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '" + this.Context.SchemaName + "')\r\n" +
"    SELECT TOP 1 1 AS NUMBER FROM " + this.Context.SchemaPrefix + "F_PROJETHISTO WHERE AR_RefCompose = '{0}' OR AR_RefComposant = '{0}'"
                + "";
            string formatedErrorMessage = "L'article '{0}' est associé à un historique de projet !";
            this.ThrowExceptionIfPresence(idArticle, repository, formatedRequest, formatedErrorMessage);
        }

        /// <summary>
        /// Runs the probe and throws with formatedErrorMessage, whose {0} receives the reference as
        /// passed in (without quote doubling).
        /// </summary>
        private void ThrowExceptionIfPresence(string idArticle, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            bool presence = RefArticleExistInQueryResult(idArticle, repository, formatedQuery);

            if (presence)
            {
                throw new Exception(string.Format(formatedErrorMessage, idArticle));
            }
        }

        /// <summary>
        /// Doubles single quotes in the reference before it is placed into the SQL format, so
        /// "O'NEIL" is sent as 'O''NEIL'. A null or empty table counts as zero, as happens when the
        /// IF EXISTS guard finds no table. Otherwise the first cell of the first row is converted
        /// to an integer and compared with 0.
        /// </summary>
        private bool RefArticleExistInQueryResult(string idArticle, IGenericRepositoryV1 repository, string formatedQuery)
        {
            int nbPresences = 0;
            string request = string.Format(formatedQuery, idArticle?.Replace("'", "''"));
            DataTable dt = repository.GetData(request);

            if (dt != null && dt.Rows.Count > 0)
            {
                nbPresences = Convert.ToInt32(dt.Rows[0][0]);
            }
            return nbPresences > 0;
        }

        #endregion

        /// <summary>
        /// Looks up the article by reference through the repository and returns the first match, or
        /// null when none exists.
        /// </summary>
        private F_ARTICLE GetF_ARTICLE(string refArticle)
        {
            F_ARTICLERepository articleRepository = this.GetNewF_ARTICLERepository();
            CriteriaComparison criteriaArticle = new CriteriaComparison("AR_ref", ComparisonOperator.Equals, refArticle);
            var articleList = articleRepository.GetByCriteria(criteriaArticle);

            var articleInDatabase = articleList.FirstOrDefault();
            return articleInDatabase;
        }

        /// <summary>
        /// Returns a row with a default for every column: zeros, empty strings and nulls.
        /// AR_UniteVen, AR_QteComp and AR_QteOperatoire start at 1, AR_Publie at 1, AR_Nature at 2,
        /// and both dates at today. The mappers only overwrite what they set, so any column left
        /// here keeps this value on insert.
        /// </summary>
        private F_ARTICLE GetNewF_ARTICLE()
        {
            int idUniteVenteIfZeroInsert = 1; //1 => unite vente par defaut sage
            return new F_ARTICLE
            {
                AR_CodeBarre = null,
                AR_CodeFiscal = string.Empty,
                AR_Coef = 0M,
                AR_CoefNouv = 0M,
                AR_Condition = 0,
                AR_Contremarque = 0,
                AR_CoutStd = 0M,
                AR_DateApplication = MinDateValue,
                AR_DateCreation = DateTime.Today,
                AR_DateModif = DateTime.Today,
                AR_Delai = 0,
                AR_DelaiFabrication = 0,
                AR_DelaiPeremption = 0,
                AR_DelaiSecurite = 0,
                AR_Design = string.Empty,
                AR_EdiCode = null,
                AR_Escompte = 0,
                AR_FactForfait = 0,
                AR_FactPoids = 0,
                AR_Fictif = 0,
                AR_Frais01FR_Denomination = string.Empty,
                AR_Frais01FR_Rem01REM_Type = 0,
                AR_Frais01FR_Rem01REM_Valeur = 0M,
                AR_Frais01FR_Rem02REM_Type = 0,
                AR_Frais01FR_Rem02REM_Valeur = 0M,
                AR_Frais01FR_Rem03REM_Type = 0,
                AR_Frais01FR_Rem03REM_Valeur = 0M,
                AR_Frais02FR_Denomination = string.Empty,
                AR_Frais02FR_Rem01REM_Type = 0,
                AR_Frais02FR_Rem01REM_Valeur = 0M,
                AR_Frais02FR_Rem02REM_Type = 0,
                AR_Frais02FR_Rem02REM_Valeur = 0M,
                AR_Frais02FR_Rem03REM_Type = 0,
                AR_Frais02FR_Rem03REM_Valeur = 0M,
                AR_Frais03FR_Denomination = string.Empty,
                AR_Frais03FR_Rem01REM_Type = 0,
                AR_Frais03FR_Rem01REM_Valeur = 0M,
                AR_Frais03FR_Rem02REM_Type = 0,
                AR_Frais03FR_Rem02REM_Valeur = 0M,
                AR_Frais03FR_Rem03REM_Type = 0,
                AR_Frais03FR_Rem03REM_Valeur = 0M,
                AR_Gamme1 = 0,
                AR_Gamme2 = 0,
                AR_Garantie = 0,
                AR_HorsStat = 0,
                AR_Langue1 = string.Empty,
                AR_Langue2 = string.Empty,
                AR_Nature = 2,
                AR_NbColis = 0,
                AR_Nomencl = 0,
                AR_NotImp = 0,
                AR_Pays = string.Empty,
                AR_Photo = string.Empty,
                AR_PoidsBrut = 0M,
                AR_PoidsNet = 0M,
                AR_Prevision = 0,
                AR_PrixAch = 0M,
                AR_PrixAchNouv = 0M,
                AR_PrixTTC = 0,
                AR_PrixVen = 0M,
                AR_PrixVenNouv = 0M,
                AR_Publie = 1,
                AR_PUNet = 0M,
                AR_QteComp = idUniteVenteIfZeroInsert,
                AR_QteOperatoire = idUniteVenteIfZeroInsert,
                AR_Raccourci = null,
                AR_Ref = String.Empty,
                AR_SaisieVar = 0,
                AR_Sommeil = 0,
                AR_SousTraitance = 0,
                AR_Stat01 = string.Empty,
                AR_Stat02 = string.Empty,
                AR_Stat03 = string.Empty,
                AR_Stat04 = string.Empty,
                AR_Stat05 = string.Empty,
                AR_Substitut = null,
                AR_SuiviStock = 0,
                AR_Transfere = 0,
                AR_Type = 0,
                AR_TypeLancement = 0,
                AR_UnitePoids = 0,
                //1 => unite vente par defaut sage
                AR_UniteVen = 1,
                AR_VteDebit = 0,
                CL_No1 = 0,
                CL_No2 = 0,
                CL_No3 = 0,
                CL_No4 = 0,
                CO_No = 0,
                FA_CodeFamille = String.Empty,
                RP_CodeDefaut = null,
                cbCreateur = "W100"
            };
        }


        /// <summary>
        /// Loads the statistic levels and their values once, indexes them by Niveau, and checks
        /// each of the five article statistics against its own level. ToDictionary throws if two
        /// levels share a Niveau.
        /// </summary>
        private void CheckStatistiquesArticle(Article article)
        {
            Dictionary<short, StatistiqueArticle> dicoStatListParNiveau = this.Manager.Gecomaes
                .ArticleManager
                .GetStatistiqueList()
                .ToDictionary(o => o.Niveau, o => o);

            CheckStatistiqueArticle(dicoStatListParNiveau, 1, article.Statistique1);
            CheckStatistiqueArticle(dicoStatListParNiveau, 2, article.Statistique2);
            CheckStatistiqueArticle(dicoStatListParNiveau, 3, article.Statistique3);
            CheckStatistiqueArticle(dicoStatListParNiveau, 4, article.Statistique4);
            CheckStatistiqueArticle(dicoStatListParNiveau, 5, article.Statistique5);
        }

        /// <summary>
        /// An empty value is allowed. A non-empty value fails when its level is unknown or when no
        /// value of that level has exactly this Intitule; the comparison is case-sensitive.
        /// </summary>
        private static void CheckStatistiqueArticle(Dictionary<short, StatistiqueArticle> dicoStatListParNiveau, short niveau, string libelleStatistique)
        {
            if (string.IsNullOrEmpty(libelleStatistique))
            {
                return;
            }

            StatistiqueArticle statistiqueArticleAVerifier;
            bool flagErreur = false;

            if (!dicoStatListParNiveau.TryGetValue(niveau, out statistiqueArticleAVerifier))
            {
                flagErreur = true;
            }
            else
            {
                flagErreur = !statistiqueArticleAVerifier.Valeurs.Any(o => o.Intitule == libelleStatistique);
            }

            if (flagErreur)
            {
                throw new Exception(string.Format("La statistique d'article '{0}' n'existe pas au niveau '{1}' !", libelleStatistique, niveau));
            }
        }

        /// <summary>
        /// Accepts only letters, digits and the characters + - / . _ $ %. Example: "AB-12/X" passes
        /// and "AB 12" fails on the space. An empty or null reference passes, because the pattern
        /// allows zero characters.
        /// </summary>
        internal static void CheckReferenceArticle(string refArticle)
        {
            var refArt = refArticle?.ToUpper() ?? string.Empty;
            if (!Regex.Match(refArt, @"^[A-Z0-9+\-/._\$\%]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("La référence de l'article '" + refArt + "' contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Gathers the enum checks for the article's own enums and for the three types of each
        /// non-null FraisFixe as actions, then gives them all to EnumChecker in one call. name and
        /// fraisFixe are declared inside the loop body, so each lambda captures its own block.
        /// </summary>
        private void CheckEnumsValueValidity(Article article)
        {
            var checksActionList = new List<Action>()
            {
                () => EnumChecker.CheckIsValidPropertyValue<TypeArticle>(article.TypeArticle, "TypeArticle"),
                () => EnumChecker.CheckIsValidPropertyValue<TypeEscompte>(article.TypeEscompte, "TypeEscompte"),
                () => EnumChecker.CheckIsValidPropertyValue<TypeNomenclature>(article.TypeNomenclature, "TypeNomenclature"),
                () => EnumChecker.CheckIsValidPropertyValue<TypeSuiviStock>(article.TypeSuiviStock, "TypeSuiviStock"),
                () => EnumChecker.CheckIsValidPropertyValue<UnitePoids>(article.UnitePoids, "UnitePoids"),
            };
            var fraisFixeCheckerList = new List<Tuple<FraisFixe, string>>();
            fraisFixeCheckerList.Add(new Tuple<FraisFixe, string>(article.FraisFixe1, "FraisFixe1"));
            fraisFixeCheckerList.Add(new Tuple<FraisFixe, string>(article.FraisFixe2, "FraisFixe2"));
            fraisFixeCheckerList.Add(new Tuple<FraisFixe, string>(article.FraisFixe3, "FraisFixe3"));

            foreach (var fraisFixeTuple in fraisFixeCheckerList)
            {
                var fraisFixe = fraisFixeTuple.Item1;
                var name = fraisFixeTuple.Item2;

                if (fraisFixe != null)
                {
                    checksActionList.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type1, name + " Type1"));
                    checksActionList.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type2, name + " Type2"));
                    checksActionList.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type3, name + " Type3"));
                }
            }

            EnumChecker.ExecuteCheckIsValidValueActions(checksActionList);
        }

        /// <summary>
        /// A standard article's only extra rule is the conditionnement check below.
        /// </summary>
        private void CheckArticleStandard(ArticleStandard articleStandard)
        {
            if (articleStandard == null)
            {
                return;
            }

            this.CheckConditionnement(articleStandard.IdConditionnement, articleStandard.TypeSuiviStock);
        }

        /// <summary>
        /// A non-zero conditionnement is refused for serial or lot tracking and must exist
        /// according to ConditionnementHelper. A conditionnement of 0 means none and is not
        /// checked.
        /// </summary>
        private void CheckConditionnement(short idConditionnement, TypeSuiviStock typeSuiviStock)
        {
            if (idConditionnement != 0)
            {
                if ((typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot))
                {
                    throw new ArgumentException(string.Format(
                        "Un article dont le type de suivi de stock est égal à {0} ou {1} ne peut pas avoir de conditionnement !",
                        TypeSuiviStock.Serialise, TypeSuiviStock.ParLot));
                }

                GetNewConditionnementHelper().CheckExists(idConditionnement);
            }
        }

        /// <summary>
        /// Each call builds a new repository on the current Context. The factory methods below
        /// follow the same pattern.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(this.Context);
        }


        private F_FAMILLERepository GetNewF_FAMILLERepository()
        {
            return new F_FAMILLERepository(this.Context);
        }

        private F_ARTICLERepository GetNewF_ARTICLERepository()
        {
            return new F_ARTICLERepository(this.Context);
        }

        private P_GAMMERepository GetNewP_GAMMERepository()
        {
            return new P_GAMMERepository(this.Context);
        }

        private P_INTSTATARTRepository GetNewP_INTSTATARTRepository()
        {
            return new P_INTSTATARTRepository(this.Context);
        }

        private ConditionnementHelper GetNewConditionnementHelper()
        {
            return new ConditionnementHelper(this.Manager);
        }
        #endregion
    }
}
