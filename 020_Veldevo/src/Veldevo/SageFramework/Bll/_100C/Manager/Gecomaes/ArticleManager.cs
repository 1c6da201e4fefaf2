/*
 * Manages articles in the commercial-management database. It reads, counts, inserts, updates and
 * deletes article rows along with their linked range, packaging, tariff and enumerated-reference
 * rows, and it also reads sales units, catalogues, statistics and supplier links. Public methods
 * build Criteria trees, add a restriction on AR_Type, and pass them to repositories created per
 * call over the shared Context; helpers built from Manager map rows to model objects and back.
 * Insert checks, maps and normalises before its writes go to ExecuteInTransaction. Insert and
 * Update both end by re-reading the article and copying the stored values into the caller's
 * object.
 */
using Veldevo.SageFramework.Bll._100C.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using F_ENUMSTATART = Veldevo.SageFramework.Dal._100C.Dto.F_ENUMSTATART;
using P_INTSTATART = Veldevo.SageFramework.Dal._100C.Dto.P_INTSTATART;
using F_ENUMSTATARTRepository = Veldevo.SageFramework.Dal._100C.Repository.F_ENUMSTATARTRepository;
using P_INTSTATARTRepository = Veldevo.SageFramework.Dal._100C.Repository.P_INTSTATARTRepository;
using ConditionnementHelper = Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes.ConditionnementHelper;

namespace Veldevo.SageFramework.Bll._100C.Manager.Gecomaes
{
    /// <summary>
    /// Gère les éléments des articles (sauf l'import comptable)
    /// </summary>
    /// <remarks>
    /// <para>
    /// Le rôle des Managers est de gérer la partie <b>métier</b> de l'application.
    /// </para>
    /// </remarks>
    internal class ArticleManager : AbstractSageManagerable, IArticleManager
    {
        #region Membres privés

        /// <summary>
        /// Column name for the article reference in the Criteria built here; the raw DELETE
        /// statements further down spell the column out directly instead of using this constant.
        /// </summary>
        private const string SqlFieldNameArRef = "AR_Ref";

        #endregion Membres privés

        #region Constructeurs

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ArticleManager"/>.
        /// </summary>
        /// <param name="manager"></param>
        public ArticleManager(ISageManager manager)
            : base(manager)
        {
        }

        #endregion Constructeurs

        #region Méthodes publiques

        /// <summary>
        /// Retourne un <see cref="Article"/>.
        /// </summary>
        /// <param name="reference">Reference de l'article recherché.</param>
        /// <returns>Retourne un <see cref="Article"/>.</returns>
        public Article GetArticle(string reference)
        {
            // A null or empty reference returns null at once, without creating a helper or
            // querying the database.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            // The helper, the repository and the list of article free-information fields are all
            // built fresh for this call; the free-information list goes to GetByCriteria along
            // with the filter.
            ArticleHelper articleHelper = GetNewArticleHelper();
            var fArticleRepository = GetNewF_ARTICLERepository();
            List<InfoLibre> infolibres = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();

            // The reference equality is AND-ed with the AR_Type restriction, so a row whose
            // AR_Type is 2 or 3 is not returned here even when its reference exists.
            Criteria reftCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);
            Criteria allowedTypeRestriction = GetAllowedTypeRestrictionCriteria(true);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, reftCriteria, allowedTypeRestriction);
            // Page number 0 and rows per page 0 match GetList's defaults; FirstOrDefault yields
            // null when no row matches, which is returned just below.
            var fArticle = fArticleRepository.GetByCriteria(criteria, null, 0, 0, infolibres).FirstOrDefault();

            if (fArticle == null)
            {
                return null;
            }

            List<string> statList = new List<string>();
            statList.Add(fArticle.AR_Stat01);
            statList.Add(fArticle.AR_Stat02);
            statList.Add(fArticle.AR_Stat03);
            statList.Add(fArticle.AR_Stat04);
            statList.Add(fArticle.AR_Stat05);

