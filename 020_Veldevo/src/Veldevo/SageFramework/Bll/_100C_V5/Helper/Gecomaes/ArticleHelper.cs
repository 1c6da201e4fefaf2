/*
 * Validates, converts and copies Sage commercial-management articles between the business model
 * (Article, ArticleGamme, ArticleStandard) and the F_ARTICLE row and its related rows.
 * CheckInfosArticle runs before a write and mutates the article as it goes (upper-cased reference,
 * zeroed gamme prices, default sales unit, reset delays). On an update it ends with
 * CheckForUpdate, which compares the article against the stored row. MapInsert builds a fresh row
 * from GetNewF_ARTICLE defaults, then MapCommon, optionally the family values, then the fixed
 * costs; MapUpDate overwrites an existing row instead. Map(F_ARTICLE) reads a row back into a
 * model and resolves statistic labels through a lazily cached list. CheckRelationsArticle and the
 * presence checks run raw existence queries against other Sage tables before an article may go.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Interface.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using API = Veldevo.SageFramework.Dal._100C_V5;
using P_GAMMERepository = Veldevo.SageFramework.Dal._100C.Repository.P_GAMMERepository;
using P_INTSTATARTRepository = Veldevo.SageFramework.Dal._100C.Repository.P_INTSTATARTRepository; using P_INTSTATART = Veldevo.SageFramework.Dal._100C.Dto.P_INTSTATART;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Holds three lazily filled members (the application type list, the user cache helper and the
    /// statistic label list), so one instance reuses them across calls while every repository is
    /// created anew per call from Context.
    /// </summary>
    internal class ArticleHelper : AbstractSageManagerable
    {
        #region Constantes

        /// <summary>
        /// Composite format whose {0} receives a dotted field path such as "Article.Reference" in
        /// the mandatory-field checks of CheckInfosArticle.
        /// </summary>
        private const string MandatoryFieldErrorFormat = "Le champ '{0}' est obligatoire !";
        /// <summary>
        /// Column names read by MapStatistiqueRow from a DataRow; the row must expose these three
        /// columns or the indexer throws.
        /// </summary>
        private const string StatistiqueFieldNameIntitule = "IntituleStatistique";
        private const string StatistiqueFieldNameIndex = "IndexStatistique";
        private const string StatistiqueFieldNameIntituleValeur = "IntituleValeur";

        #endregion

        #region Membres privés

        /// <summary>
        /// Set once in the constructor to a single GestionCommerciale entry and passed on every
        /// user-name lookup so the cache resolves creators against that application only.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;
        /// <summary>
        /// Backing field for UserCacheHelper; stays null until the first creator-name lookup and is
        /// then reused for the lifetime of this helper.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;
        /// <summary>
        /// Backing field for IntituleStatistiqueCollection; null means not yet loaded, and once
        /// filled it is never refreshed by this class.
        /// </summary>
        private IEnumerable<IntituleStatistique> _intituleStatistiques;

        #endregion

        #region Propriétés
        /// <summary>
        /// Rebuilt from Context on every read, so a schema change in the context is picked up. The
        /// inner {0} is left for RefArticleExistInQueryResult to fill with the quote-doubled
        /// reference, and the IF EXISTS guard makes the query return nothing when the table is
        /// absent from the schema.
        /// </summary>
        private string CheckPresenceInTableFDocLigneFormatedString => "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_DOCLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_DOCLIGNE WHERE AR_Ref = '{0}'";
        /// <summary>
        /// Same shape as the F_DOCLIGNE query but against F_ABOLIGNE; shared by the throwing check
        /// used before deletion and the boolean check used by CheckForUpdate.
        /// </summary>
        private string CheckPresenceInTableFAboLigneFormatedString => "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME= 'F_ABOLIGNE' AND TABLE_SCHEMA = '" + Context.SchemaName + "') SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ABOLIGNE WHERE AR_Ref = '{0}'";
        /// <summary>
        /// Substituted when a row has no cbModification value, so mapped models always carry a
        /// DateModification instead of null.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        /// <summary>
        /// Substituted for missing creation dates in every Map overload and used as
        /// AR_DateApplication in new rows.
        /// </summary>
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        #endregion

        #region Constructeur

        /// <summary>
        /// Only the application type list is filled here; the user cache helper and statistic
        /// labels are created on first use.
        /// </summary>
        public ArticleHelper(ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage> { TypeApplicationSage.GestionCommerciale };
        }

        #endregion

        #region Contrôles

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Created on first access via the global factory and then cached in _userCacheHelper.
        /// </summary>
        private IUserCacheHelper UserCacheHelper => _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper());

        /// <summary>
        /// Loads the article statistic labels once per helper instance and caches them for
        /// AddToArticleStatistiqueList.
        /// </summary>
        private IEnumerable<IntituleStatistique> IntituleStatistiqueCollection
        {
            get
            {
                if (_intituleStatistiques == null)
                {
                    var intStatArtDao = GetNewP_INTSTATARTRepository();
                    // Two NotEqualTo criteria combined with AND keep only levels whose label is
                    // both non-null and non-empty, so unnamed statistic levels never enter the
                    // cache.
                    var critereNonNull = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, null);
                    var critereNonVide = new CriteriaComparison("P_IntStatArt", ComparisonOperator.NotEqualTo, string.Empty);
                    var critere = new CriteriaLogical(LogicalOperator.And, new Criteria[] { critereNonNull, critereNonVide });
                    var intStatArtList = intStatArtDao.GetByCriteria(critere);
                    var resultList = new List<IntituleStatistique>();
                    foreach (var intStatArt in intStatArtList)
                    {
                        // cbIndice becomes the level number (1 to 5 as used by
                        // MapArticleStatistiques); .Value requires the column to be non-null for
                        // every selected row.
                        var intStatistique = new IntituleStatistique()
                        {
                            Id = intStatArt.cbIndice.Value,
                            Intitule = intStatArt.P_IntStatArt
                        };

                        resultList.Add(intStatistique);
                    }

                    // Cached as a List, so later reads reuse this result without a second
                    // repository query.
                    _intituleStatistiques = resultList;
                }

                return _intituleStatistiques;
            }
        }

        /// <summary>
        /// Validates an article before insert (inInsert true) or update, throwing on the first
        /// broken rule and normalising some fields in place. With useSageProcess false, extra
        /// numeric, catalogue and statistic checks run and several defaults are refused instead of
        /// being applied. Order matters: enum values are checked first so later comparisons see
        /// valid members, the stored row is fetched once and reused by CheckForUpdate at the end,
        /// and the nomenclature section may reset production fields that MapCommon later writes to
        /// the row.
        /// </summary>
        public void CheckInfosArticle(Article article, bool inInsert, bool useSageProcess = true)
        {
            // Value written to QuantiteCompose when the article is not a CommercialeCompose
            // nomenclature.
            int nCode = 1;
            // Throws before any database access if an enum property or a fixed-cost type holds an
            // undefined value.
            CheckEnumsValueValidity(article);

            #region Article

            // L'identifiant dans sage est limité à 18 caractères. Le controler dans le constructeur de la classe Article.
            if (String.IsNullOrWhiteSpace(article.Reference))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Reference"));
            }

            // The reference is upper-cased on the article itself, so the lookup below and every
            // later mapping use the upper-case form.
            article.Reference = article.Reference.ToUpper();
            // Rejects characters outside the allowed set; a reference that is only whitespace was
            // already rejected above.
            CheckReferenceArticle(article.Reference);

            // The lookup decides which of insert/update is allowed: an insert needs no existing
            // row, an update needs one, and the row found here is handed to CheckForUpdate.
            var existingFArticle = GetF_ARTICLE(article.Reference);
            if (inInsert && existingFArticle != null)
            {
                throw new Exception(string.Format("L'article '{0}' existe déjà !", article.Reference));
            }

            if (!inInsert && existingFArticle == null)
            {
                throw new Exception(string.Format("L'article '{0}' n'existe pas !", article.Reference));
            }

            if (String.IsNullOrWhiteSpace(article.Intitule))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.Intitule"));
            }

            // L'identifiant dans sage est limité à 25 caractères. Le controler dans le constructeur de la classe Article.
            if (String.IsNullOrWhiteSpace(article.CodeFamille))
            {
                throw new Exception(string.Format(MandatoryFieldErrorFormat, "Article.CodeFamille"));
            }

            // The family must exist and be of FA_Type 0, which the error message below reports as
            // the Detail type.
            var fFamille = GetNewF_FAMILLERepository().GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, article.CodeFamille)).FirstOrDefault();
            if (fFamille == null)
            {
                throw new Exception(string.Format("La famille '{0}' n'existe pas !", article.CodeFamille));
            }

            if (fFamille.FA_Type != 0)
            {
                throw new Exception(string.Format("Le type de la famille '{0}' n'est pas de type {1} !", fFamille.FA_CodeFamille, "Detail"));
            }

            // Gamme rules run before the price fields are forced to zero, so a gamme article with
            // an invalid range configuration throws without being altered.
            if (article is ArticleGamme articleGamme)
            {
                CheckGammes(articleGamme);

                //un article à gamme a des valeurs par défaut pour le cout standard et le prix unitaire net.
                articleGamme.CoutStandard = 0;
                articleGamme.PrixUnitaireNet = 0;
            }

            if (article is ArticleStandard articleStandard)
            {
                CheckArticleStandard(articleStandard);
            }

            // Vérification des infos libre.
            CheckInfosLibres(article.InfosLibres);

            // Only when the caller bypasses the Sage process are negative amounts rejected here;
            // otherwise MapCommon later clamps delay, guarantee and weights to zero.
            if (!useSageProcess)
            {
                // The reference is baked into the format once, leaving {0} for the field label and
                // {1} for the offending value, e.g. "Le poids net de l'article 'A1' ne peut pas
                // être négatif (valeur=-2) !".
                var baseErreurNumeriqueMessageFormat = "{0}" + string.Format(" de l'article '{0}' ne peut pas être négatif ", article.Reference) + "(valeur={1}) !";
                if (article.DelaiLivraison < 0)
                {
                    throw new Exception(string.Format(baseErreurNumeriqueMessageFormat, "Le délai de livraison", article.DelaiLivraison));
                }

                if (article.Garantie < 0)
                {
                    throw new Exception(string.Format(baseErreurNumeriqueMessageFormat, "La garantie", article.Garantie));
                }

                if (article.PoidsBrut < 0)
                {
                    throw new Exception(string.Format(baseErreurNumeriqueMessageFormat, "Le poids brut", article.PoidsBrut));
                }

                if (article.PoidsNet < 0)
                {
                    throw new Exception(string.Format(baseErreurNumeriqueMessageFormat, "Le poids net", article.PoidsNet));
                }

                // The four catalogue levels are passed in order so CheckCatalogueHierarchie can
                // verify that each level is a child of the previous one.
                var cataloguesToCheck = new List<short>
                {
                    article.IdCatalogue1,
                    article.IdCatalogue2,
                    article.IdCatalogue3,
                    article.IdCatalogue4
                };

                CheckCatalogueHierarchie(cataloguesToCheck);
                CheckStatistiquesArticle(article);
            }

            // Runs in both modes: with the Sage process it may default the sales unit to 1,
            // without it the unit must exist.
            CheckUniteVente(article, useSageProcess);
            // With the Sage process a conditioned standard article silently loses VenteAuDebit;
            // without it the same case throws.
            CheckCompatibiliteVenteAuDebit(article, useSageProcess);
            
            // s'il y a un type nomenclature spécifique il ne faut pas que le suivi de stock soit en expédie directe
            if (article.TypeSuiviStock != TypeSuiviStock.Aucun )
            {
              // Any stock tracking other than Aucun is refused with these two nomenclature types,
              // e.g. Serialise plus Fabrication throws.
              if (article.TypeNomenclature == TypeNomenclature.CommercialeComposant || article.TypeNomenclature == TypeNomenclature.Fabrication)
              {
                throw new Exception(string.Format("Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !", article.TypeSuiviStock, article.TypeNomenclature));
              }
            }

            // si la case cochée est "Voir la nomenclature lors de la saisie d'un document" il faut qu'il y est un type nomenclature
            if (article.AutorisationModificationNomenclatureEnSaisie)
            {
              if ((article.TypeNomenclature != TypeNomenclature.CommercialeComposant )
                     && (article.TypeNomenclature != TypeNomenclature.Fabrication))
              {
                throw new ArgumentException(string.Format("Le type de nomenclature {0} ne permet pas la modification de la composition de la nomenclature en saisie !", article.TypeNomenclature));
              }
            }
            
            // spécial je ne peux pas avoir de saisie variable sans nomenclature associée
            if (article.TypeNomenclature == TypeNomenclature.Aucune && article.SaisieVariable)
            {
              throw new Exception("La saisie variable n'est utilisable que dans le cas d'un article à nomenclature.");
            }
      
            // Les champs suivants ne sont contrôlés que pour ce type de nomenclature, sinon ils sont remis à zéro
            if (article.TypeNomenclature == TypeNomenclature.CommercialeCompose)
            {
              // Null values pass; a filled value must lie in 0..999 (or 0..9999 for NombreColis),
              // e.g. DelaiFabrication 1000 throws.
              if (article.DelaiFabrication != null && (article.DelaiFabrication < 0 || article.DelaiFabrication > 999))
              {
                throw new Exception("La valeur de DelaiFabrication doit être comprise entre 0 et 999.");
              }

              if (article.NombreColis != null && (article.NombreColis < 0 || article.NombreColis > 9999))
              {
                throw new Exception("La valeur de NombreColis doit être comprise entre 0 et 9999.");
              }

              if (article.DelaiPeremption != null && (article.DelaiPeremption < 0 || article.DelaiPeremption > 999))
              {
                throw new Exception("La valeur de DelaiPeremption doit être comprise entre 0 et 999.");
              }

              if (article.DelaiSecurite != null && (article.DelaiSecurite < 0 || article.DelaiSecurite > 999))
              {
                throw new Exception("La valeur de DelaiSecurite doit être comprise entre 0 et 999.");
              }
            }
            else
            {
              // For every other nomenclature type these production fields are overwritten on the
              // article, so values supplied by the caller are discarded and MapCommon writes these
              // resets to the row.
              article.DelaiFabrication = 0;
              article.NombreColis = 0;
              article.DelaiPeremption = 0;
              article.DelaiSecurite = 0;
              article.QuantiteCompose = nCode;
              article.QuantiteOperatoire = 0;
            }

            #endregion

            #region Gestion Verrouillage

            // The type and locking rules need the stored row, which only exists on update.
            if(!inInsert)
            {
                CheckForUpdate(article, existingFArticle);
            }

            #endregion
        }

        /// <summary>
        /// Enforces that sale by debit excludes serial/lot tracking, gamme articles and, depending
        /// on the mode, standard articles with a packaging.
        /// </summary>
        private void CheckCompatibiliteVenteAuDebit(Article article, bool useSageProcess)
        {
            if (article.VenteAuDebit && (article.TypeSuiviStock == TypeSuiviStock.Serialise || article.TypeSuiviStock == TypeSuiviStock.ParLot))
            {
                throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !", article.TypeSuiviStock.ToString(), article.Reference));
            }

            if (article is ArticleGamme && article.VenteAuDebit)
            {
                throw new ArgumentException("La vente au débit n'est pas compatible avec un article à gamme !");
            }

            // IdConditionnement greater than zero means the standard article has a packaging; the
            // two modes then differ: the Sage process clears VenteAuDebit, the direct path throws.
            if (article is ArticleStandard && article.VenteAuDebit && ((ArticleStandard)article).IdConditionnement > 0)
            {
                if (useSageProcess == true)
                {
                    article.VenteAuDebit = false;
                }
                else
                {
                    throw new ArgumentException("La vente au débit n'est pas compatible avec des articles à conditionnement !");
                }
            }
        }

        /// <summary>
        /// Chooses the sales unit: with the Sage process an unset unit (0) becomes 1. In every
        /// other case unit 1 is accepted as is and any other id must be returned by
        /// GetUniteVenteById, including 0 when the Sage process is off.
        /// </summary>
        private void CheckUniteVente(Article article, bool useSageProcess)
        {
            // Valeur par défaut.
            if (useSageProcess == true && article.IdUniteVente == 0)
            {
                article.IdUniteVente = 1;
            }
            else
            {
              if ((article.IdUniteVente != 1) && this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(article.IdUniteVente) is null)
              {
                throw new Exception(string.Format("Il n'existe pas d'unité de vente ayant le code '{0}' !", article.IdUniteVente));
              }
            }
        }

        /// <summary>
        /// Delegates to InfoLibreHelper, comparing the supplied free fields with the article
        /// free-field definitions returned by the InfoLibreManager.
        /// </summary>
        private void CheckInfosLibres(List<InfoLibre> infosLibres)
        {
            var helper = new InfoLibreHelper(Manager);
            helper.CheckOrInitializeInfosLibres(infosLibres, Manager.InfoLibreManager.GetInfosLibresArticle());
        }

        /// <summary>
        /// Applies the rules that need the stored row: the article type can never change, and once
        /// the reference appears in document or subscription lines the stock tracking and both
        /// gamme ids are frozen. It may also clear VenteAuDebit on a conditioned standard article.
        /// </summary>
        public void CheckForUpdate(Article article, API.Dto.F_ARTICLE fArticle)
        {
            var typeArticleIntege = (int)article.TypeArticle;
            if (typeArticleIntege != fArticle.AR_Type)
            {
                throw new ArgumentException("Il n'est pas possible de modifier le type d'un article après sa création !");
            }

            var repository = GetNewGenericRepository();

            // Document lines are checked first; the subscription query runs only when no document
            // line was found, since either one is enough to lock the fields.
            var referencedInDoc = GetNbPresencesDansF_DOCLIGNE(article.Reference, repository);

            var referencedInAbo = false;
            if (!referencedInDoc)
            {
                referencedInAbo = GetNbPresencesDansF_ABOLIGNE(article.Reference, repository);
            }

            var baseErrorMessageFormat = "Il est impossible de modifier la propriété {0} pour un article référencé dans des lignes de document et/ou abonnement";
            // Example: an article found in F_DOCLIGNE whose TypeSuiviStock moves from Aucun to
            // ParLot throws with the property name TypeSuiviStock.
            if (referencedInDoc || referencedInAbo)
            {
                // Suivi stock.
                var typeSuiviStockIntEnum = (int)article.TypeSuiviStock;
                if (typeSuiviStockIntEnum != fArticle.AR_SuiviStock)
                {
                    throw new ArgumentException(string.Format(baseErrorMessageFormat, "TypeSuiviStock"));
                }

                // Gammes.
                if (article is ArticleGamme referencedArticleGamme)
                {
                    if (referencedArticleGamme.IdGamme1 != fArticle.AR_Gamme1)
                    {
                        throw new ArgumentException(string.Format(baseErrorMessageFormat, "IdGamme1"));
                    }

                    if (referencedArticleGamme.IdGamme2 != fArticle.AR_Gamme2)
                    {
                        throw new ArgumentException(string.Format(baseErrorMessageFormat, "IdGamme2"));
                    }
                }
            }

            // Cas où un article a une condition et que le vente au debit passe à vrai il faut forcer la vente au debit au false 
            if (article is ArticleStandard referencedArticle)
            {
                // Unlike CheckCompatibiliteVenteAuDebit, this clears VenteAuDebit on update
                // whatever the mode, as long as a packaging is set.
                if (referencedArticle.IdConditionnement > 0)
                {
                    if (article.VenteAuDebit == true)
                    {
                        article.VenteAuDebit = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs before removing an article: each Check call queries one related table and throws on
        /// the first table still referring to the reference, so the order of the calls decides
        /// which message the caller sees. A blank id returns without any query.
        /// </summary>
        public void CheckRelationsArticle(string idArticle)
        {
            if (string.IsNullOrWhiteSpace(idArticle))
            {
                return;
            }

            var repository = GetNewGenericRepository();

            // All checks share one generic repository instance for their raw SQL queries.
            CheckPresenceDansF_DOCLIGNE(idArticle, repository);
            CheckPresenceDansF_ABOLIGNE(idArticle, repository);
            CheckPresenceDansF_ARTSTOCK(idArticle, repository);
            CheckPresenceDansF_GAMSTOCK(idArticle, repository);
            CheckPresenceDansF_NOMENCLAT(idArticle, repository);
            CheckPresenceF_LOTFIFO(idArticle, repository);
            CheckPresenceF_TARIF(idArticle, repository);
            CheckPresenceF_TARIFSELECT(idArticle, repository);
            CheckPresenceF_PROJETPLANNING(idArticle, repository);
            CheckPresenceF_AGENDA(idArticle, repository);
            CheckPresenceF_LOTSERIE(idArticle, repository);
            CheckPresenceF_PROJETHISTO(idArticle, repository);
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Builds a new F_ARTICLE row for insertion. Steps run in this order: defaults from
        /// GetNewF_ARTICLE, article values via MapCommon, then, with the Sage process, family
        /// values that overwrite the matching columns, then fixed costs with family fallback, and
        /// finally the identity and type columns, which win over anything written before.
        /// </summary>
        public API.Dto.F_ARTICLE MapInsert(Article article, bool useSageProcess, Guid? guidCreateur)
        {
            // The family is read again here rather than reused from CheckInfosArticle; a null
            // result would make MapInsertFraisFixe fail when it reads the family fields.
            var fFamille = GetF_FAMILLE(article.CodeFamille);

            var fArticle = GetNewF_ARTICLE();

            // Mapping sur les propriétés communes.
            MapCommon(fArticle, article);

            // Mapping sur les données de la famille.
            if (useSageProcess)
            {
                // Overwrites columns such as coefficient, statistics, catalogues, fiscal code and
                // country that MapCommon just filled from the article, so with the Sage process
                // the family values take precedence.
                MapFamille(fArticle, fFamille);
            }
            MapInsertFraisFixe(fArticle, article, fFamille);

            // Mapping sur les données de l'article.
            fArticle.AR_Ref = article.Reference.LimitText(18);
            // The enum values are stored as their underlying integers; AR_Type is what Map later
            // compares with TypeArticle.Gamme.
            fArticle.AR_Type = (Int16)article.TypeArticle;
            fArticle.AR_SuiviStock = (Int16)article.TypeSuiviStock;
            fArticle.AR_Nomencl = (Int16)article.TypeNomenclature;
            // Assigned after MapCommon, so AR_SaisieVar ends up holding the
            // nomenclature-modification flag rather than SaisieVariable.
            fArticle.AR_SaisieVar = (Int16)(article.AutorisationModificationNomenclatureEnSaisie ? 1 : 0);
            fArticle.AR_DateModif = DateTime.Today;

            // cbCreation and cbCreateur were already set by GetNewF_ARTICLE; only the creating
            // user's id is added here.
            fArticle.cbCreationUser = guidCreateur;

            if (article is ArticleGamme)
            {
                var articleGamme = article as ArticleGamme;

                fArticle.AR_Gamme1 = (short)articleGamme.IdGamme1;
                fArticle.AR_Gamme2 = (short)articleGamme.IdGamme2;

                // Besoin pour lalimentation correcte des stocks (code dans le trigger F_GSARTGAMME), 
                // sinon les quantités sont multipliés par le conditionnement de l'article (par defaut 1).
                if (articleGamme.IdGamme1 > 0)
                {
                    fArticle.AR_Condition = 0;
                }
            }

            // For a standard article the packaging id is written as is, including 0 when there is
            // none.
            if (article is ArticleStandard)
            {
                var articleStandard = article as ArticleStandard;
                fArticle.AR_Condition = articleStandard.IdConditionnement;
            }

            return fArticle;
        }

        /// <summary>
        /// Applies MapInsertFraisFixe to each of the three fixed-cost blocks, passing getter/setter
        /// lambdas for the matching AR_FraisNN columns and the family's FA_FraisNN values, with
        /// null family amounts and types replaced by 0.
        /// </summary>
        private void MapInsertFraisFixe(API.Dto.F_ARTICLE fArticle, Article article, API.Dto.F_FAMILLE fFamille)
        {
            // Frais fixe 1

            MapInsertFraisFixe(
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
                fFamille.FA_Frais01FR_Rem01REM_Type ?? 0,
                fFamille.FA_Frais01FR_Rem01REM_Valeur ?? 0,
                fFamille.FA_Frais01FR_Rem02REM_Type ?? 0,
                fFamille.FA_Frais01FR_Rem02REM_Valeur ?? 0,
                fFamille.FA_Frais01FR_Rem03REM_Type ?? 0,
                fFamille.FA_Frais01FR_Rem03REM_Valeur ?? 0);

            // Frais fixe 2

            MapInsertFraisFixe(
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
                fFamille.FA_Frais02FR_Rem01REM_Type ?? 0,
                fFamille.FA_Frais02FR_Rem01REM_Valeur ?? 0,
                fFamille.FA_Frais02FR_Rem02REM_Type ?? 0,
                fFamille.FA_Frais02FR_Rem02REM_Valeur ?? 0,
                fFamille.FA_Frais02FR_Rem03REM_Type ?? 0,
                fFamille.FA_Frais02FR_Rem03REM_Valeur ?? 0);

            // Frais fixe3

            MapInsertFraisFixe(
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
                fFamille.FA_Frais03FR_Rem01REM_Type ?? 0,
                fFamille.FA_Frais03FR_Rem01REM_Valeur ?? 0,
                fFamille.FA_Frais03FR_Rem02REM_Type ?? 0,
                fFamille.FA_Frais03FR_Rem02REM_Valeur ?? 0,
                fFamille.FA_Frais03FR_Rem03REM_Type ?? 0,
                fFamille.FA_Frais03FR_Rem03REM_Valeur ?? 0);
        }

        /// <summary>
        /// Update counterpart of the insert mapping: no family fallback, and each block is left
        /// untouched when the article's fixed cost is null.
        /// </summary>
        private void MapUpdateFraisFixe(API.Dto.F_ARTICLE fArticle, Article article)
        {
            // Frais fixe 1

            MapUpdateFraisFixe(
                article.FraisFixe1,
                () => fArticle.AR_Frais01FR_Denomination,
                (s) => fArticle.AR_Frais01FR_Denomination = s,
                (s) => fArticle.AR_Frais01FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais01FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais01FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais01FR_Rem03REM_Valeur = s
            );

            // Frais fixe 2

            MapUpdateFraisFixe(
                article.FraisFixe2,
                () => fArticle.AR_Frais02FR_Denomination,
                (s) => fArticle.AR_Frais02FR_Denomination = s,
                (s) => fArticle.AR_Frais02FR_Rem01REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem01REM_Valeur = s,
                (s) => fArticle.AR_Frais02FR_Rem02REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem02REM_Valeur = s,
                (s) => fArticle.AR_Frais02FR_Rem03REM_Type = s,
                (s) => fArticle.AR_Frais02FR_Rem03REM_Valeur = s
            );

            // Frais fixe 3

            MapUpdateFraisFixe(
               article.FraisFixe3,
               () => fArticle.AR_Frais03FR_Denomination,
               (s) => fArticle.AR_Frais03FR_Denomination = s,
               (s) => fArticle.AR_Frais03FR_Rem01REM_Type = s,
               (s) => fArticle.AR_Frais03FR_Rem01REM_Valeur = s,
               (s) => fArticle.AR_Frais03FR_Rem02REM_Type = s,
               (s) => fArticle.AR_Frais03FR_Rem02REM_Valeur = s,
               (s) => fArticle.AR_Frais03FR_Rem03REM_Type = s,
               (s) => fArticle.AR_Frais03FR_Rem03REM_Valeur = s
           );
        }

        /// <summary>
        /// For one fixed-cost block: a null cost leaves the row unchanged, a null label keeps the
        /// stored denomination, and a non-null label replaces it via LimitText(21). The three slots
        /// are then compacted by RangeFraisFixe and written through MapUpdateFraisFixeValeurEtType,
        /// which reads the denomination through the getter after any change.
        /// </summary>
        private void MapUpdateFraisFixe(FraisFixe fraisFixe, Func<string> getterFraisFixeDenomination, Action<string> setterFraisFixeDenomination, Action<short> setterFraisFixeType1, Action<decimal> setterFraisFixeValeur1, Action<short> setterFraisFixeType2, Action<decimal> setterFraisFixeValeur2, Action<short> setterFraisFixeType3, Action<decimal> setterFraisFixeValeur3)
        {
            if (fraisFixe != null)
            {
                // Intitulé.
                if (fraisFixe.Intitule != null)
                {
                    setterFraisFixeDenomination(fraisFixe.Intitule.LimitText(21));
                }

                // Compaction mutates the article's FraisFixe in place, so after this call the
                // caller sees the reordered slots too.
                RangeFraisFixe(fraisFixe);

                // Type 1.
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type1, fraisFixe.Valeur1, setterFraisFixeType1, setterFraisFixeValeur1);

                // Type 2.
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type2, fraisFixe.Valeur2, setterFraisFixeType2, setterFraisFixeValeur2);

                // Type 3.
                MapUpdateFraisFixeValeurEtType(getterFraisFixeDenomination, fraisFixe.Type3, fraisFixe.Valeur3, setterFraisFixeType3, setterFraisFixeValeur3);
            }
        }

        /// <summary>
        /// Writes one type/value slot: a non-zero value is kept with its type only if the block's
        /// denomination (read at call time) is non-empty; otherwise the slot is reset to type 0 and
        /// value 0. Example: value 5 with an empty denomination is stored as 0.
        /// </summary>
        private void MapUpdateFraisFixeValeurEtType(Func<string> getterFraisFixeDenomination, TypeFrais typeFraisFixeArticle, decimal valeurFraisFixeArticle, Action<short> setterFraisFixeType, Action<decimal> setterFraisFixeValeur)
        {
            if (valeurFraisFixeArticle != 0 && !string.IsNullOrEmpty(getterFraisFixeDenomination()))
            {
                setterFraisFixeValeur(valeurFraisFixeArticle);
                setterFraisFixeType((Int16)typeFraisFixeArticle);
            }
            else
            {
                setterFraisFixeValeur(0.0m);
                setterFraisFixeType(0);
            }
        }

        /// <summary>
        /// Attribution des frais fixes de l'article, à défaut ceux de la famille.
        /// </summary>
        private void MapInsertFraisFixe(FraisFixe fraisFixeDto, Func<string> getterFArticleAR_FraisFR_Denomination,
            Action<string> setterFArticleAR_FraisFR_Denomination,
            Action<short> setterFArticleAR_FraisFR_Rem01REM_Type,
            Action<decimal> setterFArticleAR_FraisFR_Rem01REM_Valeur,
            Action<short> setterFArticleAR_FraisFR_Rem02REM_Type,
            Action<decimal> setterFArticleAR_FraisFR_Rem02REM_Valeur,
            Action<short> setterFArticleAR_FraisFR_Rem03REM_Type,
            Action<decimal> setterFArticleAR_FraisFR_Rem03REM_Valeur,
            string fFamilleFraisFR_Denomination, short fFamilleFA_FraisFR_Rem01RemType,
            decimal fFamilleFA_FraisFR_Rem01Valeur,
            short fFamilleFA_FraisFR_Rem02RemType,
            decimal fFamilleFA_FraisFR_Rem02Valeur, short fFamilleFA_FraisFR_Rem03RemType,
            decimal fFamilleFA_FraisFR_Rem03Valeur)
        {
            // Without an article fixed cost, all seven family values are copied, including a null
            // family denomination.
            if (fraisFixeDto is null)
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
                setterFArticleAR_FraisFR_Rem01REM_Type(fFamilleFA_FraisFR_Rem01RemType);
                setterFArticleAR_FraisFR_Rem01REM_Valeur(fFamilleFA_FraisFR_Rem01Valeur);
                setterFArticleAR_FraisFR_Rem02REM_Type(fFamilleFA_FraisFR_Rem02RemType);
                setterFArticleAR_FraisFR_Rem02REM_Valeur(fFamilleFA_FraisFR_Rem02Valeur);
                setterFArticleAR_FraisFR_Rem03REM_Type(fFamilleFA_FraisFR_Rem03RemType);
                setterFArticleAR_FraisFR_Rem03REM_Valeur(fFamilleFA_FraisFR_Rem03Valeur);
                return;
            }

            // A blank label falls back to the family denomination; a filled one replaces it via
            // LimitText(21).
            if (string.IsNullOrWhiteSpace(fraisFixeDto.Intitule))
            {
                setterFArticleAR_FraisFR_Denomination(fFamilleFraisFR_Denomination);
            }
            else
            {
                setterFArticleAR_FraisFR_Denomination(fraisFixeDto.Intitule.LimitText(21));
            }

            // The denomination is read back through the getter so the family fallback counts; when
            // it is still empty the type and value columns keep the zero defaults from
            // GetNewF_ARTICLE.
            if (!(string.IsNullOrEmpty(getterFArticleAR_FraisFR_Denomination())))
            {
                RangeFraisFixe(fraisFixeDto);

                // Each slot, after compaction, takes the article's non-zero amount with its type,
                // otherwise the family's type and amount for that same slot.
                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem01REM_Type, setterFArticleAR_FraisFR_Rem01REM_Valeur, fFamilleFA_FraisFR_Rem01RemType, fFamilleFA_FraisFR_Rem01Valeur, fraisFixeDto.Type1, fraisFixeDto.Valeur1);

                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem02REM_Type, setterFArticleAR_FraisFR_Rem02REM_Valeur, fFamilleFA_FraisFR_Rem02RemType, fFamilleFA_FraisFR_Rem02Valeur, fraisFixeDto.Type2, fraisFixeDto.Valeur2);

                MapInsertFraisFixeTypeValeur(setterFArticleAR_FraisFR_Rem03REM_Type, setterFArticleAR_FraisFR_Rem03REM_Valeur, fFamilleFA_FraisFR_Rem03RemType, fFamilleFA_FraisFR_Rem03Valeur, fraisFixeDto.Type3, fraisFixeDto.Valeur3);
            }
        }

        /// <summary>
        /// Filler used by RangeFraisFixe for empty slots: type Montant with value 0.
        /// </summary>
        private Tuple<TypeFrais, decimal> GetTypeFraisValeurDefaut()
        {
            return new Tuple<TypeFrais, decimal>(TypeFrais.Montant, 0);
        }

        /// <summary>
        /// Moves the non-zero amounts of a fixed cost to the front, keeping their types and order,
        /// and fills the remaining slots with (Montant, 0). Example: Valeur1 0, Valeur2 5, Valeur3
        /// 0 gives slot 1 = (Type2, 5), slots 2 and 3 = (Montant, 0). The FraisFixe object is
        /// modified in place.
        /// </summary>
        private void RangeFraisFixe(FraisFixe fraisFixe)
        {
            var liste = new List<Tuple<TypeFrais, decimal>>();

            if (fraisFixe.Valeur1 != 0)
            {
                liste.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type1, fraisFixe.Valeur1));
            }

            if (fraisFixe.Valeur2 != 0)
            {
                liste.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type2, fraisFixe.Valeur2));
            }

            if (fraisFixe.Valeur3 != 0)
            {
                liste.Add(new Tuple<TypeFrais, decimal>(fraisFixe.Type3, fraisFixe.Valeur3));
            }

            // At most three entries can be added above, so this loop pads the list to exactly
            // three and the indexes 0 to 2 below are always present.
            while (liste.Count < 3)
            {
                liste.Add(GetTypeFraisValeurDefaut());
            }

            var frais1Item = liste[0];
            var frais2Item = liste[1];
            var frais3Item = liste[2];

            fraisFixe.Type1 = frais1Item.Item1;
            fraisFixe.Valeur1 = frais1Item.Item2;

            fraisFixe.Type2 = frais2Item.Item1;
            fraisFixe.Valeur2 = frais2Item.Item2;

            fraisFixe.Type3 = frais3Item.Item1;
            fraisFixe.Valeur3 = frais3Item.Item2;
        }

        /// <summary>
        /// Si la valeur du frais de l'article est renseignée, elle est reprise avec son type, sinon ceux de la famille.
        /// </summary>
        private void MapInsertFraisFixeTypeValeur(Action<short> setterFraisType, Action<decimal> setterFraisValeur, short fraisTypeFamille, decimal fraisValeurFamille, TypeFrais typeFrais, decimal fraisFixeValeur)
        {
            // Zero is the only value treated as unset; a negative amount counts as supplied and
            // overrides the family.
            if (fraisFixeValeur != 0)
            {
                setterFraisType((short) typeFrais);
                setterFraisValeur(fraisFixeValeur);
            }
            else
            {
                setterFraisType( (short) fraisTypeFamille);
                setterFraisValeur(fraisValeurFamille);
            }
        }

        /// <summary>
        /// Updates a stored row from the article. When no row is passed it is fetched by reference,
        /// and a missing article then leaves fArticle null. Type-specific columns, the modification
        /// date and fixed costs follow MapCommon; no family values are applied on update.
        /// </summary>
        public API.Dto.F_ARTICLE MapUpDate(Article article, API.Dto.F_ARTICLE fArticle = null)
        {
            if (fArticle == null)
            {
                fArticle = GetF_ARTICLE(article.Reference);
            }

            MapCommon(fArticle, article);

            if (article is ArticleStandard)
            {
                fArticle.AR_Condition = ((ArticleStandard)article).IdConditionnement;
            }

            // A gamme article always has AR_Condition reset to 0 on update, whatever MapInsert
            // wrote.
            if (article is ArticleGamme)
            {
                fArticle.AR_Gamme1 = (short)((ArticleGamme)article).IdGamme1;
                fArticle.AR_Gamme2 = (short)((ArticleGamme)article).IdGamme2;
                fArticle.AR_Condition = 0;
            }

            // Date only (no time part) as on insert.
            fArticle.AR_DateModif = System.DateTime.Today;

            // ATTENTION Spécial gestion des frais fixe 
            MapUpdateFraisFixe(fArticle, article);

            return fArticle;
        }

        /// <summary>
        /// Reads a stored row into a model: AR_Type equal to Gamme yields an ArticleGamme with both
        /// gamme ids, anything else an ArticleStandard with its packaging. Nullable columns fall
        /// back to 0, empty or the minimum date, flags are true only when the column is exactly 1,
        /// and the method ends by deriving the StatistiqueArticles list from the five statistic
        /// strings.
        /// </summary>
        public Article Map(API.Dto.F_ARTICLE fArticle)
        {
            Article result = null;
            if (fArticle.AR_Type == (short)TypeArticle.Gamme)
            {
                var resultGamme = new ArticleGamme();
                result = resultGamme;
                resultGamme.IdGamme1 = (int) fArticle.AR_Gamme1.GetValueOrDefault();
                resultGamme.IdGamme2 = (int) fArticle.AR_Gamme2.GetValueOrDefault();
            }
            else
            {
                var resultStandard = new ArticleStandard();
                result = resultStandard;
                resultStandard.IdConditionnement = fArticle.AR_Condition.GetValueOrDefault();
            }

            result.Reference = fArticle.AR_Ref;
            result.CodeBarres = fArticle.AR_CodeBarre;
            result.CodeEDI = fArticle.AR_EdiCode;
            result.CodeFamille = fArticle.FA_CodeFamille;
            result.Coefficient = fArticle.AR_Coef ?? 0;
            // The null test and ?? 0 together mean a null column reads as false; only the value 1
            // reads as true.
            result.Contremarque = (fArticle.AR_Contremarque != null && (fArticle.AR_Contremarque ?? 0) == 1);
            result.DelaiLivraison = (int)fArticle.AR_Delai.GetValueOrDefault();
            result.EstEnSommeil = (fArticle.AR_Sommeil != null && (fArticle.AR_Sommeil ?? 0) == 1);
            result.FacturationForfait = (fArticle.AR_FactForfait != null && (fArticle.AR_FactForfait ?? 0) == 1);
            result.FacturationPoids = (fArticle.AR_FactPoids != null && (fArticle.AR_FactPoids ?? 0) == 1);
            result.Garantie = (int)fArticle.AR_Garantie.GetValueOrDefault();
            result.HorsStatistique = (fArticle.AR_HorsStat != null && (fArticle.AR_HorsStat ?? 0) == 1);
            result.IdCatalogue1 = (short) (fArticle.CL_No1 ?? 0);
            result.IdCatalogue2 = (short) (fArticle.CL_No2 ?? 0);
            result.IdCatalogue3 = (short) (fArticle.CL_No3 ?? 0);
            result.IdCatalogue4 = (short) (fArticle.CL_No4 ?? 0);
            result.IdUniteVente = fArticle.AR_UniteVen.GetValueOrDefault();
            result.Intitule = fArticle.AR_Design;
            result.Langue1 = fArticle.AR_Langue1;
            result.Langue2 = fArticle.AR_Langue2;
            result.NonImpression = (fArticle.AR_NotImp != null && (fArticle.AR_NotImp ?? 0) == 1);
            result.Photo = fArticle.AR_Photo;
            result.PoidsBrut = fArticle.AR_PoidsBrut ?? 0;
            result.PoidsNet = fArticle.AR_PoidsNet ?? 0;
            result.PrixAchat = fArticle.AR_PrixAch ?? 0;
            result.PrixVente = fArticle.AR_PrixVen ?? 0;
            result.Publie = (fArticle.AR_Publie != null && (fArticle.AR_Publie ?? 0) == 1);
            result.Statistique1 = fArticle.AR_Stat01;
            result.Statistique2 = fArticle.AR_Stat02;
            result.Statistique3 = fArticle.AR_Stat03;
            result.Statistique4 = fArticle.AR_Stat04;
            result.Statistique5 = fArticle.AR_Stat05;
            result.Transfere = (fArticle.AR_Transfere != null && (fArticle.AR_Transfere ?? 0) == 1);
            result.TypeEscompte = (TypeEscompte)(int)fArticle.AR_Escompte.GetValueOrDefault();
            result.TypeNomenclature = (TypeNomenclature)(int)fArticle.AR_Nomencl.GetValueOrDefault();
            result.TypeSuiviStock = (TypeSuiviStock)(int)fArticle.AR_SuiviStock.GetValueOrDefault();
            result.UnitePoids = (UnitePoids)(int)fArticle.AR_UnitePoids.GetValueOrDefault();
            result.VenteAuDebit = (fArticle.AR_VteDebit != null && (fArticle.AR_VteDebit ?? 0) == 1);
            result.PrixUnitaireNet = fArticle.AR_PUNet ?? 0;
            result.EstEnPrixTTTC = fArticle.AR_PrixTTC.GetValueOrDefault() == 1;

            result.Createur = fArticle.cbCreateur ;
            // cbModification and cbCreation are nullable in the row; missing values become the
            // minimum SQL date.
            result.DateModification = fArticle.cbModification ?? DefaultCbModificationDateValue;

            result.InfosLibres = new ListInfoLibre();
            // The free fields from the row are added one by one to a new ListInfoLibre, so the
            // model's list is separate from the row's collection.
            fArticle.GetInfoLibres().ForEach(o => result.InfosLibres.Add(o));

            MapFraisFixe(result, fArticle);

            // AR_SaisieVar is read into both AutorisationModificationNomenclatureEnSaisie and
            // SaisieVariable below, so both properties come back with the same value.
            result.AutorisationModificationNomenclatureEnSaisie = (fArticle.AR_SaisieVar ?? 0) == 1;
            result.DateCreation = fArticle.cbCreation ?? MinDateValue;
            result.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArticle.cbCreationUser);

            result.Substitut = fArticle.AR_Substitut;

            // La taille de 25 caractères est limitée par le logiciel.
            result.CodeFiscal = fArticle.AR_CodeFiscal;

            // La taille de 2 caractères est limitée par le logiciel.
            result.Pays = fArticle.AR_Pays;

            result.SaisieVariable = (fArticle.AR_SaisieVar ?? 0) == 1;
            result.CoutStandard = fArticle.AR_CoutStd;
      
            result.QuantiteCompose = fArticle.AR_QteComp;
            result.QuantiteOperatoire = fArticle.AR_QteOperatoire;

            result.Prevision = fArticle.AR_Prevision;
            result.Nature = (Nature)(int)fArticle.AR_Nature.GetValueOrDefault();
            result.DelaiFabrication = fArticle.AR_DelaiFabrication;
            result.NombreColis = fArticle.AR_NbColis;
            result.DelaiPeremption = fArticle.AR_DelaiPeremption;
            result.DelaiSecurite = fArticle.AR_DelaiSecurite;

            result.Fictif = (fArticle.AR_Fictif ?? 0) == 1;
            result.SousTraitance = (fArticle.AR_SousTraitance ?? 0) == 1;
            result.TypeLancement = (TypeLancement)(int)fArticle.AR_TypeLancement.GetValueOrDefault();
            result.Cycle = (Cycle)(int)fArticle.AR_Cycle.GetValueOrDefault();
            result.Criticite = (Criticite)(int)fArticle.AR_Criticite.GetValueOrDefault();

            // Must run after Statistique1..5 are set, because it reads them and may clear the ones
            // whose level has no label.
            MapArticleStatistiques(result);
            
            return result;
        }
        
        /// <summary>
        /// Builds the StatistiqueArticles list from the five statistic strings, level n being
        /// Statistique n, and replaces whatever list the article had.
        /// </summary>
        private void MapArticleStatistiques(Article article)
        {
            var result = new List<ArticleStatistique>();

            AddToArticleStatistiqueList(article, a => a.Statistique1, (a, s) => a.Statistique1 = s, 1, result);
            AddToArticleStatistiqueList(article, a => a.Statistique2, (a, s) => a.Statistique2 = s, 2, result);
            AddToArticleStatistiqueList(article, a => a.Statistique3, (a, s) => a.Statistique3 = s, 3, result);
            AddToArticleStatistiqueList(article, a => a.Statistique4, (a, s) => a.Statistique4 = s, 4, result);
            AddToArticleStatistiqueList(article, a => a.Statistique5, (a, s) => a.Statistique5 = s, 5, result);

            article.StatistiqueArticles = result;
        }

        /// <summary>
        /// For one level: an empty value adds nothing. If the cached label for that level is
        /// missing or blank, the value is cleared on the article and nothing is added. Otherwise an
        /// entry with the level id, label and value is added. Example: Statistique2 "Nord" with
        /// level 2 labelled "Région" yields (2, "Région", "Nord").
        /// </summary>
        private void AddToArticleStatistiqueList(Article article, Func<Article, string> getter, Action<Article, string> setter, int id, List<ArticleStatistique> list)
        {
            var valeurNiveau = getter(article);

            if (!string.IsNullOrEmpty(valeurNiveau))
            {
                // Uses the cached label list, so the first call per helper instance queries
                // P_INTSTATART and later calls do not.
                var niveauStat = IntituleStatistiqueCollection.FirstOrDefault(x => x.Id == id);

                if (string.IsNullOrWhiteSpace(niveauStat?.Intitule))
                {
                    setter(article, string.Empty);
                    return;
                }

                var val = new ArticleStatistique
                {
                    IdStatistique = id,
                    Intitule = niveauStat == null ? "Intitulé inconnu" : niveauStat.Intitule,
                    Valeur = valeurNiveau
                };

                list.Add(val);
            }
        }

        /// <summary>
        /// Rebuilds the three fixed-cost blocks from the row, turning null types and amounts into 0
        /// through GetValueOrDefault.
        /// </summary>
        private void MapFraisFixe(Article article, API.Dto.F_ARTICLE fArticle)
        {
            article.FraisFixe1 = new FraisFixe
            {
                Intitule = fArticle.AR_Frais01FR_Denomination,
                Type1 = (TypeFrais)(int)fArticle.AR_Frais01FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais01FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)(int)fArticle.AR_Frais01FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais01FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)(int)fArticle.AR_Frais01FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais01FR_Rem03REM_Valeur.GetValueOrDefault()
            };

            article.FraisFixe2 =  new FraisFixe()
            {
                Intitule = fArticle.AR_Frais02FR_Denomination,
                Type1 = (TypeFrais)(int)fArticle.AR_Frais02FR_Rem01REM_Type.GetValueOrDefault(),
                Valeur1 = fArticle.AR_Frais02FR_Rem01REM_Valeur.GetValueOrDefault(),
                Type2 = (TypeFrais)(int)fArticle.AR_Frais02FR_Rem02REM_Type.GetValueOrDefault(),
                Valeur2 = fArticle.AR_Frais02FR_Rem02REM_Valeur.GetValueOrDefault(),
                Type3 = (TypeFrais)(int)fArticle.AR_Frais02FR_Rem03REM_Type.GetValueOrDefault(),
                Valeur3 = fArticle.AR_Frais02FR_Rem03REM_Valeur.GetValueOrDefault()
            };

            article.FraisFixe3 =  new FraisFixe()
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
        /// Prepares an article from family values only: catalogues, statistics, flags, delay,
        /// guarantee, escompte, stock tracking and weight unit come from the family, while
        /// reference, label, photo, languages, prices and weights are blanked or zeroed. The
        /// article is put in sleep (EstEnSommeil true), given sales unit 1 and no nomenclature.
        /// </summary>
        public void MapFFamilleDefaultValue(Article article, API.Dto.F_FAMILLE fFamille)
        {
            // first Map fix value
            article.CodeBarres = null; //inexistant dans F_ArtCode
            article.CodeEDI = null;
            article.CodeFamille = fFamille.FA_CodeFamille;
            article.Coefficient = fFamille.FA_Coef ?? 0;
            article.Contremarque = (fFamille.FA_Contremarque != null && (fFamille.FA_Contremarque ?? 0) == 1);
            article.DelaiLivraison = (int)fFamille.FA_Delai.GetValueOrDefault();
            article.EstEnSommeil = true;
            article.FacturationForfait = (fFamille.FA_FactForfait != null && (fFamille.FA_FactForfait ?? 0) == 1);
            article.FacturationPoids = (fFamille.FA_FactPoids != null && (fFamille.FA_FactPoids ?? 0) == 1);
            article.Garantie = (int)fFamille.FA_Garantie.GetValueOrDefault();
            article.HorsStatistique = (fFamille.FA_HorsStat != null && (fFamille.FA_HorsStat ?? 0) == 1);
            article.IdCatalogue1 = (short)(fFamille.CL_No1 ?? 0);
            article.IdCatalogue2 = (short)(fFamille.CL_No2 ?? 0);
            article.IdCatalogue3 = (short)(fFamille.CL_No3 ?? 0);
            article.IdCatalogue4 = (short)(fFamille.CL_No4 ?? 0);
            article.IdUniteVente = 1;
            article.Intitule = string.Empty;
            article.Langue1 = string.Empty;
            article.Langue2 = string.Empty;
            article.NonImpression = (fFamille.FA_NotImp != null && (fFamille.FA_NotImp ?? 0) == 1);
            article.Photo = string.Empty;
            article.PoidsBrut = 0;
            article.PoidsNet = 0;
            article.PrixAchat = 0;
            article.PrixVente = 0;
            article.Publie = (fFamille.FA_Publie != null && (fFamille.FA_Publie ?? 0) == 1);
            article.Reference = string.Empty;
            article.Statistique1 = fFamille.FA_Stat01 ?? string.Empty;
            article.Statistique2 = fFamille.FA_Stat02 ?? string.Empty;
            article.Statistique3 = fFamille.FA_Stat03 ?? string.Empty;
            article.Statistique4 = fFamille.FA_Stat04 ?? string.Empty;
            article.Statistique5 = fFamille.FA_Stat05 ?? string.Empty;
            article.Transfere = false;
            article.TypeEscompte = (TypeEscompte)(int)fFamille.FA_Escompte.GetValueOrDefault();
            article.TypeNomenclature = TypeNomenclature.Aucune;
            article.TypeSuiviStock = (TypeSuiviStock)(int)fFamille.FA_SuiviStock.GetValueOrDefault();
            article.UnitePoids = (UnitePoids)(int)fFamille.FA_UnitePoids.GetValueOrDefault();
            article.VenteAuDebit = (fFamille.FA_VteDebit != null && (fFamille.FA_VteDebit ?? 0) == 1);

        }

        #endregion

        #region Clonage

        /// <summary>
        /// Copies the common properties from one article to another; Reference and CodeFamille are
        /// not copied, so the target keeps its own. InfosLibres is assigned by reference, so both
        /// articles then share the same free-field list.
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

            // Type-specific fields are copied only when both articles have the same type; a
            // gamme-to-standard copy skips both ids and the packaging.
            if (articleFrom.TypeArticle == TypeArticle.Gamme && articleTo.TypeArticle == TypeArticle.Gamme)
            {
                var articleGammeFrom = articleFrom as ArticleGamme;
                var articleGammeTo = articleTo as ArticleGamme;
                articleGammeTo.IdGamme1 = articleGammeFrom.IdGamme1;
                articleGammeTo.IdGamme2 = articleGammeFrom.IdGamme2;
            }
            if (articleFrom.TypeArticle == TypeArticle.Standard && articleTo.TypeArticle == TypeArticle.Standard)
            {
                var articleStandardFrom  = articleFrom as ArticleStandard;
                var articleStandardTo = articleTo as ArticleStandard;
                articleStandardTo.IdConditionnement = articleStandardFrom.IdConditionnement;
            }

            articleTo.DateCreation = articleFrom.DateCreation;
            articleTo.UtilisateurCreateur = articleFrom.UtilisateurCreateur;
        }

        #endregion

        #region Utilitaires et implémentations privées

        /// <summary>
        /// An existing repository can be passed in; otherwise a new one is created from Context.
        /// Returns null when no family has that code.
        /// </summary>
        private API.Dto.F_FAMILLE GetF_FAMILLE(string codeFamille, API.Repository.F_FAMILLERepository fFamilleRepository = null)
        {
            if (fFamilleRepository == null)
            {
                fFamilleRepository = GetNewF_FAMILLERepository();
            }

            return fFamilleRepository.GetByCriteria(new CriteriaComparison("FA_CodeFamille", ComparisonOperator.Equals, codeFamille)).FirstOrDefault();
        }

        #region Gammes

        /// <summary>
        /// Checks a gamme article: gamme 2 requires gamme 1, serial or lot tracking is refused, and
        /// each non-zero gamme id must match exactly one P_GAMME row with that cbMarq and G_Type 0.
        /// Example: IdGamme1 0 with IdGamme2 3 throws before any query.
        /// </summary>
        private void CheckGammes(ArticleGamme articleGamme)
        {
            if (articleGamme == null)
                return;


            if (articleGamme.IdGamme1 == 0 && articleGamme.IdGamme2 != 0)
            {
                throw new Exception(string.Format("L'article '{0}' ne peut pas avoir de gamme 2 sans avoir de gamme 1 !", articleGamme.Reference));
            }

            if (articleGamme.TypeSuiviStock == TypeSuiviStock.Serialise || articleGamme.TypeSuiviStock == TypeSuiviStock.ParLot)
            {
                throw new Exception(string.Format("Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec un article à gamme !", articleGamme.TypeSuiviStock, articleGamme.Reference));
            }

            var p_GammeRepository = GetNewP_GAMMERepository();

            // Vérification de l'existence des gammes passées en paramètre.
            for (short i = 0; i <= 1; i++)
            {
                // The loop index selects IdGamme1 on the first pass and IdGamme2 on the second; a
                // zero id skips the query.
                var gammeNoAVerifier = default(int);
                if (i == 0)
                {
                    gammeNoAVerifier = articleGamme.IdGamme1;
                }
                else
                {
                    gammeNoAVerifier = articleGamme.IdGamme2;
                }

                if (gammeNoAVerifier != 0)
                {
                    var gamCritere1 = new CriteriaComparison("cbMarq", ComparisonOperator.Equals, gammeNoAVerifier);
                    var gamCritere2 = new CriteriaComparison("G_Type", ComparisonOperator.Equals, 0);
                    var gamCritereGamme = new CriteriaLogical(LogicalOperator.And, new Criteria[] { gamCritere1, gamCritere2 });
                    // A count other than exactly 1, either none or duplicates, is reported as a
                    // missing gamme.
                    if (p_GammeRepository.GetCountByCriteria(gamCritereGamme) != 1)
                    {
                        throw new Exception(string.Format("La gamme '{0}' n'existe pas !", gammeNoAVerifier));
                    }
                }
            }
        }

        /// <summary>
        /// Builds one F_ARTGAMME row linking the article to a gamme value; indexGamme is stored as
        /// AG_Type, the reference goes through LimitText(18) and the value through LimitText(35).
        /// </summary>
        public API.Dto.F_ARTGAMME Map(Article article, API.Dto.F_ENUMGAMME fEnumGamme, short indexGamme, Guid? guidCreateur)
        {
            var fArtGamme = new API.Dto.F_ARTGAMME()
            {
                AG_Type = indexGamme,
                AR_Ref = article.Reference.LimitText(18),
                EG_Enumere = fEnumGamme.EG_Enumere.LimitText(35),
                cbCreateur = "W100",
                cbCreationUser = guidCreateur
            };

            return fArtGamme;
        }

        /// <summary>
        /// Builds the F_ARTENUMREF rows for an article's gamme combinations. With two gamme lists
        /// it yields the Cartesian product (2 values by 3 values gives 6 rows); with only gamme 1
        /// it yields one row per value with AG_No2 0. When both lists are null or empty it returns
        /// null; an empty gamme 1 list with a filled gamme 2 list gives an empty list.
        /// </summary>
        public IList<API.Dto.F_ARTENUMREF> BuildCombinaisonsGammes(string referenceArticle, IList<GammeArticle> gamme1List, IList<GammeArticle> gamme2List, Guid? guidCreateur)
        {
            if (gamme1List == null || gamme1List.Count == 0)
            {
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    return null;
                }
            }

            IList<API.Dto.F_ARTENUMREF> result = new List<API.Dto.F_ARTENUMREF>();

            // The outer loop runs over gamme 1, so each combination row always carries a gamme 1
            // id.
            foreach (var gamme1Item in gamme1List)
            {
                if (gamme2List == null || gamme2List.Count == 0)
                {
                    var artEnumRefOneInstance = new API.Dto.F_ARTENUMREF();
                    artEnumRefOneInstance.AG_No1 = gamme1Item.Id;
                    artEnumRefOneInstance.AG_No2 = 0;
                    artEnumRefOneInstance.AR_Ref = referenceArticle;
                    artEnumRefOneInstance.AE_Sommeil = 0;
                    artEnumRefOneInstance.cbCreateur = "W100";
                    artEnumRefOneInstance.cbCreationUser = guidCreateur;
                    // Each row takes its own timestamp without milliseconds, so rows built across
                    // a second boundary can differ.
                    artEnumRefOneInstance.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
                    result.Add(artEnumRefOneInstance);
                }
                else
                {
                    foreach (var gamme2Item in gamme2List)
                    {
                        var fArtEnumRef = new API.Dto.F_ARTENUMREF();
                        fArtEnumRef.AG_No1 = gamme1Item.Id;
                        fArtEnumRef.AG_No2 = gamme2Item.Id;
                        fArtEnumRef.AR_Ref = referenceArticle;
                        fArtEnumRef.AE_Sommeil = 0;
                        fArtEnumRef.cbCreateur = "W100";
                        fArtEnumRef.cbCreationUser = guidCreateur;
                        fArtEnumRef.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
                        result.Add(fArtEnumRef);
                    }
                }
            }

            return result;
        }

        #endregion

        #region Unité de vente

        /// <summary>
        /// cbIndice becomes the unit id and must be non-null, or .Value throws.
        /// </summary>
        public UniteVente Map(Veldevo.SageFramework.Dal._100C.Dto.P_UNITE pUnite)
        {
            var result = new UniteVente
            {
                Id = pUnite.cbIndice.Value,
                Nom = pUnite.U_Intitule,
                CodeEdi = pUnite.U_EdiCode
            };

            return result;
        }

        #endregion

        #region Catalogue

        /// <summary>
        /// CL_No and CL_NoParent must both be non-null because .Value throws otherwise.
        /// </summary>
        public Catalogue Map(API.Dto.F_CATALOGUE fCatalogue)
        {
            var result = new Catalogue
            {
                Id = fCatalogue.CL_No.Value,
                Nom = fCatalogue.CL_Intitule,
                IdCatalogueParent = fCatalogue.CL_NoParent.Value,
                DateCreation = fCatalogue.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fCatalogue.cbCreationUser)
            };

            return result;
        }

        /// <summary>
        /// Checks the four catalogue levels in order. A zero level makes every later non-zero level
        /// an error; the first non-zero id is fetched through ArticleManager and must exist; each
        /// following non-zero id must be among the SousCatalogues of the previous level and then
        /// becomes the new parent. Example: [3, 7, 0, 0] passes when 7 is a child of 3; [3, 0, 5,
        /// 0] throws at 5.
        /// </summary>
        private void CheckCatalogueHierarchie(List<short> catalogueIdList)
        {
            if (catalogueIdList == null)
            {
                return;
            }

            // Récupération du catalogue parent.
            var catalogueParent = default(Catalogue);
            // Set by the first zero level and never reset, so once a level is empty all following
            // levels must stay empty.
            var isPreviousCatalogueEmpty = false;
            var haveAlreadyTryGet = false;
         
            foreach (var idCatalogue in catalogueIdList)
            {
                if (idCatalogue != 0 && isPreviousCatalogueEmpty)
                {
                    throw new Exception(string.Format("Le catalogue '{0}' est défini alors qu'un de ses prédécesseur est vide !", idCatalogue));
                }
                else if (idCatalogue == 0)
                {
                    isPreviousCatalogueEmpty = true;
                }
                else if (catalogueParent == null)
                {
                    
                    // The first non-zero id is fetched as the root of the chain; an id not found
                    // there is reported as missing.
                    if (haveAlreadyTryGet == false)
                    {
                        catalogueParent = this.Manager.Gecomaes.ArticleManager.GetCatalogue(idCatalogue);
                        if (catalogueParent == null)
                        {
                            throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
                        }
                        haveAlreadyTryGet = true;
                    }
                    else
                    {
                        throw new Exception(string.Format("Le catalogue '{0}' est inexistant !", idCatalogue));
                    }
                }
                else 
                {
                    // Vérification de l'appartenance du sous catalogue.
                    var subCatalogueExist = catalogueParent.SousCatalogues.FirstOrDefault(o => o.Id == idCatalogue);
                    // Descending to the matched child means level 3 is checked against level 2's
                    // children, not against the root.
                    if (subCatalogueExist == null)
                    {
                        throw new Exception(string.Format("Le catalogue '{0}' ne fait pas parti des sous catalogues du catalogue '{1}' !", idCatalogue, catalogueParent.Id));
                    }

                    catalogueParent = subCatalogueExist;
                }
            }
        }

        /// <summary>
        /// Returns the child with the given id, or null when the parent, its child list or the
        /// matching child is missing.
        /// </summary>
        private Catalogue GetSousCatalogue(Catalogue catalogueParent, short idCatalogueFils)
        {
            if (catalogueParent == null)
            {
                return null;
            }

            var sousCatalogueCollection = catalogueParent.SousCatalogues;
            if (sousCatalogueCollection == null)
            {
                return null;
            }

            return sousCatalogueCollection
                .FirstOrDefault(o => o.Id == idCatalogueFils);
        }

        #endregion

        #region Statistique

        /// <summary>
        /// Level number comes from cbIndice, which must be non-null.
        /// </summary>
        internal StatistiqueArticle Map(P_INTSTATART pIntStatArt)
        {
            var result = new StatistiqueArticle()
            {
                Intitule = pIntStatArt.P_IntStatArt,
                Niveau = pIntStatArt.cbIndice.Value
            };

            return result;
        }

        /// <summary>
        /// SA_Champ links the value to its statistic level and must be non-null.
        /// </summary>
        public ValeurStatistiqueArticle Map(API.Dto.F_ENUMSTATART fEnumStatArt)
        {
            var result = new ValeurStatistiqueArticle()
            {
                IndexStatistiqueParent = fEnumStatArt.SA_Champ.Value,
                Intitule = fEnumStatArt.SA_Enumere
            };

            return result;
        }

        /// <summary>
        /// A null cbIndice gives IdStatistique 0 here rather than throwing.
        /// </summary>
        public ArticleStatistique Map(P_INTSTATART pIntStatArt, API.Dto.F_ENUMSTATART fEnumStatArt)
        {
            var result = new ArticleStatistique()
            {
                IdStatistique = (int)pIntStatArt.cbIndice.GetValueOrDefault(),
                Intitule = pIntStatArt.P_IntStatArt,
                Valeur = fEnumStatArt.SA_Enumere
            };

            return result;
        }

        /// <summary>
        /// Writes the statistic value into the AR_StatNN column chosen by the label's level: 1 to 5
        /// set AR_Stat01 to AR_Stat05, any level above 5 is ignored, and 0 throws. A null cbIndice
        /// also reads as 0 and throws.
        /// </summary>
        public void MapStatistiques(API.Dto.F_ARTICLE fArticle, P_INTSTATART intStatArt, API.Dto.F_ENUMSTATART enumStatArt)
        {
            var valeurStatistique = enumStatArt.SA_Enumere;

            switch (intStatArt.cbIndice.GetValueOrDefault())
            {
                case 1:
                    fArticle.AR_Stat01 = valeurStatistique;
                    break;
                case 2:
                    fArticle.AR_Stat02 = valeurStatistique;
                    break;
                case 3:
                    fArticle.AR_Stat03 = valeurStatistique;
                    break;
                case 4:
                    fArticle.AR_Stat04 = valeurStatistique;
                    break;
                case 5:
                    fArticle.AR_Stat05 = valeurStatistique;
                    break;
                case 0:
                    throw new ArgumentException("L'intitulé de statistique " + intStatArt.P_IntStatArt + " a un cbIndice valant 0");
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds a statistic holding exactly one value from a joined row. A DBNull index gives
        /// level 0 and DBNull labels give empty strings; otherwise the index column must hold a
        /// boxed short, since the value is unboxed directly to short.
        /// </summary>
        internal StatistiqueArticle MapStatistiqueRow(DataRow dataRow)
        {
            var statistiqueArticle = new StatistiqueArticle();

            statistiqueArticle.Niveau = (short)(dataRow[StatistiqueFieldNameIndex] != DBNull.Value ? dataRow[StatistiqueFieldNameIndex] : (short)0);
            statistiqueArticle.Intitule =
                (string)(dataRow[StatistiqueFieldNameIntitule] != DBNull.Value ? dataRow[StatistiqueFieldNameIntitule] : string.Empty);

            // The single value is linked to its parent through the same level number.
            var valeurStatistiqueArticle = new ValeurStatistiqueArticle();
            statistiqueArticle.Valeurs.Add(valeurStatistiqueArticle);
            valeurStatistiqueArticle.IndexStatistiqueParent = statistiqueArticle.Niveau;
            valeurStatistiqueArticle.Intitule =
                (string)(dataRow[StatistiqueFieldNameIntituleValeur] != DBNull.Value ? dataRow[StatistiqueFieldNameIntituleValeur] : string.Empty);

            return statistiqueArticle;
        }

        #endregion

        /// <summary>
        /// Converts a supplier-article row. Null conversion divisor defaults to 1 and null unit to
        /// 1, while other numbers default to 0; the main-supplier flag is true only when
        /// AF_Principal is 1.
        /// </summary>
        internal ArticleFournisseur Map(API.Dto.F_ARTFOURNISS fArtFourniss)
        {
            var result = new ArticleFournisseur
            {
                CodeBarres = fArtFourniss.AF_CodeBarre,
                Colisage = fArtFourniss.AF_Colisage ?? 0,
                Conversion = fArtFourniss.AF_Conversion ?? 0,
                DiviseurConversion = fArtFourniss.AF_ConvDiv ?? 1,
                DelaiApprovisionementEnJours = (int)fArtFourniss.AF_DelaiAppro.GetValueOrDefault(),
                EstFournisseurPrincipal = (fArtFourniss.AF_Principal != null && (fArtFourniss.AF_Principal ?? 0) == 1),
                Gamme = (int)fArtFourniss.EG_Champ.GetValueOrDefault(),
                GarantieEnMois = (int)fArtFourniss.AF_Garantie.GetValueOrDefault(),
                IdArticle = fArtFourniss.AR_Ref,
                IdDevise = (int)fArtFourniss.AF_Devise.GetValueOrDefault(),
                IdFournisseur = fArtFourniss.CT_Num,
                IdUnite = (int)fArtFourniss.AF_Unite.GetValueOrDefault(1),
                PrixAchat = fArtFourniss.AF_PrixAch ?? 0,
                PrixAchatDevise = fArtFourniss.AF_PrixDev ?? 0,
                QuantiteMini = fArtFourniss.AF_QteMini ?? 0,
                ReferenceFournisseur = fArtFourniss.AF_RefFourniss,
                Remise = fArtFourniss.AF_Remise ?? 0,
                TypeRemise = (TypeRemise)(int)fArtFourniss.AF_TypeRem.GetValueOrDefault(),
                TypeTarification = (TypeTarificationFournisseur)(int)fArtFourniss.AF_QteMont.GetValueOrDefault(),
                Createur = fArtFourniss.cbCreateur,
                DateModification = fArtFourniss.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fArtFourniss.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArtFourniss.cbCreationUser)
            };

            return result;
        }

        /// <summary>
        /// Converts a nomenclature row: NO_Type 1 marks a variable quantity and NO_SousTraitance 1
        /// subcontracting; null strings become empty and null numbers 0.
        /// </summary>
        public NomenclatureArticle Map(API.Dto.F_NOMENCLAT fNomenclat)
        {
            var result = new NomenclatureArticle
            {
                EstQuantiteVariable = (fNomenclat.NO_Type ?? 0) == 1,
                EstSousTraitance = (fNomenclat.NO_SousTraitance ?? 0) == 1,
                IdDepot = (short) (fNomenclat.DE_No ?? 0),
                IdGamme1 = fNomenclat.AG_No1 ?? 0,
                IdGamme2 = fNomenclat.AG_No2 ?? 0,
                Operation = fNomenclat.NO_Operation ?? string.Empty,
                IndexOrdre = (int) (fNomenclat.NO_Ordre ?? 0),
                Quantite = fNomenclat.NO_Qte ?? 0,
                refArticleComposant = fNomenclat.NO_RefDet ?? string.Empty,
                RefArticleCompose = fNomenclat.AR_Ref ?? string.Empty,
                IdGamme1Compose = fNomenclat.AG_No1Comp ?? 0,
                IdGamme2Compose = fNomenclat.AG_No2Comp ?? 0,
                PourcentageRepartition = fNomenclat.NO_Repartition ?? 0,
                Createur = fNomenclat.cbCreateur,
                DateModification = fNomenclat.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fNomenclat.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fNomenclat.cbCreationUser)
            };

            return result;
        }

        /// <summary>
        /// Copies the family defaults onto a row being inserted; MapInsert calls it only with the
        /// Sage process and after MapCommon, so these columns overwrite the article's own values.
        /// </summary>
        private void MapFamille(API.Dto.F_ARTICLE fArticle, API.Dto.F_FAMILLE fFamille)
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
        /// Writes the fields shared by insert and update. Negative coefficient, delay, guarantee,
        /// weights and catalogue ids are clamped to 0, text goes through LimitText with each
        /// column's size, and empty bar code, EDI code or substitute are stored as null. Free
        /// fields are merged by name rather than replaced.
        /// </summary>
        private void MapCommon(API.Dto.F_ARTICLE fArticle, Article article)
        {
            fArticle.AR_CodeBarre = string.IsNullOrEmpty(article.CodeBarres) ? null : article.CodeBarres.LimitText(18);
            // Clamping here is why negative values only fail validation when the Sage process is
            // bypassed; otherwise they quietly become 0.
            fArticle.AR_Coef = article.Coefficient >= 0 ? article.Coefficient : 0;
            fArticle.AR_Contremarque = (short)(article.Contremarque ? 1 : 0);
            fArticle.AR_Delai = (short)(article.DelaiLivraison >= 0 ? article.DelaiLivraison : 0);
            // Intitule is not null-checked here; CheckInfosArticle rejects a blank label before
            // mapping.
            fArticle.AR_Design = article.Intitule.LimitText(69);
            fArticle.AR_EdiCode = string.IsNullOrEmpty(article.CodeEDI) ? null : article.CodeEDI.LimitText(45);
            fArticle.AR_Escompte = (short)article.TypeEscompte;
            fArticle.AR_FactForfait = (short)(article.FacturationForfait ? 1 : 0);
            fArticle.AR_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
            fArticle.AR_Garantie = (short)(article.Garantie >= 0 ? article.Garantie : 0);
            fArticle.AR_HorsStat = (short)(article.HorsStatistique ? 1 : 0);
            fArticle.AR_Langue1 = article.Langue1.LimitText(69);
            fArticle.AR_Langue2 = article.Langue2.LimitText(69);
            fArticle.AR_NotImp = (short)(article.NonImpression ? 1 : 0);
            fArticle.AR_Photo = string.IsNullOrEmpty(article.Photo) ? string.Empty : article.Photo;
            fArticle.AR_PoidsBrut = article.PoidsBrut >= 0 ? article.PoidsBrut : 0;
            fArticle.AR_PoidsNet = article.PoidsNet >= 0 ? article.PoidsNet : 0;
            fArticle.AR_PrixAch = article.PrixAchat;
            // A zero sale price is derived from purchase price times coefficient, e.g. PrixAchat
            // 10 and Coefficient 1.5 give AR_PrixVen 15.
            fArticle.AR_PrixVen = article.PrixVente != 0 ? article.PrixVente : article.PrixAchat * article.Coefficient;
            fArticle.AR_Publie = (short)(article.Publie ? 1 : 0);
            fArticle.AR_Sommeil = (short)(article.EstEnSommeil ? 1 : 0);
            fArticle.AR_Stat01 = (article.Statistique1 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat02 = (article.Statistique2 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat03 = (article.Statistique3 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat04 = (article.Statistique4 ?? string.Empty).LimitText(21);
            fArticle.AR_Stat05 = (article.Statistique5 ?? string.Empty).LimitText(21);
            fArticle.AR_Transfere = (short)(article.Transfere ? 1 : 0);
            fArticle.AR_UnitePoids = (short)article.UnitePoids;
            fArticle.AR_UniteVen = article.IdUniteVente;
            fArticle.AR_VteDebit = (short)(article.VenteAuDebit ? 1 : 0);
            fArticle.CL_No1 = article.IdCatalogue1 < 0 ? 0 : article.IdCatalogue1;
            fArticle.CL_No2 = article.IdCatalogue2 < 0 ? 0 : article.IdCatalogue2;
            fArticle.CL_No3 = article.IdCatalogue3 < 0 ? 0 : article.IdCatalogue3;
            fArticle.CL_No4 = article.IdCatalogue4 < 0 ? 0 : article.IdCatalogue4;
            fArticle.FA_CodeFamille = article.CodeFamille;
            fArticle.AR_PUNet = article.PrixUnitaireNet;
            fArticle.AR_PrixTTC = (short)(article.EstEnPrixTTTC ? 1 : 0);
            fArticle.AR_SuiviStock = (short) article.TypeSuiviStock;
            // Whitespace-only substitutes are stored as null, not as an empty string.
            fArticle.AR_Substitut = string.IsNullOrWhiteSpace(article.Substitut) ? null : article.Substitut.LimitText(18);
            fArticle.AR_CodeFiscal = article.CodeFiscal.LimitText(25);
            fArticle.AR_Pays = article.Pays;
            // MapInsert assigns AR_SaisieVar again after this call, so on insert this value from
            // SaisieVariable is replaced.
            fArticle.AR_SaisieVar = (short)(article.SaisieVariable ? 1 : 0);
            fArticle.AR_CoutStd = article.CoutStandard;
            fArticle.AR_QteComp = article.QuantiteCompose;
            fArticle.AR_QteOperatoire = article.QuantiteOperatoire;
            fArticle.AR_Prevision = article.Prevision;
            fArticle.AR_Nature = (short)article.Nature;
            fArticle.AR_DelaiFabrication = article.DelaiFabrication;
            fArticle.AR_NbColis = article.NombreColis;
            fArticle.AR_DelaiPeremption = article.DelaiPeremption;
            fArticle.AR_DelaiSecurite = article.DelaiSecurite;
            fArticle.AR_Fictif = (short)(article.Fictif ? 1 : 0);
            fArticle.AR_SousTraitance = (short)(article.SousTraitance ? 1 : 0);
            fArticle.AR_TypeLancement = (short)article.TypeLancement;
            fArticle.AR_Cycle = (short)article.Cycle;
            fArticle.AR_Criticite = (short)article.Criticite;

            // An incoming free field updates the row's field with the same Name or is added when
            // absent; row fields not mentioned by the article keep their value.
            if (article.InfosLibres != null)
            {
                foreach (var infoLibre in article.InfosLibres)
                {
                    var infoLibreExistant =
                        fArticle.GetInfoLibres().FirstOrDefault(o => o.Name == infoLibre.Name);
                    if (infoLibreExistant == null)
                    {
                        fArticle.AddInfoLibre(infoLibre);
                    }
                    else
                    {
                        infoLibreExistant.Value = infoLibre.Value;
                    }
                }
            }
        }

        #endregion

        #region Controles

        /// <summary>
        /// Each presence check pairs a guarded existence query with a message;
        /// ThrowExceptionIfPresence fills {0} in both with the article reference and throws when a
        /// row is found.
        /// </summary>
        private void CheckPresenceDansF_GAMSTOCK(string idArticle, IGenericRepositoryV1 repository)
        {
            // The leading line break and the IF EXISTS guard mean a schema without F_GAMSTOCK
            // yields no rows, so the check passes.
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_GAMSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_GAMSTOCK WHERE AR_Ref = '{0}';";
            var formatedErrorMessage = "Il existe encore du stock pour une des gammes de l'article '{0}' !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceDansF_ARTSTOCK(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTSTOCK' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTSTOCK WHERE AR_Ref = '{0}';";
            var formatedErrorMessage = "Il existe encore du stock pour l'article '{0}' !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceDansF_NOMENCLAT(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_NOMENCLAT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_NOMENCLAT WHERE NO_RefDet = '{0}';";
            var formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs nomenclature !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Reuses the shared F_DOCLIGNE query also used by GetNbPresencesDansF_DOCLIGNE, which
        /// returns a flag instead of throwing.
        /// </summary>
        private void CheckPresenceDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFDocLigneFormatedString;
            var formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs lignes de document !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Returns true when the reference appears in at least one document line; the query stops
        /// at the first row, so no count is produced despite the name.
        /// </summary>
        private bool GetNbPresencesDansF_DOCLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFDocLigneFormatedString;

            return RefArticleExistInQueryResult(idArticle, repository, formatedQuery);
        }

        private void CheckPresenceDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFAboLigneFormatedString;
            var formatedErrorMessage = "L'article '{0}' est associé à une ou plusieurs abonnements !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private bool GetNbPresencesDansF_ABOLIGNE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery = CheckPresenceInTableFAboLigneFormatedString;

            return RefArticleExistInQueryResult(idArticle, repository, formatedQuery);
        }

        private void CheckPresenceF_LOTFIFO(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTFIFO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTFIFO WHERE AR_Ref = '{0}';";
            var formatedErrorMessage = "L'article '{0}' est associé à un lot ou une série !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceF_TARIF(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIF' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIF WHERE AR_Ref = '{0}';";
            var formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Matches on TS_Ref with TS_Interes 1 rather than on AR_Ref, and reports the same message
        /// as the F_TARIF check.
        /// </summary>
        private void CheckPresenceF_TARIFSELECT(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFSELECT' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFSELECT WHERE TS_Ref = '{0}' AND TS_Interes = 1;";
            var formatedErrorMessage = "L'article '{0}' est associé à un tarif exceptionnel !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceF_PROJETPLANNING(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETPLANNING' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETPLANNING WHERE AR_RefCompose = '{0}';";
            var formatedErrorMessage = "L'article '{0}' est associé à un planning de projet !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Agenda entries are matched through AG_Interes, limited to AG_Domaine 4.
        /// </summary>
        private void CheckPresenceF_AGENDA(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_AGENDA' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_AGENDA WHERE AG_Interes = '{0}' AND AG_Domaine = 4;";
            var formatedErrorMessage = "L'article '{0}' est associé à un agenda !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceF_LOTSERIE(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_LOTSERIE' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_LOTSERIE WHERE AR_Ref = '{0}'";
            var formatedErrorMessage = "L'article '{0}' est associé à un lot !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceDansF_TARIFGAM(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_TARIFGAM' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = '{0}';";

            var formatedErrorMessage = "L'article '{0}' est associé à un tarif de gamme !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        private void CheckPresenceDansF_ARTGAMME(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_ARTGAMME' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_ARTGAMME WHERE AR_Ref = '{0}'";
            var formatedErrorMessage = "L'article '{0}' est associé à une gamme !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// The {0} placeholder appears twice, so string.Format puts the reference in both the
        /// compose and component columns.
        /// </summary>
        private void CheckPresenceF_PROJETHISTO(string idArticle, IGenericRepositoryV1 repository)
        {
            var formatedQuery =
                "\r\n" +
                "IF EXISTS(SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME='F_PROJETHISTO' AND TABLE_SCHEMA = '" + Context.SchemaName + "')\r\n" +
                "    SELECT TOP 1 1 AS NUMBER FROM " + Context.SchemaPrefix + "F_PROJETHISTO WHERE AR_RefCompose = '{0}' OR AR_RefComposant = '{0}'";
            var formatedErrorMessage = "L'article '{0}' est associé à un historique de projet !";

            ThrowExceptionIfPresence(idArticle, repository, formatedQuery, formatedErrorMessage);
        }

        /// <summary>
        /// Throws with the message formatted with the raw reference when the query returns a
        /// positive first cell.
        /// </summary>
        private void ThrowExceptionIfPresence(string idArticle, IGenericRepositoryV1 repository, string formatedQuery, string formatedErrorMessage)
        {
            if (RefArticleExistInQueryResult(idArticle, repository, formatedQuery))
            {
                throw new Exception(string.Format(
                   formatedErrorMessage, idArticle));
            }
        }

        /// <summary>
        /// Formats the query with the reference, its single quotes doubled, runs it through GetData
        /// and reads the first cell of the first row. A null table or no rows gives false, which is
        /// also what a missing table produces through the IF EXISTS guard. Example: a matching line
        /// returns 1, so the result is true.
        /// </summary>
        private bool RefArticleExistInQueryResult(string idArticle, IGenericRepositoryV1 repository, string formatedQuery)
        {
            var nbLines = 0;

            // A null reference passes null to string.Format, leaving an empty string inside the
            // quotes.
            var sql = string.Format(formatedQuery, idArticle?.Replace("'", "''"));

            var dataTable = repository.GetData(sql);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                nbLines = Convert.ToInt32(dataTable.Rows[0][0]);
            }

            return nbLines > 0;
        }

        /// <summary>
        /// Returns the first F_ARTICLE whose AR_ref equals the reference, or null when none exists.
        /// </summary>
        private API.Dto.F_ARTICLE GetF_ARTICLE(string refArticle)
        {
            var fArticle = GetNewF_ARTICLERepository().GetByCriteria(new CriteriaComparison("AR_ref", ComparisonOperator.Equals, refArticle)).FirstOrDefault();

            return fArticle;
        }

        /// <summary>
        /// Creates the default row that MapInsert then fills: every text column empty or null,
        /// flags and amounts 0, QteComp and QteOperatoire 1, sales unit 1 and creation time set to
        /// now without milliseconds. Columns not mapped later (AR_CoefNouv, AR_PrixAchNouv,
        /// AR_Raccourci, CO_No, RP_CodeDefaut) keep these values in the inserted row.
        /// </summary>
        private API.Dto.F_ARTICLE GetNewF_ARTICLE()
        {
            DateTime date = DateTime.Now.TimeWithoutMilliseconds();
            decimal valeurnull_decimal = 0;
            int code = 1;
            return new API.Dto.F_ARTICLE
            {
                AR_CodeBarre = null,
                AR_CodeFiscal = string.Empty,
                AR_Coef = 0,
                AR_CoefNouv = 0,
                AR_Condition = 0,
                AR_Contremarque = 0,
                AR_CoutStd = 0,
                AR_DateApplication = MinDateValue,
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
                AR_Frais01FR_Rem01REM_Valeur = valeurnull_decimal,
                AR_Frais01FR_Rem02REM_Type = 0,
                AR_Frais01FR_Rem02REM_Valeur = valeurnull_decimal,
                AR_Frais01FR_Rem03REM_Type = 0,
                AR_Frais01FR_Rem03REM_Valeur = valeurnull_decimal,
                AR_Frais02FR_Denomination = string.Empty,
                AR_Frais02FR_Rem01REM_Type = 0,
                AR_Frais02FR_Rem01REM_Valeur = valeurnull_decimal,
                AR_Frais02FR_Rem02REM_Type = 0,
                AR_Frais02FR_Rem02REM_Valeur = valeurnull_decimal,
                AR_Frais02FR_Rem03REM_Type = 0,
                AR_Frais02FR_Rem03REM_Valeur = valeurnull_decimal,
                AR_Frais03FR_Denomination = string.Empty,
                AR_Frais03FR_Rem01REM_Type = 0,
                AR_Frais03FR_Rem01REM_Valeur = valeurnull_decimal,
                AR_Frais03FR_Rem02REM_Type = 0,
                AR_Frais03FR_Rem02REM_Valeur = valeurnull_decimal,
                AR_Frais03FR_Rem03REM_Type = 0,
                AR_Frais03FR_Rem03REM_Valeur = valeurnull_decimal,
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

                AR_PoidsBrut = valeurnull_decimal,
                AR_PoidsNet = valeurnull_decimal,

                AR_Prevision = 0,
                AR_PrixAch = valeurnull_decimal,
                AR_PrixAchNouv = valeurnull_decimal,
                AR_PrixTTC = 0,
                AR_PrixVen = valeurnull_decimal,
                AR_PrixVenNouv = valeurnull_decimal,
                AR_Publie = 1,
                AR_PUNet = valeurnull_decimal,
                AR_QteComp = code,

                AR_QteOperatoire = code,
                AR_Raccourci = null,
                AR_Ref = string.Empty,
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
                AR_UniteVen = 1,
                AR_VteDebit = 0,
                CL_No1 = 0,
                CL_No2 = 0,
                CL_No3 = 0,
                CL_No4 = 0,
                CO_No = 0,
                FA_CodeFamille = string.Empty,
                RP_CodeDefaut = null,
                cbCreateur = "W100",
                cbCreation = date,


                AR_Cycle = 0,
                AR_Criticite = 0
            };
        }

        /// <summary>
        /// Checks the five statistic values against the statistics returned by ArticleManager,
        /// keyed by level; ToDictionary throws if two statistics share a level.
        /// </summary>
        private void CheckStatistiquesArticle(Article article)
        {
            var dicoStatListParNiveau = Manager.Gecomaes.ArticleManager.GetStatistiqueList()
                .ToDictionary(o => o.Niveau, o => o);

            CheckStatistiqueArticle(dicoStatListParNiveau, 1, article.Statistique1);
            CheckStatistiqueArticle(dicoStatListParNiveau, 2, article.Statistique2);
            CheckStatistiqueArticle(dicoStatListParNiveau, 3, article.Statistique3);
            CheckStatistiqueArticle(dicoStatListParNiveau, 4, article.Statistique4);
            CheckStatistiqueArticle(dicoStatListParNiveau, 5, article.Statistique5);
        }

        /// <summary>
        /// An empty value is allowed; a filled one must match, exactly and case-sensitively, one of
        /// the values of that level. Example: "Nord" at level 2 throws if level 2 is unknown or has
        /// no value "Nord".
        /// </summary>
        private static void CheckStatistiqueArticle(Dictionary<short, StatistiqueArticle> dicoStatListParNiveau, short niveau, string libelleStatistique)
        {
            if (string.IsNullOrEmpty(libelleStatistique))
            {
                return;
            }

            bool problemeStatEnStockExistant;
            StatistiqueArticle statistiqueEnStock;
            if (!dicoStatListParNiveau.TryGetValue(niveau, out statistiqueEnStock))
            {
                problemeStatEnStockExistant = true;
            }
            else
            {
                problemeStatEnStockExistant = !statistiqueEnStock.Valeurs.Any(o => o.Intitule == libelleStatistique);
            }

            if (problemeStatEnStockExistant)
            {
                throw new Exception(string.Format("La statistique d'article '{0}' n'existe pas au niveau '{1}' !", libelleStatistique, niveau));
            }
        }

        /// <summary>
        /// Upper-cases the reference and accepts only letters, digits and the characters + - / . _
        /// $ %. A null or empty reference matches because the pattern uses *, while "AB 12" fails
        /// on the space.
        /// </summary>
        internal static void CheckReferenceArticle(string refArticle)
        {
            var refArticleUpper = refArticle?.ToUpper() ?? string.Empty;
            var regexPatern = "^[A-Z0-9+\\-/._\\$\\%]*$";
            var matches = Regex.Match(refArticleUpper, regexPatern, RegexOptions.IgnoreCase);

            if (!matches.Success)
                throw new Exception($"La référence de l'article '{refArticleUpper}' contient les caractères interdits !");
        }

        /// <summary>
        /// Copies every column of the row into a new instance, including cbMarq, so the copy still
        /// identifies the same record; free fields are not copied here.
        /// </summary>
        internal API.Dto.F_ARTICLE Clone(API.Dto.F_ARTICLE farticle)
        {
            var result = new API.Dto.F_ARTICLE()
            {                                                                     
                AR_CodeBarre = farticle.AR_CodeBarre,
                AR_CodeFiscal = farticle.AR_CodeFiscal,                
                AR_Coef = farticle.AR_Coef,
                AR_CoefNouv = farticle.AR_CoefNouv,
                AR_Condition = farticle.AR_Condition,
                AR_Contremarque = farticle.AR_Contremarque,                
                AR_CoutStd = farticle.AR_CoutStd,
                AR_Criticite = farticle.AR_Criticite,
                AR_Cycle = farticle.AR_Cycle,
                AR_DateApplication = farticle.AR_DateApplication,
                AR_DateModif = farticle.AR_DateModif,
                AR_Delai = farticle.AR_Delai,
                AR_DelaiFabrication = farticle.AR_DelaiFabrication,
                AR_DelaiPeremption = farticle.AR_DelaiPeremption,
                AR_DelaiSecurite = farticle.AR_DelaiSecurite,
                AR_Design = farticle.AR_Design,
                AR_EdiCode = farticle.AR_EdiCode,
                AR_Escompte = farticle.AR_Escompte,
                AR_FactForfait = farticle.AR_FactForfait,
                AR_FactPoids = farticle.AR_FactPoids,
                AR_Fictif = farticle.AR_Fictif,
                AR_Frais01FR_Denomination = farticle.AR_Frais01FR_Denomination,
                AR_Frais01FR_Rem01REM_Type = farticle.AR_Frais01FR_Rem01REM_Type,
                AR_Frais01FR_Rem01REM_Valeur = farticle.AR_Frais01FR_Rem01REM_Valeur,
                AR_Frais01FR_Rem02REM_Type = farticle.AR_Frais01FR_Rem02REM_Type,
                AR_Frais01FR_Rem02REM_Valeur = farticle.AR_Frais01FR_Rem02REM_Valeur,
                AR_Frais01FR_Rem03REM_Type = farticle.AR_Frais01FR_Rem03REM_Type,
                AR_Frais01FR_Rem03REM_Valeur = farticle.AR_Frais01FR_Rem03REM_Valeur,
                AR_Frais02FR_Denomination = farticle.AR_Frais02FR_Denomination,
                AR_Frais02FR_Rem01REM_Type = farticle.AR_Frais02FR_Rem01REM_Type,
                AR_Frais02FR_Rem01REM_Valeur = farticle.AR_Frais02FR_Rem01REM_Valeur,
                AR_Frais02FR_Rem02REM_Type = farticle.AR_Frais02FR_Rem02REM_Type,
                AR_Frais02FR_Rem02REM_Valeur = farticle.AR_Frais02FR_Rem02REM_Valeur,
                AR_Frais02FR_Rem03REM_Type = farticle.AR_Frais02FR_Rem03REM_Type,
                AR_Frais02FR_Rem03REM_Valeur = farticle.AR_Frais02FR_Rem03REM_Valeur,
                AR_Frais03FR_Denomination = farticle.AR_Frais03FR_Denomination,
                AR_Frais03FR_Rem01REM_Type = farticle.AR_Frais03FR_Rem01REM_Type,
                AR_Frais03FR_Rem01REM_Valeur = farticle.AR_Frais03FR_Rem01REM_Valeur,
                AR_Frais03FR_Rem02REM_Type = farticle.AR_Frais03FR_Rem02REM_Type,
                AR_Frais03FR_Rem02REM_Valeur = farticle.AR_Frais03FR_Rem02REM_Valeur,
                AR_Frais03FR_Rem03REM_Type = farticle.AR_Frais03FR_Rem03REM_Type,
                AR_Frais03FR_Rem03REM_Valeur = farticle.AR_Frais03FR_Rem03REM_Valeur,
                AR_Gamme1 = farticle.AR_Gamme1,
                AR_Gamme2 = farticle.AR_Gamme2,
                AR_Garantie = farticle.AR_Garantie,
                AR_HorsStat = farticle.AR_HorsStat,
                AR_Langue1 = farticle.AR_Langue1,
                AR_Langue2 = farticle.AR_Langue2,
                AR_Nature = farticle.AR_Nature,
                AR_NbColis = farticle.AR_NbColis,
                AR_Nomencl = farticle.AR_Nomencl,
                AR_NotImp = farticle.AR_NotImp,
                AR_Pays = farticle.AR_Pays,
                AR_Photo = farticle.AR_Photo,
                AR_PoidsBrut = farticle.AR_PoidsBrut,
                AR_PoidsNet = farticle.AR_PoidsNet,
                AR_Prevision = farticle.AR_Prevision,
                AR_PrixAch = farticle.AR_PrixAch,
                AR_PrixAchNouv = farticle.AR_PrixAchNouv,
                AR_PrixTTC = farticle.AR_PrixTTC,
                AR_PrixVen = farticle.AR_PrixVen,
                AR_PrixVenNouv = farticle.AR_PrixVenNouv,
                AR_Publie = farticle.AR_Publie,
                AR_PUNet = farticle.AR_PUNet,
                AR_QteComp = farticle.AR_QteComp,
                AR_QteOperatoire = farticle.AR_QteOperatoire,
                AR_Raccourci = farticle.AR_Raccourci,
                AR_Ref = farticle.AR_Ref,
                AR_SaisieVar = farticle.AR_SaisieVar,
                AR_Sommeil = farticle.AR_Sommeil,
                AR_SousTraitance = farticle.AR_SousTraitance,
                AR_Stat01 = farticle.AR_Stat01,
                AR_Stat02 = farticle.AR_Stat02,
                AR_Stat03 = farticle.AR_Stat03,
                AR_Stat04 = farticle.AR_Stat04,
                AR_Stat05 = farticle.AR_Stat05,
                AR_Substitut = farticle.AR_Substitut,
                AR_SuiviStock = farticle.AR_SuiviStock,
                AR_Transfere = farticle.AR_Transfere,
                AR_Type = farticle.AR_Type,
                AR_TypeLancement = farticle.AR_TypeLancement,
                AR_UnitePoids = farticle.AR_UnitePoids,
                AR_UniteVen = farticle.AR_UniteVen,
                AR_VteDebit = farticle.AR_VteDebit,
                cbCreateur = farticle.cbCreateur,
                cbCreation = farticle.cbCreation,
                cbCreationUser = farticle.cbCreationUser,
                cbMarq = farticle.cbMarq,
                cbModification = farticle.cbModification,
                CL_No1 = farticle.CL_No1,
                CL_No2 = farticle.CL_No2,
                CL_No3 = farticle.CL_No3,
                CL_No4 = farticle.CL_No4,
                CO_No = farticle.CO_No,
                FA_CodeFamille = farticle.FA_CodeFamille,
                RP_CodeDefaut = farticle.RP_CodeDefaut
            };

            return result;
        }

        /// <summary>
        /// Compares two versions of the same row (same cbMarq, otherwise it throws) and records the
        /// old purchase and sale prices that changed. Returns null when neither price changed.
        /// Example: purchase price 10 becoming 12 with an unchanged sale price gives the
        /// description "Prix d'achat 10".
        /// </summary>
        internal TrackingInfo GetUpdateTrackingInfo(API.Dto.F_ARTICLE oldFArticle, API.Dto.F_ARTICLE newFArticle, Guid? guidUtilisateur)
        {
            if (oldFArticle.cbMarq != newFArticle.cbMarq)
            {
                throw new ApplicationException("Tentative d'obtention d'information de tracking sur des articles n'ayant pas le même identifiant !");
            }

            var infosTracking = new List<string>();

            // Old values are logged, with null shown as 0; the new values are not part of the
            // description.
            if (oldFArticle.AR_PrixAch != newFArticle.AR_PrixAch)
            {
                infosTracking.Add(string.Format("Prix d'achat {0}", oldFArticle.AR_PrixAch ?? 0));
            }

            if (oldFArticle.AR_PrixVen != newFArticle.AR_PrixVen)
            {
                infosTracking.Add(string.Format("Prix de vente {0}", oldFArticle.AR_PrixVen ?? 0));
            }

            if (infosTracking.Count == 0)
            {
                return null;
            }

            // The tracking entry points at F_ARTICLE by cbMarq, with the reference as readable id
            // and the joined descriptions as value.
            var result = new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = oldFArticle.AR_Ref,
                DescriptionValeur = string.Join(" - ", infosTracking),
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldFArticle.cbMarq,
                NomTable = "F_ARTICLE",
                TypeOperation = 2
            };

            return result;
        }

        /// <summary>
        /// Collects enum checks for the article type, escompte, nomenclature, stock tracking and
        /// weight unit, plus the three type slots of each non-null fixed cost, and hands them all
        /// to EnumChecker in one call.
        /// </summary>
        private void CheckEnumsValueValidity(Article article)
        {
            var actionList = new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<TypeArticle>(article.TypeArticle, nameof(Article.TypeArticle)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeEscompte>(article.TypeEscompte, nameof(Article.TypeEscompte)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeNomenclature>(article.TypeNomenclature, nameof(Article.TypeNomenclature)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeSuiviStock>(article.TypeSuiviStock, nameof(Article.TypeSuiviStock)),
                () => EnumChecker.CheckIsValidPropertyValue<UnitePoids>(article.UnitePoids, nameof(Article.UnitePoids)),
            };

            // Frais fixes
            var fraisFixeList = new List<Tuple<FraisFixe, string>>();
            fraisFixeList.Add(new Tuple<FraisFixe, string>(article.FraisFixe1, nameof(Article.FraisFixe1)));
            fraisFixeList.Add(new Tuple<FraisFixe, string>(article.FraisFixe2, nameof(Article.FraisFixe2)));
            fraisFixeList.Add(new Tuple<FraisFixe, string>(article.FraisFixe3, nameof(Article.FraisFixe3)));

            // fraisFixe and name are declared inside the loop body, so each lambda captures the
            // values of its own iteration.
            foreach (var item in fraisFixeList)
            {
                var fraisFixe = item.Item1;
                var name = item.Item2;

                if (fraisFixe != null)
                {
                    actionList.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type1, name + " Type1"));
                    actionList.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type2, name + " Type2"));
                    actionList.Add(() => EnumChecker.CheckIsValidPropertyValue<TypeFrais>(fraisFixe.Type3, name + " Type3"));
                }
            }

            EnumChecker.ExecuteCheckIsValidValueActions(actionList);
        }

        /// <summary>
        /// A null standard article is ignored; otherwise only its packaging is checked.
        /// </summary>
        private void CheckArticleStandard(ArticleStandard articleStandard)
        {
            if (articleStandard == null)
                return;

            CheckConditionnement(articleStandard.IdConditionnement, articleStandard.TypeSuiviStock);
        }

        /// <summary>
        /// A zero packaging id means none and needs no check; any other id refuses lot and serial
        /// tracking and must exist according to ConditionnementHelper.
        /// </summary>
        private void CheckConditionnement(short idConditionnement, TypeSuiviStock typeSuiviStock)
        {
            if (idConditionnement != 0)
            {
                if (typeSuiviStock == TypeSuiviStock.ParLot || typeSuiviStock == TypeSuiviStock.Serialise)
                {
                    throw new ArgumentException(string.Format("Un article dont le type de suivi de stock est égal à {0} ou {1} ne peut pas avoir de conditionnement !", TypeSuiviStock.Serialise, TypeSuiviStock.ParLot));
                }

                GetNewConditionnementHelper().CheckExists(idConditionnement);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Resolves a creator's user name through the cached user helper, restricted to the
        /// commercial-management application.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        #endregion

        #region Constructeurs

        /// <summary>
        /// Each repository getter returns a new instance bound to the current Context; nothing is
        /// cached between calls.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private API.Repository.F_FAMILLERepository GetNewF_FAMILLERepository()
        {
            return new API.Repository.F_FAMILLERepository(Context);
        }

        private API.Repository.F_ARTICLERepository GetNewF_ARTICLERepository()
        {
            return new API.Repository.F_ARTICLERepository(Context);
        }

        private P_GAMMERepository GetNewP_GAMMERepository()
        {
            return new P_GAMMERepository(Context);
        }

        private P_INTSTATARTRepository GetNewP_INTSTATARTRepository()
        {
            return new P_INTSTATARTRepository(Context);
        }

        private ConditionnementHelper GetNewConditionnementHelper()
        {
            return new ConditionnementHelper(Manager);
        }

        /// <summary>
        /// Goes through the global factory; UserCacheHelper calls this once and keeps the result.
        /// </summary>
        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion        
    }
}