            // The helper maps the F_ARTICLE row to the model Article returned to the caller.
            return articleHelper.Map(fArticle);
        }

        /// <summary>
        /// Retourne la liste d'<see cref="Article"/> correspondant aux paramètres saisis.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <param name="orders">The orders.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="rowsPerPage">The rows per page.</param>
        /// <returns></returns>
        public IList<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // The result starts empty and stays empty when no row matches, so callers get an empty
            // list rather than null.
            List<Article> dataList = new List<Article>();

            ArticleHelper articleHelper = GetNewArticleHelper();
            var fArticleRepository = GetNewF_ARTICLERepository();

            // The caller's criteria and orders are written against the Article model; Mapper
            // translates them for EntityType.Article, and the criteria result may be null, which
            // is handled just below.
            Criteria realCriteria = Mapper.MapCritereParam(criteria, EntityType.Article);
            List<Order> realOrders = Mapper.MapOrderParam(orders, EntityType.Article);
            // With useSqlName true the restriction targets the AR_Type column, since it is
            // combined with criteria that are already translated to SQL column names.
            Criteria allowedTypeRestriction = GetAllowedTypeRestrictionCriteria(true);

            // With no criteria, or when the mapping yields null, the type restriction alone is
            // used; otherwise it is AND-ed on, so a caller's filter can only narrow the allowed
            // types, never widen them.
            if (realCriteria == null)
            {
                realCriteria = allowedTypeRestriction;
            }
            else
            {
                realCriteria = new CriteriaLogical(LogicalOperator.And, realCriteria, allowedTypeRestriction);
            }

            // The free-information list is read once and passed to the repository for the whole
            // page.
            List<InfoLibre> infolibres = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();

            // Paging values pass through unchanged; each returned row is mapped and added in the
            // order the repository gives.
            fArticleRepository.GetByCriteria(realCriteria, realOrders, pageNumber, rowsPerPage, infolibres).ForEach(o =>
            {
                dataList.Add(articleHelper.Map(o));
            });

            return dataList;
        }

        /// <summary>
        /// Retourne le nombre d'articles correspondant aux paramètres saisis.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns></returns>
        public int GetCount(Criteria criteria = null)
        {
            ArticleHelper articleHelper = GetNewArticleHelper();
            var fArticleRepository = GetNewF_ARTICLERepository();

            // Same filter construction as GetList, so a count matches the rows GetList would
            // return for the same criteria; orders and paging play no part in a count.
            Criteria realCriteria = Mapper.MapCritereParam(criteria, EntityType.Article);
            Criteria allowedTypeRestriction = GetAllowedTypeRestrictionCriteria(true);

            if (realCriteria == null)
            {
                realCriteria = allowedTypeRestriction;
            }
            else
            {
                realCriteria = new CriteriaLogical(LogicalOperator.And, realCriteria, allowedTypeRestriction);
            }

            return fArticleRepository.GetCountByCriteria(realCriteria);
        }

        /// <summary>
        /// Retourne la liste des références de nomenclature d'un article.
        /// </summary>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <param name="idGamme1">L'Id de la première gamme de l'article.</param>
        /// <param name="idGamme2">L'Id de la deuxième gamme de l'article.</param>
        /// <returns>Retourne la liste des <see cref="NomenclatureArticle"/> de l'article.</returns>
        public IList<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // A null or empty reference returns null, not an empty list, so callers must test for
            // null.
            if (string.IsNullOrEmpty(refArticle))
            {
                return null;
            }

            var fNomenclatRepository = GetNewF_NOMENCLATRepository();

            Criteria refArticleCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle);
            // The range ids default to 0, so a call without them matches only rows whose
            // AG_No1Comp and AG_No2Comp are both 0; for example GetNomenclature("X") does not
            // return rows with AG_No1Comp 4.
            Criteria idGamme1Criteria = new CriteriaComparison("AG_No1Comp", ComparisonOperator.Equals, idGamme1);
            Criteria idGamme2Criteria = new CriteriaComparison("AG_No2Comp", ComparisonOperator.Equals, idGamme2);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, refArticleCriteria, idGamme1Criteria, idGamme2Criteria);

            // Components come sorted by NO_Operation and then by NO_Ordre within each operation.
            List<Order> orders = new List<Order>()
            {
                new Order("NO_Operation", OrderType.Asc),
                new Order("NO_Ordre", OrderType.Asc)
            };

            // No paging (0, 0) and no free-information list are used for the nomenclature query.
            List<F_NOMENCLAT> fNomenclatureArticleList = fNomenclatRepository.GetByCriteria(criteria, orders, 0, 0, null);

            ArticleHelper articleHelper = GetNewArticleHelper();

            // The result is an empty list when the article has no matching nomenclature rows.
            IList<NomenclatureArticle> nomenclatureArticleList = new List<NomenclatureArticle>();
            fNomenclatureArticleList.ForEach(o =>
            {
                nomenclatureArticleList.Add(articleHelper.Map(o));
            });

            return nomenclatureArticleList;
        }

        /// <summary>
        /// Insère un <see cref="Article"/>.
        /// </summary>
        /// <param name="article">L'article a insérer.</param>
        /// <param name="guidCreateur">
        /// facultatif :
        /// L'objet Guid de l'utilisateur qui a créé l'article.
        /// Si non renseigné, le paramètre DefaultGuidUser, défini au démarrage de l'application, sera utilisé.
        /// </param>
        /// <param name="useSageProcess">
        /// facultatif :
        /// Indique s'il faut exécuter les traitements Sage ou pas.
        /// </param>
        /// <param name="enumeresGamme1">
        /// facultatif :
        /// Liste des énumérés de gamme 1 à composer.
        /// </param>
        /// <param name="includeEnumeres1">
        /// facultatif :
        /// Indique si les énumérés reçus dans <paramref name="enumeresGamme1"/>
        /// doivent être inclus ou exclus de la construction des combinaisons.
        /// Si non spécifié, la valeur par défaut sera <see langword="false" /> (exclure).
        /// </param>
        /// <param name="enumeresGamme2">
        /// facultatif :
        /// Liste des énumérés de gamme 2 à composer.
        /// </param>
        /// <param name="includeEnumeres2">
        /// facultatif :
        /// Indique si les énumérés reçus dans <paramref name="enumeresGamme2"/>
        /// doivent être inclus ou exclus de la construction des combinaisons.
        /// Si non spécifié, la valeur par défaut sera <see langword="false" /> (exclue).
        /// </param>
        /// <exception cref="ArgumentNullException">'article' ne peut pas être null.</exception>
        /// <exception cref="Exception">La ref '{article.Reference}' existe déjà !.</exception>
        /// <exception cref="Exception">Le type de suivi de stock '{suiviStock}' incompatible avec la vente au débit !</exception>
        /// <exception cref="Exception">La nomenclature '{nomencl}' incompatible avec le type de suivi de stock '{suiviStock}' !</exception>
        /// <exception cref="Exception">Le conditionnement '{article.IdConditionnement}' ne fait pas partie des conditionnements liés aux énumérés !</exception>
        /// <exception cref="ArgumentException">
        /// La gamme 1 est renseignée et la liste des énumérés à composer est vide.
        /// ou
        /// La gamme 2 est renseignée et la liste des énumérés à composer est vide.
        /// ou
        /// - Gamme 1 : Impossible d'inclure une liste d'énumérés vide.
        /// ou|and
        /// - Gamme 2 : Impossible d'inclure une liste d'énumérés vide.
        /// </exception>
        /// <exception cref="ArgumentException">Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.</exception>
        /// <exception cref="ArgumentException">problème dans la création de combinaison de gammes !</exception>
        /// <exception cref="ArgumentException">La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {idGamme}, Inclure : {includeEnumeres}, Enumeres : [{enumeresLog}]]</exception>
        public void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            // A null article throws before the creator guid or any argument is checked; the
            // exception carries no parameter name.
            if (article == null)
            {
                throw new ArgumentNullException();
            }

            // The checker for the commercial-management application returns the guid used for
            // every row written below, replacing the caller's value.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            // Enumerated-value arguments are validated before any mapping; the check does nothing
            // for articles that are not ArticleGamme.
            CheckArgumentsEnumeres(article, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);

            ArticleHelper articleHelper = GetNewArticleHelper();
            // Business checks run in insert mode and can throw before anything is mapped or
            // written.
            articleHelper.CheckInfosArticle(article, inInsert: true, useSageProcess: useSageProcess);
            // MapInsert builds the F_ARTICLE row, then CheckMappedValues normalises it and may
            // throw; both happen outside ExecuteInTransaction, so a rejected article leads to no
            // write.
            F_ARTICLE fArticle = articleHelper.MapInsert(article, useSageProcess, guidCreateur);
            CheckMappedValues(fArticle, useSageProcess);

            // The article row is inserted first, then the range and packaging rows that are keyed
            // by its reference, then the stored article is re-read; all of these steps go to
            // ExecuteInTransaction together.
            ExecuteInTransaction(() =>
                {
                    GetNewF_ARTICLERepository().Insert(fArticle);

                    // Null include flags are turned into false here, which InsertGammesArticle
                    // treats as exclusion lists.
                    if (article is ArticleGamme articleGamme)
                    {
                        InsertGammesArticle(articleGamme, guidCreateur, articleHelper,
                            enumeresGamme1: enumeresGamme1, includeEnumeres1: includeEnumeres1 ?? false,
                            enumeresGamme2: enumeresGamme2, includeEnumeres2: includeEnumeres2 ?? false
                            );
                    }

                    // Packaging rows are written only for a standard article with
                    // IdConditionnement above 0; with 0 nothing is inserted.
                    if (article is ArticleStandard articleStandard && articleStandard.IdConditionnement > 0)
                    {
                        InsertConditionnementArticle(articleStandard, guidCreateur);
                    }

                    // The article is read back from the database and its data copied into the
                    // caller's object, so the caller holds the values as stored after the insert.
                    Article fullArticle = GetArticle(article.Reference);

                    articleHelper.CopyData(fullArticle, article);

                    // Asks the Sage side to refresh its display of the article, flagged as an
                    // insertion.
                    Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.Insertion);
                }
            );
        }

        /// <summary>
        /// Met à jour un <see cref="Article"/>.
        /// </summary>
        /// <param name="article">L'article à mettre à jour.</param>
        /// <exception cref="Exception">L'article {article.Reference} est en cours d'utilisation ! : Envoyé si l'article est en cours d'utilisation et que la modification est impossible</exception>
        public void Update(Article article, Guid? guidUtilisateur)
        {
            // A null article throws before the in-use check or any database access.
            if (article == null)
            {
                throw new ArgumentNullException();
            }

            // An article in use cannot be modified; this check comes before any helper is created
            // or any row is touched.
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(article.Reference))
            {
                throw new Exception($"L'article '{article.Reference}' est en cours d'utilisation !");
            }

            ArticleHelper articleHelper = GetNewArticleHelper();
            var fArticleRepository = GetNewF_ARTICLERepository();

            // Business checks run in update mode with Sage processing off.
            articleHelper.CheckInfosArticle(article, inInsert: false, useSageProcess: false);

            ExecuteInTransaction(() =>
                {
                    // Packaging and range changes are handled before the F_ARTICLE update, because
                    // both handlers read the stored article to compare old and new ids; after the
                    // update they would see the new values and detect no change.
                    if (article is ArticleStandard articleStandard)
                    {
                        ManageUpDateIdCondition(articleStandard, guidUtilisateur);
                    }

                    if (article is ArticleGamme articleGamme)
                    {
                        ManageUpdateGamme(articleGamme, guidUtilisateur);
                    }

                    // The update path maps with MapUpDate and does not go through
                    // CheckMappedValues, so the range resets applied on insert are not applied
                    // here.
                    F_ARTICLE fArticle = articleHelper.MapUpDate(article);
                    fArticleRepository.Update(fArticle);

                    // The updated article is re-read and copied into the caller's object, as in
                    // Insert.
                    Article fulArticle = GetArticle(article.Reference);

                    articleHelper.CopyData(fulArticle, article);

                    // Display refresh flagged as an update.
                    Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.MiseAJour);
                }
            );
        }

        /// <summary>
        /// Supprime l'Article ainsi que les enregistrement liés à cet article.
        /// Les enregistrements concernes sont situés dans les tables
        /// F_ARTCLIENT, F_ARTCOMPTA, F_CONDITION, F_ARTGLOSS, F_ARTFOURNISS, F_ARTGAMME, F_ARTICLERESSOURCE,
        /// F_TARIFCOND, F_TARIFGAM, F_TARIFQTE, F_ARTENUMREF et F_ARTICLE
        /// </summary>
        /// <param name="reference">La reference de l'article.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="Exception">L'article {reference} est en cours d'utilisation ! : Envoyé si l'article est en cours d'utilisation et que la suppression est impossible</exception>
        /// <exception cref="Exception">L'article {reference} n'existe pas ! : Envoyé si l'article n'existe pas</exception>
        public void Delete(string reference)
        {
            // A blank or whitespace-only reference is rejected as well as null.
            if (string.IsNullOrWhiteSpace(reference))
            {
                throw new ArgumentNullException();
            }

            // An article in use cannot be deleted; this is checked before the existence test.
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(reference))
            {
                throw new Exception($"L'article '{reference}' est en cours d'utilisation !");
            }

            ArticleHelper articleHelper = GetNewArticleHelper();

            var fArticleRepository = GetNewF_ARTICLERepository();
            F_ARTICLE fArticle;
            // The existence test filters on reference only, without the AR_Type restriction
            // GetArticle applies, so articles of any type can be deleted.
            if (!FArticleExiste(fArticleRepository, reference, out fArticle))
            {
                throw new Exception($"L'article '{reference}' n'existe pas !");
            }

            //verify if arcticle has relations ans throw if is true
            articleHelper.CheckRelationsArticle(reference);

            // A single generic repository instance is shared by every DELETE statement below and
            // by the helper deletes.
            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            // Linked rows are deleted table by table, each with the reference as the @arRef
            // parameter, and the F_ARTICLE row is deleted last so the linked rows are gone before
            // their parent.
            base.ExecuteInTransaction(() =>
            {
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTCLIENT WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTCOMPTA WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );

                // Packaging rows go through the same helper that Update uses when
                // IdConditionnement changes.
                DeleteConditionnementArticle(reference, genericRepository);

                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTGLOSS WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );

                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTFOURNISS WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );

                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );

                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTICLERESSOURCE WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );

                // Packaging tariffs, range tariffs and enumerated references use the shared
                // helpers also called by the update paths.
                DeleteTarifClientConditionnement(reference, genericRepository);

                DeleteTarifGamme(reference, genericRepository);

                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_TARIFQTE WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );

                DeleteArtEnumRef(reference, genericRepository);

                // The article row itself is removed only after every linked table has been
                // cleared.
                genericRepository.ExecuteQuery(
                        $"DELETE FROM {Context.SchemaPrefix}F_ARTICLE WHERE AR_Ref = @arRef",
                        new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                    );
            });
        }

        /// <summary>
        /// Looks the row up by reference only and passes it back through the out parameter; it
        /// returns false, with a null row, when the reference is unknown.
        /// </summary>
        private bool FArticleExiste(F_ARTICLERepository repository, string arRef, out F_ARTICLE fArticle)
        {
            fArticle = repository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, arRef)).FirstOrDefault();
            return fArticle != null;
        }

        /// <summary>
        /// Writes one F_ARTGAMME row per selected enumerated value for each requested range index,
        /// then builds and inserts the F_ARTENUMREF combinations for the article. Insert calls it
        /// with both indices and the caller's value lists; ManageUpdateGamme calls it with only the
        /// changed indices.
        /// </summary>
        private void InsertGammesArticle(ArticleGamme article, Guid? guidCreateur, ArticleHelper helper = null,
            IEnumerable<short> indiceGammeCollection = null,
            IEnumerable<string> enumeresGamme1 = null, bool includeEnumeres1 = false,
            IEnumerable<string> enumeresGamme2 = null, bool includeEnumeres2 = false)
        {
            // A helper is created when none is passed, as in the ManageUpdateGamme call.
            if (helper == null)
            {
                helper = GetNewArticleHelper();
            }
            // Without explicit indices both ranges are processed (0 then 1); given indices must
            // each be 0 or 1, so for example { 0, 2 } throws before any query.
            if(indiceGammeCollection == null)
            {
                indiceGammeCollection = new List<short>() { 0, 1 };
            }
            else if (indiceGammeCollection.Any(o => o < 0 || o > 1))
            {
                throw new ArgumentException("Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.");
            }

            var fArtGammeRepository = GetNewF_ARTGAMMERepository();
            var fEnumGammeRepository = GetNewF_ENUMGAMMERepository();
            var fArtEnumRefRepository = GetNewF_ARTENUMREFRepository();

            // Enumerated values with an empty EG_Enumere are excluded from every range query
            // below.
            CriteriaComparison enumSuiviStockZero = new CriteriaComparison(
                "EG_Enumere",
                ComparisonOperator.NotEqualTo,
                string.Empty
                );

            // Index 0 selects IdGamme1 with the first list and flag; index 1 selects IdGamme2 with
            // the second list and flag.
            foreach (short indiceGamme in indiceGammeCollection)
            {
                int idGamme = 0;
                bool includeEnumeres = false;
                IEnumerable<string> enumeresGamme = null;
                switch (indiceGamme)
                {
                    case 0:
                        idGamme = article.IdGamme1;
                        includeEnumeres = includeEnumeres1;
                        enumeresGamme = enumeresGamme1;
                        break;

                    case 1:
                        idGamme = article.IdGamme2;
                        includeEnumeres = includeEnumeres2;
                        enumeresGamme = enumeresGamme2;
                        break;

                    default:
                        break;
                }

                // A range id of 0 means the range is unused and is skipped, so an article with
                // only IdGamme1 set writes rows for index 0 only.
                if (idGamme != 0)
                {
                    // The include flag chooses whether the values listed are the ones kept or the
                    // ones left out for this range.
                    Criteria enumeresGamme1Criteria = new CriteriaIn(
                        "EG_Enumere",
                        includeEnumeres,
                        enumeresGamme,
                        false
                        );

                    Criteria idGammeCriteria = new CriteriaComparison(
                        "EG_Champ",
                        ComparisonOperator.Equals,
                        idGamme
                        );

                    // The query keeps values of this range (EG_Champ equal to the range id), with
                    // a non-empty name, filtered by the list criterion.
                    List<Criteria> criteriaCollection = new List<Criteria>() { idGammeCriteria, enumSuiviStockZero };
                    if (enumeresGamme1Criteria != null)
                    {
                        criteriaCollection.Add(enumeresGamme1Criteria);
                    }

                    Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaCollection);

                    IList<F_ENUMGAMME> fEnumGammeList = fEnumGammeRepository.GetByCriteria(criteria, null, 0, 0, null);

                    // When nothing is left to compose, the exception lists the parameters with
                    // each value quoted; for example range 5, include true and values A and B give
                    // "Enumeres : ['A', 'B']".
                    if (fEnumGammeList == null || !fEnumGammeList.Any())
                    {
                        string enumeresLog = string.Join(", ", (enumeresGamme ?? Enumerable.Empty<string>()).Select(o => "'" + o + "'"));
                        throw new ArgumentException($"La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {idGamme}, Inclure : {includeEnumeres}, Enumeres : [{enumeresLog}]]");
                    }

                    // The helper maps each enumerated value, with the range index and creator
                    // guid, into an F_ARTGAMME row.
                    foreach (var fEnumGamme in fEnumGammeList)
                    {
                        var fArtGamme = helper.Map(article, fEnumGamme, indiceGamme, guidCreateur);
                        fArtGammeRepository.Insert(fArtGamme);
                    }
                }
            }

            // The range lists are read back by reference after the inserts, so the combinations
            // cover both ranges even when only one index was processed in this call.
            var listGamme1 = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(article.Reference);
            var listGamme2 = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(article.Reference);
            var combinasionGammeList = helper.BuildCombinaisonsGammes(article.Reference, listGamme1, listGamme2, guidCreateur);

            // No combination at all is treated as an error and throws after the F_ARTGAMME rows
            // are already written.
            if (combinasionGammeList == null || !combinasionGammeList.Any())
            {
                throw new ArgumentException("problème dans la création de combinaison de gammes !");
            }

            // Each combination is stored as an F_ARTENUMREF row.
            foreach (var combinaison in combinasionGammeList)
            {
                fArtEnumRefRepository.Insert(combinaison);
            }
        }

        /// <summary>
        /// Builds the article-type filter; useSqlName picks the column AR_Type or the model
        /// property TypeArticle. The condition is "less than 2", so types 0 and 1 pass; every call
        /// in this class passes true.
        /// </summary>
        private Criteria GetAllowedTypeRestrictionCriteria(bool useSqlName)
        {
            string fieldName = useSqlName ? "AR_Type" : "TypeArticle";

            return new CriteriaComparison(fieldName, ComparisonOperator.LessThan, 2);
        }

        /// <summary>
        /// Normalises a freshly mapped F_ARTICLE before insert. Out-of-range flags and codes are
        /// reset to a default, null strings become empty or blank ones null, and negative amounts
        /// become zero. Lookups are checked, and a value not found is reset. Two incompatible
        /// combinations throw instead of being corrected. It is called only from Insert.
        /// </summary>
        private void CheckMappedValues(F_ARTICLE fArticle, bool useSageProcess)
        {
            // Ajouté car la valeur est 0 par défaut pour un nouvel article, or cette valeur n'est pas acceptée par Sage.
            int quantiteOperatoireDefaut = 1;

            // A debit flag outside 0..1 becomes 0 before the debit check, so for example 5 is
            // reset and is not treated as a debit sale.
            if (fArticle.AR_VteDebit < 0 || fArticle.AR_VteDebit > 1)
            {
                fArticle.AR_VteDebit = 0;
            }

            // The stock-tracking value is cast as mapped; the 0..5 reset further down comes after
            // this and the next checks.
            var suiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.Value;

            // Debit sales cannot be combined with serial or lot tracking (Serialise, ParLot); such
            // an insert is refused, not corrected.
            if (fArticle.AR_VteDebit == 1)
            {
                if (suiviStock == TypeSuiviStock.Serialise || suiviStock == TypeSuiviStock.ParLot)
                {
                    throw new Exception($"Le type de suivi de stock '{suiviStock.ToString()}' de l'article '{fArticle.AR_Ref}' est incompatible avec la vente au débit !");
                }
            }

            // Any tracked stock (not Aucun) is refused with a commercial component or commercial
            // compound nomenclature.
            var nomencl = (TypeNomenclature)fArticle.AR_Nomencl.Value;
            if (suiviStock != TypeSuiviStock.Aucun)
            {
                if (nomencl == TypeNomenclature.CommercialeComposant || nomencl == TypeNomenclature.CommercialeCompose)
                {
                    throw new Exception($"Le type de suivi de stock '{suiviStock}' est incompatible avec le type de nomenclature '{nomencl}' !");
                }
            }

            // A blank barcode is stored as null, whereas a null fiscal code just below becomes an
            // empty string.
            if (string.IsNullOrWhiteSpace(fArticle.AR_CodeBarre))
            {
                fArticle.AR_CodeBarre = null;
            }

            if (fArticle.AR_CodeFiscal == null)
            {
                fArticle.AR_CodeFiscal = string.Empty;
            }

            // Negative coefficient, standard cost, weights, net unit price and new sale price are
            // each clamped to zero further down; zero and positive values are kept.
            if (fArticle.AR_CoefNouv < decimal.Zero)
            {
                fArticle.AR_CoefNouv = decimal.Zero;
            }

            // The packaging index must be 0..20; a non-zero index is kept only if a named
            // P_CONDITIONNEMENT row has that CbIndice. For example, 25 becomes 0, and 3 with no
            // named row at index 3 also becomes 0.
            if (fArticle.AR_Condition < 0 || fArticle.AR_Condition > 20)
            {
                fArticle.AR_Condition = 0;
            }
            else if (fArticle.AR_Condition != 0)
            {
                var pConditionnementRepository = GetNewP_CONDITIONNEMENTRepository();

                Criteria sqlIsNull = new CriteriaComparison("P_Conditionnement", ComparisonOperator.NotEqualTo, string.Empty);
                Criteria cbIndiceComparison = new CriteriaComparison("CbIndice", ComparisonOperator.Equals, fArticle.AR_Condition);
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, sqlIsNull, cbIndiceComparison);

                var pConditionnement = pConditionnementRepository.GetByCriteria(criteria).FirstOrDefault();


                if (pConditionnement == null)
                {
                    fArticle.AR_Condition = 0;
                }
            }

            if (fArticle.AR_CoutStd < decimal.Zero)
            {
                fArticle.AR_CoutStd = decimal.Zero;
            }

            // A null application date becomes the default DateTime value.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();

            // The delay must be within 0..999; anything else becomes 0.
            if (fArticle.AR_Delai < 0 || fArticle.AR_Delai > 999)
            {
                fArticle.AR_Delai = 0;
            }

            if (fArticle.AR_DelaiFabrication < 0)
            {
                fArticle.AR_DelaiFabrication = 0;
            }

            if (fArticle.AR_DelaiPeremption < 0)
            {
                fArticle.AR_DelaiPeremption = 0;
            }

            if (fArticle.AR_DelaiSecurite < 0)
            {
                fArticle.AR_DelaiSecurite = 0;
            }

            if (string.IsNullOrWhiteSpace(fArticle.AR_EdiCode))
            {
                fArticle.AR_EdiCode = null;
            }

            if (fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1)
            {
                fArticle.AR_Fictif = 0;
            }

            if (fArticle.AR_Type != 1)
            {
                //Automatically set because standard article
                fArticle.AR_Gamme1 = 0;
                fArticle.AR_Gamme2 = 0;
            }

            // The guarantee must be within 0..9999; anything else becomes 0.
            if (fArticle.AR_Garantie < 0 || fArticle.AR_Garantie > 9999)
            {
                fArticle.AR_Garantie = 0;
            }

            if (fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1)
            {
                fArticle.AR_HorsStat = 0;
            }

            if (fArticle.AR_Langue1 == null)
            {
                fArticle.AR_Langue1 = string.Empty;
            }

            if (fArticle.AR_Langue2 == null)
            {
                fArticle.AR_Langue2 = string.Empty;
            }

            // Unlike most fields here, an out-of-range nature is reset to 2 rather than 0.
            if (fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
            {
                fArticle.AR_Nature = 2;
            }

            if (fArticle.AR_NbColis < 0)
            {
                fArticle.AR_NbColis = 0;
            }

            if (fArticle.AR_Pays == null)
            {
                fArticle.AR_Pays = string.Empty;
            }

            if (fArticle.AR_Photo == null)
            {
                fArticle.AR_Photo = string.Empty;
            }

            if (fArticle.AR_PoidsBrut < decimal.Zero)
            {
                fArticle.AR_PoidsBrut = decimal.Zero;
            }

            if (fArticle.AR_PoidsNet < decimal.Zero)
            {
                fArticle.AR_PoidsNet = decimal.Zero;
            }

            if (fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1)
            {
                fArticle.AR_Prevision = 0;
            }

            if (fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1)
            {
                fArticle.AR_PrixTTC = 0;
            }

            // A null sale price becomes zero so the computation below can test it.
            if (fArticle.AR_PrixVen == null)
            {
                fArticle.AR_PrixVen = decimal.Zero;
            }

            // Only when Sage processing is off, a zero sale price with non-zero coefficient and
            // purchase price becomes their product; for example, coefficient 1.5 and purchase
            // price 10 give 15.
            if (fArticle.AR_PrixVen == decimal.Zero && useSageProcess == false)
            {
                if ((fArticle.AR_Coef.GetValueOrDefault() != decimal.Zero) && (fArticle.AR_PrixAch.GetValueOrDefault() != decimal.Zero))
                {
                    //Sage calculate this value after insert.
                    //this enhance display in the cilant grid
                    fArticle.AR_PrixVen = fArticle.AR_Coef * fArticle.AR_PrixAch;
                }
            }

            if (fArticle.AR_PrixVenNouv < decimal.Zero)
            {
                fArticle.AR_PrixVenNouv = decimal.Zero;
            }

            // Unlike the other flags, an out-of-range publish flag is reset to 1 rather than 0.
            if (fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1)
            {
                fArticle.AR_Publie = 1;
            }

            if (fArticle.AR_PUNet < decimal.Zero)
            {
                fArticle.AR_PUNet = decimal.Zero;
            }

            // La quantité composant doit être positive.
            if (fArticle.AR_QteComp < decimal.Zero)
            {
                // A negative value becomes 1 (quantiteOperatoireDefaut); zero is left as is.
                fArticle.AR_QteComp = quantiteOperatoireDefaut;
            }

            // La quantité opératoire doit être positive.
            if (fArticle.AR_QteOperatoire < decimal.Zero)
            {
                // Same rule for the operating quantity: negative becomes 1, zero is kept.
                fArticle.AR_QteOperatoire = quantiteOperatoireDefaut;
            }

            // Only a null or empty shortcut becomes null; a whitespace-only shortcut is kept.
            if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
            {
                fArticle.AR_Raccourci = null;
            }

            if (fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1)
            {
                fArticle.AR_SaisieVar = 0;
            }

            if (fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1)
            {
                fArticle.AR_Sommeil = 0;
            }

            if (fArticle.AR_SousTraitance < 0 || fArticle.AR_SousTraitance > 1)
            {
                fArticle.AR_SousTraitance = 0;
            }

            if (fArticle.AR_Stat01 == null)
            {
                fArticle.AR_Stat01 = string.Empty;
            }
            if (fArticle.AR_Stat02 == null)
            {
                fArticle.AR_Stat02 = string.Empty;
            }
            if (fArticle.AR_Stat03 == null)
            {
                fArticle.AR_Stat03 = string.Empty;
            }
            if (fArticle.AR_Stat04 == null)
            {
                fArticle.AR_Stat04 = string.Empty;
            }
            if (fArticle.AR_Stat05 == null)
            {
                fArticle.AR_Stat05 = string.Empty;
            }

            // A substitute reference is cleared when no F_ARTICLE row carries it; the lookup
            // filters on reference only, whatever the article type.
            if (fArticle.AR_Substitut != null && GetF_ARTICLE(fArticle.AR_Substitut) == null)
            {
                fArticle.AR_Substitut = null;
            }

            // Stock tracking must be within 0..5, and the article type within 0..3 below;
            // out-of-range values become 0.
            if (fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
            {
                fArticle.AR_SuiviStock = 0;
            }

            if (fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1)
            {
                fArticle.AR_Transfere = 0;
            }

            if (fArticle.AR_Type < 0 || fArticle.AR_Type > 3)
            {
                fArticle.AR_Type = 0;
            }

            if (fArticle.AR_TypeLancement < 0 || fArticle.AR_TypeLancement > 1)
            {
                fArticle.AR_TypeLancement = 0;
            }

            if (fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4)
            {
                fArticle.AR_UnitePoids = 0;
            }

            // The sales unit is looked up by id through the manager; a null id or an unknown unit
            // becomes unit 1.
            UniteVente uniteVente = null;
            if (fArticle.AR_UniteVen != null)
            {
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteById(fArticle.AR_UniteVen.Value);
            }

            if (uniteVente == null)
            {
                fArticle.AR_UniteVen = 1;
            }

            // Catalogue levels are checked as a chain: CL_No1 must exist, and each next level must
            // be a sub-catalogue of the one before. Once a level fails, it and every deeper level
            // become 0. For example, with CL_No1 = 4 valid and CL_No2 = 9 not under 4, CL_No2,
            // CL_No3 and CL_No4 all become 0.
            Catalogue cl = null;
            bool catalogueValid = true;

            if (fArticle.CL_No1 != null)
            {
                cl = GetCatalogue(fArticle.CL_No1.Value);
            }

            if (cl == null)
            {
                catalogueValid = false;
            }

            if (catalogueValid == false)
            {
                fArticle.CL_No1 = 0;
            }

            cl = GetSousCatalogue(cl, fArticle.CL_No2, ref catalogueValid);

            if (catalogueValid == false)
            {
                fArticle.CL_No2 = 0;
            }

            cl = GetSousCatalogue(cl, fArticle.CL_No3, ref catalogueValid);

            if (catalogueValid == false)
            {
                fArticle.CL_No3 = 0;
            }

            cl = GetSousCatalogue(cl, fArticle.CL_No4, ref catalogueValid);

            if (catalogueValid == false)
            {
                fArticle.CL_No4 = 0;
            }

            // CO_No is kept only when an F_CONDITION row with this article reference and that
            // number exists; otherwise it becomes 0.
            var f_condition = (F_CONDITION)null;
            if (fArticle.CO_No != null)
            {
                var fConditionRepository = GetNewF_CONDITIONRepository();

                var condiRefCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, fArticle.AR_Ref);
                var condiNoCriteria = new CriteriaComparison("CO_No", ComparisonOperator.Equals, fArticle.CO_No);
                var condiCriteria = new CriteriaLogical(LogicalOperator.And, condiRefCriteria, condiNoCriteria);
                f_condition = fConditionRepository.GetByCriteria(condiCriteria).FirstOrDefault();
            }

            if (f_condition == null)
            {
                fArticle.CO_No = 0;
            }

            // The default code is always cleared on insert, whatever was mapped.
            fArticle.RP_CodeDefaut = null;
        }

        /// <summary>
        /// Reads an F_ARTICLE row by reference only, with no type restriction, reusing a repository
        /// when one is given; it returns null when none matches.
        /// </summary>
        private F_ARTICLE GetF_ARTICLE(string refArticle, F_ARTICLERepository fArticleRepository = null)
        {
            if(fArticleRepository == null)
            {
                fArticleRepository = GetNewF_ARTICLERepository();
            }

            return fArticleRepository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle)).FirstOrDefault();
        }

        /// <summary>
        /// Only range articles are checked. Both ranges are tested and the messages are joined with
        /// newlines, so one exception reports both problems at once.
        /// </summary>
        private static void CheckArgumentsEnumeres(Article article, IEnumerable<string> enumeresGamme1, bool? includeEnumeres1, IEnumerable<string> enumeresGamme2, bool? includeEnumeres2)
        {
            if (!(article is ArticleGamme))
            {
                return;
            }

            List<string> errors = new List<string>();

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme1, includeEnumeres1))
            {
                // The interpolation yields "Gamme 1 : ..." and "Gamme 2 : ..." respectively.
                errors.Add($"Gamme {1} : Impossible d'inclure une liste d'énumérés vide.");
            }

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme2, includeEnumeres2))
            {
                errors.Add($"Gamme {2} : Impossible d'inclure une liste d'énumérés vide.");
            }

            if (errors.Any())
            {
                throw new ArgumentException(string.Join(Environment.NewLine, errors));
            }
        }

        /// <summary>
        /// True only when inclusion is explicitly requested and there is nothing real to include.
        /// For example, null or { "", " " } with true gives true, while the same list with false or
        /// null gives false. An empty list also gives true with inclusion, because All is true on
        /// an empty sequence.
        /// </summary>
        private static bool IsAttemptInsertEmptyEnumeresList(IEnumerable<string> enumeres, bool? inclure)
        {
            return (enumeres == null || enumeres.All(e => string.IsNullOrWhiteSpace(e))) && inclure == true;
        }

        // --------------------------
        // Catalogue
        // --------------------------
        /// <summary>
        /// Retourne la liste des 'Unites de vente'.
        /// </summary>
        /// <returns>Retourne la liste des 'Unites de vente' en type <see cref="UniteVente"/></returns>
        public IList<UniteVente> GetUniteVenteList()
        {
            // All sales units with a non-empty label, with no extra filter.
            return GetListByCriteria();
        }

        /// <summary>
        /// Retourne une 'Unite de vente'.
        /// </summary>
        /// <param name="id">l'identifiant de l'enregistrement.</param>
        /// <returns>Retourne 'Unite de vente'.</returns>
        public UniteVente GetUniteVenteById(int id)
        {
            // The id is matched against CbIndice; null comes back when no labelled unit has that
            // index.
            return GetFirstByCriteria(new CriteriaComparison("CbIndice", ComparisonOperator.Equals, id));
        }

        /// <summary>
        /// Retourne une 'Unite de vente'.
        /// </summary>
        /// <param name="name">si non vide, cette valeur servira de filtre
        /// sur le champ U_Intitule.</param>
        /// <returns>Retourne 'Unite de vente'.</returns>
        public UniteVente GetUniteVenteByName(string name)
        {
            // Exact equality on U_Intitule; it returns the first match or null.
            return GetFirstByCriteria(new CriteriaComparison("U_Intitule", ComparisonOperator.Equals, name));
        }

        /// <summary>
        /// Takes the first unit of the filtered list, or null when the list is empty.
        /// </summary>
        private UniteVente GetFirstByCriteria(Criteria criteria)
        {
            return GetListByCriteria(criteria)?.FirstOrDefault();
        }

        /// <summary>
        /// Every query excludes units with a null or empty label; the caller's criterion, when
        /// given, is AND-ed on. The result is an empty list, never null, when nothing matches.
        /// </summary>
        private IList<UniteVente> GetListByCriteria(Criteria criteria = null)
        {
            var list = new List<UniteVente>();

            var repository = GetNewP_UNITERepository();
            var articleHelper = GetNewArticleHelper();

            var nullCriteria = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, null);
            var emptyCriteria = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            var where = new List<Criteria>() { nullCriteria, emptyCriteria };
            if (criteria != null)
            {
                where.Add(criteria);
            }

            var realCriteria = new CriteriaLogical(LogicalOperator.And, where);
            var uniteVentes = repository.GetByCriteria(realCriteria);

            if (uniteVentes != null && uniteVentes.Any())
            {
                foreach (var uniteVente in uniteVentes)
                {
                    list.Add(articleHelper.Map(uniteVente));
                }
            }

            return list;
        }

        /// <summary>
        /// Retourne la liste des 'Catalogues.
        /// </summary>
        /// <returns>Retourne la liste des 'Catalogues'</returns>
        public IList<Catalogue> GetCatalogueList()
        {
            // Builds every catalogue in one pass and attaches each child to its parent's
            // SousCatalogues. The attachment only works when the parent came earlier in the GetAll
            // sequence; a child read before its parent is still returned but not nested.
            var repository = GetNewF_CATALOGUERepository();
            var articleHelper = GetNewArticleHelper();

            var dico = new Dictionary<int, Catalogue>();

            var catalogues = repository.GetAll();
            foreach (var fCatalogue in catalogues)
            {
                var catalogue = articleHelper.Map(fCatalogue);

                if (fCatalogue.CL_NoParent != 0)
                {
                    Catalogue cataloguePere;
                    if (dico.TryGetValue(fCatalogue.CL_NoParent.Value, out cataloguePere))
                    {
                        cataloguePere.SousCatalogues.Add(catalogue);
                    }
                }

                // Every catalogue is returned flat, children included, while each child also
                // appears under its parent; Dictionary.Add throws if two rows map to the same Id.
                dico.Add(catalogue.Id, catalogue);
            }

            return dico.Values.ToList();
        }

        /// <summary>
        /// Retourne les 'Catalogues' disponible pour un parentId.
        /// ParentId correspond à l'id de la catégorie père du catalogue demandé.
        /// </summary>
        /// <param name="parentId">L'identifiant de l'enregistrement.</param>
        /// <returns>Retourne la liste des 'Catalogues' en type <see cref="Catalogue"/>correspondant.</returns>
        public IList<Catalogue> GetCataloguesByParent(int parentId)
        {
            // Parent 0 returns the top-level catalogues; any other id returns that catalogue's
            // children, or null when the id is unknown.
            if (parentId == 0)
            {
                //Catalogue CL_No1 si son parent est 0
                return GetCatalogueList().Where(o => o.IdCatalogueParent == 0).ToList();
            }

            return GetCatalogue(parentId)?.SousCatalogues;
        }

        /// <summary>
        /// Retourne un 'Catalogue'.
        /// </summary>
        /// <param name="id">l'identifiant de l'enregistrement.</param>
        /// <returns>Retourne un 'Catalogue'</returns>
        public Catalogue GetCatalogue(int id)
        {
            // The whole catalogue dictionary is rebuilt from the database on each call; an unknown
            // id leaves the out value null.
            Catalogue catalogue;
            GetCatalogueDictionary().TryGetValue(id, out catalogue);
            return catalogue;
        }

        /// <summary>
        /// Retourne une liste des 'Catalogues racines' qui ne sont pas sous 'Catalogue'.
        /// </summary>
        /// <returns>Retourne une List&lt;Catalogue&gt; des 'Catalogues racines'.</returns>
        public List<Catalogue> GetCataloguesRacines()
        {
            // Returns the catalogues with parent 0, or an empty list when there are none.
            var dico = GetCatalogueDictionary();
            var rootList = new List<Catalogue>();

            if (dico != null && dico.Count > 0)
            {
                rootList.AddRange(dico.Values.Where(o => o.IdCatalogueParent == 0).ToList());
            }

            return rootList;
        }

        /// <summary>
        /// Same one-pass build as GetCatalogueList, with the same ordering rule for nesting, but it
        /// returns the dictionary keyed by catalogue id for lookups.
        /// </summary>
        private Dictionary<int, Catalogue> GetCatalogueDictionary()
        {
            var repository = GetNewF_CATALOGUERepository();
            var articleHelper = GetNewArticleHelper();

            var catalogueList = repository.GetAll();

            var dico = new Dictionary<int, Catalogue>();

            foreach (var fCatalogue in catalogueList)
            {
                var catalogue = articleHelper.Map(fCatalogue);

                if (fCatalogue.CL_NoParent != 0)
                {
                    Catalogue cataloguePere;
                    if (dico.TryGetValue(fCatalogue.CL_NoParent.Value, out cataloguePere))
                    {
                        cataloguePere.SousCatalogues.Add(catalogue);
                    }
                }

                dico.Add(catalogue.Id, catalogue);
            }

            return dico;
        }

        /// <summary>
        /// Walks one level down the catalogue chain. An already invalid chain stays invalid and
        /// returns null. A null id or null parent marks it invalid, as does an id not found among
        /// the parent's sub-catalogues; otherwise the matching sub-catalogue is returned for the
        /// next call.
        /// </summary>
        private Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid)
        {
            if (catalogueValid == false)
            {
                return null;
            }

            if (idSousCatalogue == null || catalogue == null)
            {
                catalogueValid = false;
                return null;
            }

            catalogue = catalogue.SousCatalogues.FirstOrDefault(o => o.Id == idSousCatalogue.Value);

            if (catalogue == null)
            {
                catalogueValid = false;
            }

            return catalogue;
        }

        // --------------------------
        // Importation
        // --------------------------

        /// <summary>
        /// Retourne la liste des <see cref="StatistiqueArticle"/>.
        /// </summary>
        /// <returns>Retourne la liste des <see cref="StatistiqueArticle"/>.</returns>
        /// <remarks>
        /// Cette méthode appelle F_ENUMSTATARTRepository uniquement
        /// car elle contient la totalité des informations.
        /// </remarks>
        public IList<StatistiqueArticle> GetStatistiqueList()
        {
            // One entry per statistic level, each with all its values.
            return GetDicoStatistiquesArticle().Values.ToList();
        }

        /// <summary>
        /// Retourne la liste des <see cref="StatistiqueArticle"/>.
        /// </summary>
        /// <returns>Retourne la liste des <see cref="StatistiqueArticle"/>.</returns>
        /// <remarks>
        /// Cette méthode appelle F_ENUMSTATARTRepository uniquement
        /// car elle contient la totalité des informations.
        /// </remarks>
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            // The key is the statistic level; an unknown level gives null.
            var dico = GetDicoStatistiquesArticle();
            dico.TryGetValue(idChamp, out StatistiqueArticle statistiqueArticle);
            return statistiqueArticle;
        }

        private Dictionary<short, StatistiqueArticle> GetDicoStatistiquesArticle()
        {
            // Joins the statistic labels to their enumerated values on CbIndice = SA_Champ and
            // keeps only labels that are not empty; each result row is one value of one statistic.
            string query = @"
                            SELECT
                                ISA.P_IntStatArt AS IntituleStatistique,
                                ESA.SA_Champ AS IndexStatistique,
                                ESA.SA_Enumere AS IntituleValeur
                            FROM
                                " + Context.SchemaPrefix + @"P_INTSTATART ISA
                                INNER JOIN " + Context.SchemaPrefix + @"F_ENUMSTATART ESA ON ISA.CbIndice=ESA.SA_Champ AND ISA.P_IntStatArt !=''";

            var dataTable = GetNewGenericRepository().GetData(query);

            var dico = new Dictionary<short, StatistiqueArticle>();

            var articleHelper = new ArticleHelper(Manager);

            foreach (DataRow row in dataTable.Rows)
            {
                var mappedRow = articleHelper.MapStatistiqueRow(row);

                StatistiqueArticle statistiqueArticleInCache = null;
                // Rows are grouped by level: the first row for a level becomes the entry, and the
                // values of later rows with the same level are appended to it. For example, three
                // rows at level 1 with values A, B and C give one entry holding A, B and C.
                if (!dico.TryGetValue(mappedRow.Niveau, out statistiqueArticleInCache))
                {
                    dico.Add(mappedRow.Niveau, mappedRow);
                }
                else
                {
                    statistiqueArticleInCache.Valeurs.AddRange(mappedRow.Valeurs);
                }
            }

            return dico;
        }

        /// <summary>
        /// Loads the enumerated packaging values for the article's IdConditionnement and lets the
        /// helper insert the article's packaging rows from them; a null article does nothing.
        /// </summary>
        private void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
            {
                return;
            }

            IList<EnumereConditionnement> eCollection = GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            var conditionnementArticleHelper = GetNewConditionnementArticleHelper();
            conditionnementArticleHelper.Insert(eCollection, articleStandard, guidCreateur);
        }

        /// <summary>
        /// Compares the incoming IdConditionnement with the stored one. A changed non-zero old
        /// value has its packaging and packaging-tariff rows deleted, and a changed non-zero new
        /// value gets fresh rows. For example, 3 to 5 deletes then inserts, 3 to 0 only deletes, 0
        /// to 5 only inserts, and 5 to 5 does nothing.
        /// </summary>
        private void ManageUpDateIdCondition(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
            {
                return;
            }

            // The stored article must be read before Update writes F_ARTICLE, otherwise the
            // comparison would see the new value.
            var articleSave = GetArticle(articleStandard.Reference) as ArticleStandard;
            var idConditionnementBegin = articleStandard.IdConditionnement > 0;
            var idConditionnementChanged = articleStandard.IdConditionnement != articleSave.IdConditionnement;

            if (articleSave.IdConditionnement > 0 && idConditionnementChanged)
            {
                // These deletes use their own repository and run while Update's
                // ExecuteInTransaction call is in progress.
                var genericRepository = GetNewGenericRepository();
                DeleteConditionnementArticle(articleStandard.Reference, genericRepository);
                DeleteTarifClientConditionnement(articleStandard.Reference, genericRepository);
            }

            if (idConditionnementBegin && idConditionnementChanged)
            {
                InsertConditionnementArticle(articleStandard, guidCreateur);
            }
        }

        /// <summary>
        /// Compares the incoming range ids with the stored ones and rebuilds only the parts that
        /// changed.
        /// </summary>
        private void ManageUpdateGamme(ArticleGamme articleGamme, Guid? guidCreateur)
        {
            if (articleGamme == null)
            {
                return;
            }

            var articleSave = GetArticle(articleGamme.Reference) as ArticleGamme;
            bool idGamme1Changed = !(articleGamme.IdGamme1 == articleSave.IdGamme1);
            bool idGamme2Changed = !(articleGamme.IdGamme2 == articleSave.IdGamme2);

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            base.ExecuteInTransaction(() =>
            {
                // Any range change invalidates the combinations, so range tariffs and F_ARTENUMREF
                // rows are removed before rebuilding.
                if (idGamme1Changed || idGamme2Changed)
                {
                    //because combinaison of gamme need to be updated
                    DeleteTarifGamme(articleGamme.Reference, genericRepository);

                    //delete 'F_ARTENUMREF'
                    DeleteArtEnumRef(articleGamme.Reference, genericRepository);
                }

                // Collects the indices of the changed ranges, whose F_ARTGAMME rows are deleted
                // and then re-inserted. For example, if only IdGamme2 changed, rows with AG_Type 1
                // are replaced and those with AG_Type 0 are kept.
                var indiceGammeIsChanged = new List<short>();

                if (idGamme1Changed)
                {
                    indiceGammeIsChanged.Add((short)IndiceGamme.Gamme1);
                    DeleteArtGamme(articleGamme.Reference, (short)IndiceGamme.Gamme1, genericRepository);
                }

                if (idGamme2Changed)
                {
                    indiceGammeIsChanged.Add((short)IndiceGamme.Gamme2);
                    DeleteArtGamme(articleGamme.Reference, (short)IndiceGamme.Gamme2, genericRepository);
                }

                if (idGamme1Changed || idGamme2Changed)
                {
                    // Only the changed indices are passed, with no enumerated lists and the
                    // include flags left false. A range changed to 0 ends up with its rows deleted
                    // and none inserted. The combinations are then rebuilt from both ranges as
                    // stored.
                    InsertGammesArticle(articleGamme, guidCreateur,
                        indiceGammeCollection: indiceGammeIsChanged);
                }
            });
        }

        /// <summary>
        /// Deletes the article's F_ARTGAMME rows for one range index (AG_Type 0 or 1), leaving the
        /// other range's rows in place.
        /// </summary>
        private void DeleteArtGamme(string refArticle, short indiceGamme, IGenericRepositoryV1 genericRepository)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }

            string query = $"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @AR_Ref AND AG_TYPE = @AG_Type";

            genericRepository.ExecuteQuery(
                        query,
                        new List<SqlParameter>() { new SqlParameter("@AR_Ref", refArticle), new SqlParameter("@AG_Type", indiceGamme) }
                    );
        }

        /// <summary>
        /// This and the delete helpers below remove all rows of one table for the reference,
        /// creating a repository when none is passed.
        /// </summary>
        private void DeleteConditionnementArticle(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_CONDITION WHERE AR_Ref = @arRef",
                new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
                    );
        }

        private void DeleteTarifClientConditionnement(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                        $"DELETE FROM {Context.SchemaPrefix}F_TARIFCOND WHERE AR_Ref = @arRef",
                        new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
                    );
        }

        private void DeleteArtEnumRef(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                       $"DELETE FROM {Context.SchemaPrefix}F_ARTENUMREF WHERE AR_Ref = @arRef",
                       new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
                   );
        }

        private void DeleteTarifGamme(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                        $"DELETE FROM {Context.SchemaPrefix}F_TARIFGAM WHERE AR_Ref = @arRef",
                        new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
                    );
        }

        /// <summary>
        /// For each non-empty value, finds the F_ENUMSTATART row by SA_Enumere, then the label row
        /// whose cbIndice equals that row's SA_Champ, and maps the pair. An empty list is rejected;
        /// null or empty entries are skipped.
        /// </summary>
        private List<ArticleStatistique> GetStatistiques(List<string> saChamps, ArticleHelper helper)
        {
            if (saChamps != null && !saChamps.Any())
            {
                throw new ArgumentNullException(nameof(saChamps));
            }

            var statistiques = new List<ArticleStatistique>();
            var fEnumStataRepository = GetNewF_ENUMSTATARTRepository();
            var pIntStatArtRepository = GetNewP_INTSTATARTRepository();

            foreach (string saChamp in saChamps)
            {
                if (!string.IsNullOrEmpty(saChamp))
                {
                    var criteria = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, saChamp);
                    var fEnumStatArt = fEnumStataRepository.GetByCriteria(criteria).FirstOrDefault();

                    criteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, fEnumStatArt.SA_Champ);
                    var pIntStatArt = pIntStatArtRepository.GetByCriteria(criteria).FirstOrDefault();

                    statistiques.Add(helper.Map(pIntStatArt, fEnumStatArt));
                }
            }

            return statistiques;
        }

        /// <summary>
        /// Writes the article's statistics into the F_ARTICLE row through the helper; a null
        /// statistics list leaves the row unchanged.
        /// </summary>
        private void InsertStatistiques(F_ARTICLE fArticle, Article article, ArticleHelper helper)
        {
            if (article.StatistiqueArticles == null)
            {
                return;
            }

            //check mandatory values
            if (article.StatistiqueArticles.Any(x =>
                string.IsNullOrWhiteSpace(x.Intitule) || string.IsNullOrWhiteSpace(x.Valeur)))
            {
                throw new ArgumentException($"StatistiqueArticle : les paramètres Intitule et Valeurs sont obligatoires");
            }

            var fEnumStataRepository = GetNewF_ENUMSTATARTRepository();

            // Labels are keyed trimmed and upper-cased, so " couleur " and "COULEUR" match the
            // same label; ToDictionary throws if two labels normalise to the same key.
            var intitulePIntStatArtMap = GetNewP_INTSTATARTRepository().GetAll()
                .ToDictionary(x => x.P_IntStatArt?.Trim()?.ToUpperInvariant(), x => x);

            foreach (var statistiqueArticle in article.StatistiqueArticles)
            {
                // The value is trimmed before lookup, and an unknown value throws with the trimmed
                // text.
                string valeur = statistiqueArticle.Valeur?.Trim();
                var criteria = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, valeur, false);
                var fEnumStatArt = fEnumStataRepository.GetByCriteria(criteria)?.FirstOrDefault();

                if (fEnumStatArt == null)
                {
                    throw new ArgumentException($"La statistique {valeur} n'existe pas.");
                }

                // The label is trimmed and upper-cased, then matched against the dictionary; an
                // unknown label throws with that normalised text.
                string intitule = statistiqueArticle.Intitule?.Trim()?.ToUpperInvariant();
                if (!intitulePIntStatArtMap.TryGetValue(intitule, out P_INTSTATART pIntStatArt))
                {
                    throw new ArgumentException($"L'intitulé de statistique {intitule} n'existe pas.");
                }

                helper.MapStatistiques(fArticle, pIntStatArt, fEnumStatArt);
            }
        }

        /// <summary>
        /// Retourne la liste des <see cref="ArticleFournisseur"/>.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>Retourne la liste des <see cref="ArticleFournisseur"/>.</returns>
        public IList<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            // Supplier links are read in full when no criteria are given, or when the mapping
            // yields null; otherwise they are filtered through the translated criteria.
            IList<ArticleFournisseur> articleFournisseurList = new List<ArticleFournisseur>();
            var fArtFournissRepository = GetNewF_ARTFOURNISSRepository();
            ArticleHelper helper = GetNewArticleHelper();

            List<F_ARTFOURNISS> fArtFournissList = null;
            var realCriteria = Mapper.MapCritereParam(criteria, EntityType.ArticleFournisseur);
            if (realCriteria == null)
            {
                fArtFournissList = fArtFournissRepository.GetAll();
            }
            else
            {
                fArtFournissList = fArtFournissRepository.GetByCriteria(realCriteria);
            }

            fArtFournissList.ForEach(o =>
            {
                articleFournisseurList.Add(helper.Map(o));
            });

            return articleFournisseurList;
        }

        /// <summary>
        /// Retourne le <see cref="ArticleFournisseur"/> correspondant aux informations saisies.
        /// </summary>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <param name="idTiers">La référence du fournisseur.</param>
        /// <returns>Retourne le <see cref="ArticleFournisseur"/> trouvé.</returns>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
        {
            // The criteria use model property names, which GetArticleFournisseurList translates
            // for EntityType.ArticleFournisseur; the first matching link, or null, is returned.
            Criteria criteria1 = new CriteriaComparison("IdArticle", ComparisonOperator.Equals, refArticle);
            Criteria criteria2 = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idTiers);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteria1, criteria2);

            IList<ArticleFournisseur> articleFournisseurList = GetArticleFournisseurList(criteria);

            if (articleFournisseurList == null)
            {
                return null;
            }

            return articleFournisseurList.FirstOrDefault();
        }

        #region Enumerés Conditionnement

        /// <summary>
        /// Retourne la liste des <see cref="EnumereConditionnement"/> correspondant au criteria renseigné.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <param name="orders">The orders.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="rowsPerPage">The rows per page.</param>
        /// <returns>Retourne la liste des <see cref="EnumereConditionnement"/>.</returns>
        public IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Filtering, ordering and paging are delegated to the enumerated-packaging helper.
            return GetNewEnumereConditionnementHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Retourne la liste des <see cref="EnumereConditionnement"/> correspondant au reférence article renseigné.
        /// </summary>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <returns>Retourne la liste des <see cref="EnumereConditionnement"/>.</returns>
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            // An unknown article, or one that is not an ArticleStandard, gives an empty list.
            IList<EnumereConditionnement> eCollection = null;
            var article = GetArticle(refArticle) as ArticleStandard;
            if (article != null)
            {
                eCollection = GetEnumereConditionnementByIdConditionnement(article.IdConditionnement);
            }

            if (eCollection == null)
            {
                eCollection = new List<EnumereConditionnement>();
            }

            return eCollection;
        }

        /// <summary>
        /// Retourne la liste des <see cref="EnumereConditionnement"/> correspondant à l'idConditionnement renseigné.
        /// </summary>
        /// <param name="idConditionnement">L'identifiant du conditionnement.</param>
        /// <returns>Retourne la liste des <see cref="EnumereConditionnement"/>.</returns>
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            IList<EnumereConditionnement> eCollection = null;
            // An id of 0 or less returns an empty list without querying.
            if (idConditionnement > 0)
            {
                eCollection = GetEnumereConditionnementList(new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement));
            }

            if (eCollection == null)
            {
                eCollection = new List<EnumereConditionnement>();
            }

            return eCollection;
        }

        #endregion Enumerés Conditionnement

        #region Conditionnement Article

        /// <summary>
        /// Retourne la liste des <see cref="ConditionnementArticle"/> correspondant au criteria renseigné.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <param name="orders">The orders.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="rowsPerPage">The rows per page.</param>
        /// <returns>Retourne la liste des <see cref="ConditionnementArticle"/>.</returns>
        public IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            // Filtering, ordering and paging are delegated to the article-packaging helper.
            return GetNewConditionnementArticleHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Retourne la liste des <see cref="ConditionnementArticle"/> correspondant au refArticle renseigné.
        /// </summary>
        /// <param name="refArticle">La référence de l'article.</param>
        /// <returns>Retourne la liste des <see cref="ConditionnementArticle"/>.</returns>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            // Filters on the model property ReferenceArticle, which the helper handles.
            return GetConditionnementArticleList(new CriteriaComparison("ReferenceArticle", ComparisonOperator.Equals, refArticle));
        }

        #endregion Conditionnement Article

        #region Conditionnements

        /// <summary>
        /// Retourne la liste des <see cref="Conditionnement"/>.
        /// </summary>
        /// <returns>Retourne la liste des <see cref="Conditionnement"/>.</returns>
        public IList<Conditionnement> GetConditionnementList()
        {
            // Delegates to the packaging helper.
            return GetNewConditionnementHelper().GetList();
        }
        #endregion Conditionnements

        #endregion Méthodes publiques

        #region Méthodes privées
        /// <summary>
        /// Resolves the creator guid through the user checker for the commercial-management
        /// application.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Each factory below builds a new repository over the shared Context, so repositories
        /// carry no state between calls beyond that context.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        private F_ARTICLERepository GetNewF_ARTICLERepository()
        {
            return new F_ARTICLERepository(Context);
        }

        private F_ENUMSTATARTRepository GetNewF_ENUMSTATARTRepository()
        {
            return new F_ENUMSTATARTRepository(Context);
        }

        private P_INTSTATARTRepository GetNewP_INTSTATARTRepository()
        {
            return new P_INTSTATARTRepository(Context);
        }

        private F_CONDITIONRepository GetNewF_CONDITIONRepository()
        {
            return new F_CONDITIONRepository(Context);
        }

        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new F_ARTFOURNISSRepository(Context);
        }

        private F_CATALOGUERepository GetNewF_CATALOGUERepository()
        {
            return new F_CATALOGUERepository(Context);
        }

        private P_UNITERepository GetNewP_UNITERepository()
        {
            return new P_UNITERepository(Context);
        }

        private P_CONDITIONNEMENTRepository GetNewP_CONDITIONNEMENTRepository()
        {
            return new P_CONDITIONNEMENTRepository(Context);
        }

        private F_ARTGAMMERepository GetNewF_ARTGAMMERepository()
        {
            return new F_ARTGAMMERepository(Context);
        }

        private F_ENUMGAMMERepository GetNewF_ENUMGAMMERepository()
        {
            return new F_ENUMGAMMERepository(Context);
        }

        private F_ARTENUMREFRepository GetNewF_ARTENUMREFRepository()
        {
            return new F_ARTENUMREFRepository(Context);
        }

        private F_NOMENCLATRepository GetNewF_NOMENCLATRepository()
        {
            return new F_NOMENCLATRepository(Context);
        }

        /// <summary>
        /// Helpers are built from Manager on each call, in the same way as the repositories.
        /// </summary>
        private ArticleHelper GetNewArticleHelper()
        {
            return new ArticleHelper(Manager);
        }

        private EnumereConditionnementHelper GetNewEnumereConditionnementHelper()
        {
            return new EnumereConditionnementHelper(Manager);
        }

        private ConditionnementArticleHelper GetNewConditionnementArticleHelper()
        {
            return new ConditionnementArticleHelper(Manager);
        }

        private ConditionnementHelper GetNewConditionnementHelper()
        {
            return new ConditionnementHelper(Manager);
        }

        #endregion Méthode privés
    }
}
