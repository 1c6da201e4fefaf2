using Newtonsoft.Json;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using F_ARTENUMREFRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTENUMREFRepository;
using F_ARTFOURNISSRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTFOURNISSRepository;
using F_ARTGAMMERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTGAMMERepository;
using F_ARTICLE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTICLE;
using F_ARTICLERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ARTICLERepository;
using F_CATALOGUERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_CATALOGUERepository;
using F_CONDITIONRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_CONDITIONRepository;
using F_ENUMGAMMERepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ENUMGAMMERepository;
using F_ENUMSTATARTRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_ENUMSTATARTRepository;
using F_NOMENCLATRepository = Veldevo.SageFramework.Dal._100C_V5.Repository.F_NOMENCLATRepository;
using P_CONDITIONNEMENTRepository = Veldevo.SageFramework.Dal._100C.Repository.P_CONDITIONNEMENTRepository;
using P_INTSTATARTRepository = Veldevo.SageFramework.Dal._100C.Repository.P_INTSTATARTRepository;
using P_UNITERepository = Veldevo.SageFramework.Dal._100C.Repository.P_UNITERepository;
using F_ARTENUMREF = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTENUMREF;
using F_ARTFOURNISS = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTFOURNISS;
using F_ARTGAMME = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ARTGAMME;
using F_CATALOGUE = Veldevo.SageFramework.Dal._100C_V5.Dto.F_CATALOGUE;
using F_CONDITION = Veldevo.SageFramework.Dal._100C_V5.Dto.F_CONDITION;
using F_ENUMGAMME = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ENUMGAMME;
using F_ENUMSTATART = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ENUMSTATART;
using F_NOMENCLAT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_NOMENCLAT;
using P_CONDITIONNEMENT = Veldevo.SageFramework.Dal._100C.Dto.P_CONDITIONNEMENT;
using P_INTSTATART = Veldevo.SageFramework.Dal._100C.Dto.P_INTSTATART;
using P_UNITE = Veldevo.SageFramework.Dal._100C.Dto.P_UNITE; using EntityType = Veldevo.SageFramework.Bll.I7_70.Helper.Common.EntityType;

namespace Veldevo.SageFramework.Bll._100C_V5.Manager.Gecomaes
{
    /// <summary>
    /// Gestionnaire d'articles
    /// </summary>
    internal class ArticleManager : AbstractSageManagerable, IArticleManager
    {
        /// <summary>
        /// Référence de l'article dans les tables SQL d'Article.
        /// </summary>
        private const string SqlFieldNameArRef = "AR_Ref";

        /// <summary>
        /// Initialise une nouvelle instance de la classe <see cref="ArticleManager"/>.
        /// </summary>
        /// <param name="manager">The manager.</param>
        public ArticleManager(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Obtient un article d'après sa référence.
        /// </summary>
        /// <param name="reference">Référence de l'article.</param>
        /// <returns>
        /// Article correspondant à la référence, ou null s'il n'existe pas.
        /// </returns>
        public Article GetArticle(string reference)
        {
            // A null or empty reference returns null without a query.
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();
            List<InfoLibre> fNomInfoLibreArticleList = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();
            Criteria searchCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);
            Criteria allowedTypesCriteria = GetAllowedTypeRestrictionCriteria(true);
            Criteria actualCriteria = new CriteriaLogical(LogicalOperator.And, new[] { searchCriteria, allowedTypesCriteria });
            // Only the first match is used, and only types allowed by the type filter are
            // considered.
            F_ARTICLE fArticle = repository.GetByCriteria(actualCriteria, null, 0, 0, fNomInfoLibreArticleList).FirstOrDefault();

            if (fArticle == null)
            {
                return null;
            }

            return helper.Map(fArticle);
        }

        /// <summary>
        /// Obtient une liste d'articles avec un critère de sélection, trié.
        /// </summary>
        /// <param name="criteria">Critère de sélection des articles.</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de la page à partir de laquelle les données sont sélectionnées.</param>
        /// <param name="rowsPerPage">Nombre d'items sur chaque page.</param>
        /// <returns></returns>
        public IList<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Article> result = new List<Article>();
            ArticleHelper articleHelper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();
            Criteria mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.Article);
            List<Order> mappedOrders = Mapper.MapOrderParam(orders, EntityType.Article);

            Criteria allowedTypesCriteria = GetAllowedTypeRestrictionCriteria(true);
            // With no caller criteria, the type filter alone applies. Otherwise it is combined
            // with AND.
            if (mappedCriteria == null)
            {
                mappedCriteria = allowedTypesCriteria;
            }
            else
            {
                mappedCriteria = new CriteriaLogical(LogicalOperator.And, new[] { mappedCriteria, allowedTypesCriteria });
            }

            List<InfoLibre> fNomInfoLibreArticleList = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();
            repository
                .GetByCriteria(mappedCriteria, mappedOrders, pageNumber, rowsPerPage, fNomInfoLibreArticleList)
                .ForEach(o => result.Add(articleHelper.Map(o)));

            return result;
        }

        /// <summary>
        /// Obtient le nombre d'articles.
        /// </summary>
        /// <param name="criteria">Critère de sélection des articles.</param>
        /// <returns>Le nombre d'articles.</returns>
        public int GetCount(Criteria criteria = null)
        {
            ArticleHelper articleHelper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();
            Criteria mappedCriteria = Mapper.MapCritereParam(criteria, EntityType.Article);

            Criteria allowedTypesCriteria = GetAllowedTypeRestrictionCriteria(true);
            if (mappedCriteria == null)
            {
                mappedCriteria = allowedTypesCriteria;
            }
            else
            {
                mappedCriteria = new CriteriaLogical(LogicalOperator.And, new[] { mappedCriteria, allowedTypesCriteria });
            }

            return repository.GetCountByCriteria(mappedCriteria);
        }

        /// <summary>
        /// Renvoi la nomenclature pour le couple Article / Gamme1 / Gamme2 en paramétre
        /// </summary>
        /// <param name="refArticle">référenc de l'article</param>
        /// <param name="idGamme1">gamme 1</param>
        /// <param name="idGamme2">gamme 2</param>
        /// <returns>liste de composants</returns>
        public IList<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            // A null or empty reference returns null, not an empty list.
            if (string.IsNullOrEmpty(refArticle))
            {
                return null;
            }

            F_NOMENCLATRepository repository = GetNewF_NOMENCLATRepository();
            Criteria critere = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle);
            // The gamme ids default to 0, which selects only nomenclature lines stored with 0 for
            // that component gamme.
            Criteria critere1 = new CriteriaComparison("AG_No1Comp", ComparisonOperator.Equals, idGamme1);
            Criteria critere2 = new CriteriaComparison("AG_No2Comp", ComparisonOperator.Equals, idGamme2);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new[] { critere, critere1, critere2 });
            // Lines come back ordered by operation, then by order within each operation.
            List<Order> ordre = new List<Order>()
            {
                new Order("NO_Operation", OrderType.Asc),
                new Order("NO_Ordre", OrderType.Asc)
            };

            List<F_NOMENCLAT> fNomenclatList = repository.GetByCriteria(criteria, ordre, 0, 0, null);
            ArticleHelper helper = GetNewArticleHelper();
            IList<NomenclatureArticle> nomenclatureArticleList = new List<NomenclatureArticle>();
            fNomenclatList.ForEach(o => nomenclatureArticleList.Add(helper.Map(o)));

            return nomenclatureArticleList;
        }

        /// <summary>
        /// Insert un article
        /// </summary>
        /// <param name="article">article</param>
        /// <param name="guidCreateur">
        /// Guid du user qui a effectué l'action sur l'objet. Si non spécifié, le guid du root est utilisé.
        /// </param>
        /// <param name="useSageProcess">
        /// Spécifie s'il faut utiliser la procédure SQL de Sage lors de la création de l'article.
        /// En effet, lors de l'insertion sans la procédure SQL, il ne semble pas y avoir de vérifications qui sont faites au niveau des énumérés gammes s'il y a une référence pour chaque combinaison.
        /// En utilisant cette procédure SQL, chacun des composants est créé individuellement sans spécifier les gammes. Celles-ci doivent être créée après-coup en utilisant la méthode InsertGammesArticle.
        /// Par défaut true.
        /// </param>
        /// <param name="enumeresGamme1">Une collection des énumérés de la première gamme à insérer pour cet article.</param>
        /// <param name="includeEnumeres1">true pour utiliser seulement les énumérés de la première gamme inscrites dans <paramref name="enumeresGamme1"/> ;
        /// false pour les utiliser tous, à l'exception des énumérés inscrites dans <paramref name="enumeresGamme1"/>.</param>
        /// <param name="enumeresGamme2">Une collection des énumérés de la deuxième gamme à insérer pour cet article.</param>
        /// <param name="includeEnumeres2">true pour utiliser seulement les énumérés de la deuxième gamme inscrites dans <paramref name="enumeresGamme2"/> ;
        /// false pour les utiliser tous, à l'exception des énumérés inscrites dans <paramref name="enumeresGamme2"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// Paramètre <paramref name="article"/> non renseigné.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// <paramref name="enumeresGamme1"/>/<paramref name="includeEnumeres1"/> ou <paramref name="enumeresGamme2"/>/<paramref name="includeEnumeres2"/> : Impossible d'inclure une liste d'énumérés vide (non renseignée).
        /// InfoSupp {0} : {1}
        /// InfoLibre {0} : {1}
        /// La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {0}, {1} : {2}, {3} : [{4}]].
        /// </exception>
        /// <exception cref="Exception">
        /// Valeur {0} non reconnue pour le type {1} : {2}
        /// </exception>
        public void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            if (article == null)
            {
                throw new ArgumentNullException();
            }

            // Vérification de l'utilisateur créateur.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // Vérification des arguments de liste d'énumérés gammes.
            CheckArgumentsEnumeres(article, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);

            ArticleHelper helper = GetNewArticleHelper();
            // The article is validated before mapping, so the mapping works on data that has
            // passed the article checks.
            helper.CheckInfosArticle(article, true, useSageProcess);

            F_ARTICLE fArticle = helper.MapInsert(article, useSageProcess, guidCreateur);
            // Normalisation runs outside the transaction but performs reads: packaging,
            // conditions, catalogues, units and the substitute.
            this.CheckMappedValues(fArticle, useSageProcess);

            // Insertion dans les données inscrites dans la base.
            ExecuteInTransaction(() =>
            {
                // F_ARTICLE must be inserted first, because the gamme and packaging rows refer to
                // this reference.
                GetNewF_ARTICLERepository().Insert(fArticle);

                ArticleGamme articleGamme = article as ArticleGamme;
                if (articleGamme != null)
                {
                    // A null include flag is treated as false, that is, exclude mode.
                    InsertGammesArticle(articleGamme, guidCreateur, helper, null, enumeresGamme1, includeEnumeres1 ?? false, enumeresGamme2, includeEnumeres2 ?? false);
                }

                ArticleStandard articleStandard = article as ArticleStandard;
                // Packaging rows are created only for a standard article with an IdConditionnement
                // of 1 or more.
                if (articleStandard != null && articleStandard.IdConditionnement > 0)
                {
                    InsertConditionnementArticle(articleStandard, guidCreateur);
                }

                // The stored row is read back so that values set by the database or by the mapping
                // are copied into the caller's object.
                Article articleFromDB = GetArticle(article.Reference);
                helper.CopyData(articleFromDB, article);

                // The Sage display refresh runs inside the transaction, after every write for this
                // article.
                this.Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.Insertion);
            });
        }

        /// <summary>
        /// Met à jour un article
        /// </summary>
        /// <param name="article">article</param>
        /// <param name="guidUtilisateur">
        /// Guid du user qui a effectué l'action sur l'objet. Si non spécifié, le guid du root est utilisé.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// Paramètre <paramref name="article"/> non renseigné.
        /// </exception>
        /// <exception cref="Exception">
        /// L'article '{0}' n'existe pas !
        /// L'article '{0}' est en cours d'utilisation !
        /// </exception>
        public void Update(Article article, Guid? guidUtilisateur)
        {
            if (article == null)
            {
                throw new ArgumentNullException();
            }

            // Fails if the reference is unknown or the article is in use, before any validation or
            // write.
            F_ARTICLE fArticle = this.GetFArticleThrowExceptionIfNullOrInUse(article.Reference);

            // Vérification des informations d'un article.
            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();
            TrackingHelper trackingHelper = GetNewTrackingHelper();
            helper.CheckInfosArticle(article, false, false);

            ExecuteInTransaction(() =>
            {
                ArticleStandard articleStandard = article as ArticleStandard;
                if (articleStandard != null)
                {
                    // Packaging is reconciled against the stored article before F_ARTICLE itself
                    // is updated.
                    this.ManageUpDateIdCondition(articleStandard, guidUtilisateur);
                }

                ArticleGamme articleGamme = article as ArticleGamme;
                if (articleGamme != null)
                {
                    this.ManageUpdateGamme(articleGamme, guidUtilisateur);
                }

                bool onTracking = trackingHelper.IsTrackingOn();
                F_ARTICLE clone = null;

                if (onTracking)
                {
                    //Vérifier les données avant tracking
                    guidUtilisateur = CheckGuidCreateur(guidUtilisateur);

                    //Effectuer un clonage d'object
                    clone = helper.Clone(fArticle);
                }

                // Mise à jour des données inscrites dans les structures de données ORM (F_ARTICLE, ...).
                fArticle = helper.MapUpDate(article, fArticle);

                TrackingInfo trackingInfo = null;
                if (onTracking)
                {
                    //Lancer le tracking
                    trackingInfo = helper.GetUpdateTrackingInfo(clone, fArticle, guidUtilisateur);
                }

                repository.Update(fArticle);
                // trackingInfo is null when tracking is off.
                trackingHelper.AddTrackingInfo(trackingInfo);

                // Vidage de l'article.
                Article articleFromDB = this.GetArticle(article.Reference);
                helper.CopyData(articleFromDB, article);

                // Rafraîchissement de l'affichage de Sage.
                Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.MiseAJour);
            });
        }

        /// <summary>
        /// Supprime un article
        /// </summary>
        /// <param name="reference">référence de l'article</param>
        /// <exception cref="ArgumentNullException">
        /// Paramètre <paramref name="reference"/> non renseigné.
        /// </exception>
        /// <exception cref="Exception">
        /// L'article '{0}' n'existe pas !
        /// L'article '{0}' est en cours d'utilisation !
        /// </exception>
        /// <exception cref="ArgumentException">
        /// La ligne de nomenclature de l'article {0} associé au composant {1} est associée à la gamme {2} dont l'enuméré {3} doit être supprimé.
        /// La gamme {0} dont l'enuméré {1} doit être supprimé contient encore des articles.
        /// La gamme {0} dont l'enuméré {1} doit être supprimé a des énumérés restants.
        /// </exception>
        public void Delete(string reference)
        {
            // Unlike GetArticle, a blank or whitespace reference throws here instead of returning
            // null.
            if (string.IsNullOrWhiteSpace(reference))
            {
                throw new ArgumentNullException();
            }

            // All checks run before the transaction: article in use, existence, and relations. A
            // failure leaves every table untouched.
            ThrowExceptionIfIsArticleInUse(reference);
            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository articleRepository = GetNewF_ARTICLERepository();
            GetFArticleThrowExceptionIfNull(reference, articleRepository);
            // CheckRelationsArticle can throw for nomenclature lines and gamme values that still
            // depend on this article.
            helper.CheckRelationsArticle(reference);
            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                // F_ARTCLIENT
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTCLIENT WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_ARTCOMPTA
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTCOMPTA WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_CONDITION
                DeleteConditionnementArticle(reference, genericRepository);

                // F_ARTGLOSS
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTGLOSS WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_ARTFOURNISS
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTFOURNISS WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_ARTGAMME
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_ARTICLERESSOURCE
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTICLERESSOURCE WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_TARIFCOND
                DeleteTarifClientConditionnement(reference, genericRepository);

                // F_TARIFGAM
                DeleteTarifGamme(reference, genericRepository);

                // F_TARIFQTE
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_TARIFQTE WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );

                // F_ARTENUMREF
                DeleteArtEnumRef(reference, genericRepository);

                // F_ARTICLE
                genericRepository.ExecuteQuery(
                    $"DELETE FROM {Context.SchemaPrefix}F_ARTICLE WHERE AR_Ref = @arRef",
                    new List<SqlParameter>() { new SqlParameter("@arRef", reference) }
                );
            });
        }

        #region Private methods

        /// <summary>
        /// Insert dans les tables F_ARTGAMME et F_ARTENUMREF les combinaisons de gammes de <paramref name="article"/> en fonction des énumérés des gammes.
        /// </summary>
        /// <param name="article">L'article à utiliser. Sa référence doit avoir été préalablement insérée dans la base de données.</param>
        /// <param name="guidCreateur">Guid du user qui a effectué l'action sur l'objet. Si non spécifié, le guid du root est utilisé.</param>
        /// <param name="helper">L'instance d'<see cref="ArticleHelper"/> à utiliser.</param>
        /// <param name="indiceGammeCollection">La collection des indices des codes gammes à insérer.
        /// En ne le transmettant pas, toutes les gammes existantes sont utilisées.</param>
        /// <param name="enumeresGamme1">Une collection des énumérés de la première gamme à insérer.</param>
        /// <param name="includeEnumeres1">true pour utiliser seulement les énumérés de la première gamme inscrites dans <paramref name="enumeresGamme1"/> ;
        /// false pour les utiliser tous, à l'exception des énumérés inscrites dans <paramref name="enumeresGamme1"/>.</param>
        /// <param name="enumeresGamme2">Une collection des énumérés de la deuxième gamme à insérer.</param>
        /// <param name="includeEnumeres2">true pour utiliser seulement les énumérés de la deuxième gamme inscrites dans <paramref name="enumeresGamme2"/> ;
        /// false pour les utiliser tous, à l'exception des énumérés inscrites dans <paramref name="enumeresGamme2"/>.</param>
        /// <exception cref="ArgumentException">
        /// Les codes gammes ne peuvent avoir que les valeurs 0 ou 1 :
        /// - <paramref name="enumeresGamme1"/>/<paramref name="includeEnumeres1"/> ou <paramref name="enumeresGamme2"/>/<paramref name="includeEnumeres2"/> : Impossible d'inclure une liste d'énumérés vide (non renseignée).
        /// - La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {0}, {1} : {2}, {3} : [{4}]].
        /// </exception>
        private void InsertGammesArticle(
            ArticleGamme article,
            Guid? guidCreateur,
            ArticleHelper helper = null,
            IEnumerable<short> indiceGammeCollection = null,
            IEnumerable<string> enumeresGamme1 = null,
            bool includeEnumeres1 = false,
            IEnumerable<string> enumeresGamme2 = null,
            bool includeEnumeres2 = false)
        {
            if (helper == null)
            {
                helper = GetNewArticleHelper();
            }

            if (indiceGammeCollection == null)
            {
                // A null collection means both gammes are processed: index 0 for the first and
                // index 1 for the second, in that order.
                indiceGammeCollection = new List<short>() { 0, 1 };
            }
            else if (indiceGammeCollection.Any(o => o < 0 || o > 1))
            {
                throw new ArgumentException("Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.");
            }

            F_ARTGAMMERepository fArticleGammeRepo = GetNewF_ARTGAMMERepository();
            F_ENUMGAMMERepository fEnumGammeRepo = GetNewF_ENUMGAMMERepository();
            F_ARTENUMREFRepository fArtEnumRefRepo = GetNewF_ARTENUMREFRepository();

            // Enumerated values that are empty strings are always excluded from the composition.
            CriteriaComparison criteriaForAny = new CriteriaComparison("EG_Enumere", ComparisonOperator.NotEqualTo, string.Empty);

            foreach (short indiceGamme in indiceGammeCollection)
            {
                int idGamme = 0;
                bool inclure = false;
                IEnumerable<string> enumeres = null;

                switch (indiceGamme)
                {
                    case 0:
                        idGamme = article.IdGamme1;
                        inclure = includeEnumeres1;
                        enumeres = enumeresGamme1;
                        break;

                    case 1:
                        idGamme = article.IdGamme2;
                        inclure = includeEnumeres2;
                        enumeres = enumeresGamme2;
                        break;
                }

                // An article whose IdGamme for this index is 0 has no such gamme and gets no
                // F_ARTGAMME rows for it.
                if (idGamme != 0)
                {
                    // With inclure true, only the listed values are kept. With inclure false, the
                    // listed values are left out. An empty exclusion list therefore keeps every
                    // value.
                    Criteria critere2 = new CriteriaIn("EG_Enumere", inclure, enumeres, false);
                    CriteriaComparison critere1 = new CriteriaComparison("EG_Champ", ComparisonOperator.Equals, idGamme);

                    List<Criteria> criteres = new List<Criteria>() { critere1, criteriaForAny };
                    if (critere2 != null)
                    {
                        criteres.Add(critere2);
                    }

                    Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteres);
                    IList<F_ENUMGAMME> listEnumGamme = fEnumGammeRepo.GetByCriteria(criteria, null, 0, 0);

                    // F_ENUMGAMME
                    if (listEnumGamme == null || !listEnumGamme.Any())
                    {
                        string enumeresLine = string.Join(", ", enumeres.Select(o => $"'{o}'"));
                        throw new ArgumentException($"La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {idGamme}, Inclure : {inclure}, Enumeres : [{enumeresLine}]]");
                    }

                    foreach (F_ENUMGAMME fEnumGamme in listEnumGamme)
                    {
                        // F_ARTGAMME
                        F_ARTGAMME fArtGamme = helper.Map(article, fEnumGamme, indiceGamme, guidCreateur);
                        fArticleGammeRepo.Insert(fArtGamme);
                    }
                }
            }

            // F_ARTENUMREF
            IList<GammeArticle> listGammes1 = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(article.Reference);
            IList<GammeArticle> listGammes2 = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(article.Reference);
            // Example: 3 values in gamme 1 and 2 values in gamme 2 give the combinations built by
            // BuildCombinaisonsGammes from those 3 and 2 rows.
            IList<F_ARTENUMREF> listFArtEnumRef = helper.BuildCombinaisonsGammes(
                article.Reference,
                listGammes1,
                listGammes2,
                guidCreateur);

            // An empty combination list is treated as a failure and throws, so a gamme article
            // never ends up without F_ARTENUMREF rows.
            if (listFArtEnumRef == null || !listFArtEnumRef.Any())
            {
                throw new ArgumentException("problème dans la création de combinaison de gammes !");
            }

            foreach (F_ARTENUMREF fArtEnumRef in listFArtEnumRef)
            {
                fArtEnumRefRepo.Insert(fArtEnumRef);
            }
        }

        /// <summary>
        /// Obtient le Critère pour restreindre la recherche d'articles selon leur type.
        /// </summary>
        /// <param name="useSqlName">true si <paramref name="useSqlName"/> doit utiliser le nom du champ SQL pour le critère;
        /// false pour utiliser le nom de l'instance ORM.</param>
        /// <returns>Le <see cref="Criteria"/> pour restreindre la recherche d'articles.</returns>
        private Criteria GetAllowedTypeRestrictionCriteria(bool useSqlName)
        {
            string field = "AR_Type";
            if (!useSqlName)
            {
                field = "TypeArticle";
            }

            // The filter is a strict "less than" on AR_Type, so Prestation and every type ranked
            // above it are left out. GetArticle, GetList and GetCount share this filter, so those
            // types can never be read through this manager.
            return new CriteriaComparison(field, ComparisonOperator.LessThan, (int)ArticleType.Prestation);
        }

        /// <summary>
        /// Fait les vérifications pour assurer leur compatibilité à SAGE. Le cas échéant, les bidouille pour les rendre acceptable.
        /// </summary>
        /// <param name="fArticle">Article à vérifier.</param>
        /// <param name="useSageProcess"></param>
        /// <exception cref="Exception">
        /// Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !
        /// Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !
        /// </exception>
        private void CheckMappedValues(F_ARTICLE fArticle, bool useSageProcess)
        {
            int one = 1;

            if (fArticle.AR_VteDebit == null || fArticle.AR_VteDebit < 0 || fArticle.AR_VteDebit > 1)
            {
                fArticle.AR_VteDebit = 0;
            }

            // AR_SuiviStock is read with .Value before the range check further down. MapInsert
            // must therefore have set it, or this line throws InvalidOperationException. The range
            // fallback to 1 only applies after the two compatibility checks.
            TypeSuiviStock typeSuiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.Value;
            // Sale on debit is checked only after AR_VteDebit has been forced into 0 or 1. Any
            // out-of-range value has already become 0 here and cannot trigger the exception.
            if (fArticle.AR_VteDebit == 1 && (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot))
            {
                throw new Exception(string.Format(
                    "Le type de suivi de stock '{0}' de l'article '{1}' est incompatible avec la vente au débit !",
                    typeSuiviStock.ToString(),
                    fArticle.AR_Ref));
            }

            // AR_Nomencl is also read with .Value and must be non-null on entry. The check throws
            // unless stock tracking is Aucun for both commercial (component and compound) nomenclature types.
            TypeNomenclature typeNomenclature = (TypeNomenclature)fArticle.AR_Nomencl.Value;
            if (typeSuiviStock != TypeSuiviStock.Aucun &&
                (typeNomenclature == TypeNomenclature.CommercialeComposant
                || typeNomenclature == TypeNomenclature.CommercialeCompose))
            {
                throw new Exception(string.Format(
                    "Le type de suivi de stock '{0}' est incompatible avec le type de nomenclature '{1}' !",
                    typeSuiviStock,
                    typeNomenclature));
            }

            // A blank barcode, EDI code or shortcut is stored as null. Missing text fields such as
            // the fiscal code, languages, country, photo and statistics are stored as empty
            // strings instead. Keep each field's convention when adding new ones.
            if (string.IsNullOrWhiteSpace(fArticle.AR_CodeBarre))
            {
                fArticle.AR_CodeBarre = null;
            }

            if (fArticle.AR_CodeFiscal == null)
            {
                fArticle.AR_CodeFiscal = string.Empty;
            }

            if (fArticle.AR_CoefNouv == null || fArticle.AR_CoefNouv < 0)
            {
                fArticle.AR_CoefNouv = 0;
            }

            // AR_Condition must lie in 0–20. An index of 1 or more is kept only if a
            // P_CONDITIONNEMENT row with that CbIndice and a non-empty label exists.
            if (fArticle.AR_Condition == null || fArticle.AR_Condition < 0 || fArticle.AR_Condition > 20)
            {
                fArticle.AR_Condition = 0;
            }
            else if (fArticle.AR_Condition > 0)
            {
                P_CONDITIONNEMENTRepository repository = GetNewP_CONDITIONNEMENTRepository();
                CriteriaComparison c1 = new CriteriaComparison(
                    nameof(P_CONDITIONNEMENT.P_Conditionnement),
                    ComparisonOperator.NotEqualTo,
                    string.Empty);
                CriteriaComparison c2 = new CriteriaComparison("CbIndice", ComparisonOperator.Equals, fArticle.AR_Condition);
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, c1, c2);
                P_CONDITIONNEMENT cmv5P_CONDITIONNEMENT = repository.GetByCriteria(criteria).FirstOrDefault();

                // With no matching packaging row, the packaging index, CO_No and AR_Prevision are
                // all reset together. This keeps the three fields consistent with each other.
                if (cmv5P_CONDITIONNEMENT == null)
                {
                    fArticle.AR_Condition = 0;
                    fArticle.CO_No = 0;
                    fArticle.AR_Prevision = 0;
                }
            }

            if (fArticle.AR_CoutStd == null || fArticle.AR_CoutStd < 0)
            {
                fArticle.AR_CoutStd = 0;
            }

            // A null application date becomes default(DateTime), never null.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();

            if (fArticle.AR_Delai == null || fArticle.AR_Delai < 0 || fArticle.AR_Delai > 999)
            {
                fArticle.AR_Delai = 0;
            }

            if (fArticle.AR_DelaiFabrication == null || fArticle.AR_DelaiFabrication < 0)
            {
                fArticle.AR_DelaiFabrication = 0;
            }

            if (fArticle.AR_DelaiPeremption == null || fArticle.AR_DelaiPeremption < 0)
            {
                fArticle.AR_DelaiPeremption = 0;
            }

            if (fArticle.AR_DelaiSecurite == null || fArticle.AR_DelaiSecurite < 0)
            {
                fArticle.AR_DelaiSecurite = 0;
            }

            if (string.IsNullOrWhiteSpace(fArticle.AR_EdiCode))
            {
                fArticle.AR_EdiCode = null;
            }

            if (fArticle.AR_Fictif == null || fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1)
            {
                fArticle.AR_Fictif = 0;
            }

            if (fArticle.AR_Type != (int)ArticleType.Gamme)
            {
                fArticle.AR_Gamme1 = 0;
                fArticle.AR_Gamme2 = 0;
            }

            if (fArticle.AR_Garantie == null || fArticle.AR_Garantie < 0 || fArticle.AR_Garantie > 9999)
            {
                fArticle.AR_Garantie = 0;
            }

            if (fArticle.AR_HorsStat == null || fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1)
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

            if (fArticle.AR_Nature == null || fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
            {
                fArticle.AR_Nature = 2;
            }

            if (fArticle.AR_NbColis == null || fArticle.AR_NbColis < 0)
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

            if (fArticle.AR_PoidsBrut < 0)
            {
                fArticle.AR_PoidsBrut = 0m;
            }

            if (fArticle.AR_PoidsNet < 0)
            {
                fArticle.AR_PoidsNet = 0m;
            }

            if (fArticle.AR_Prevision == null || fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1)
            {
                fArticle.AR_Prevision = 0;
            }

            if (fArticle.AR_PrixTTC == null || fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1)
            {
                fArticle.AR_PrixTTC = 0;
            }

            if (fArticle.AR_PrixVen == null)
            {
                fArticle.AR_PrixVen = 0m;
            }

            // Quand le prix de vente est renseigné à 0 le coefficient n'est pas pris en compte à la création de l'article. Si le coef est multiplié par le prix d'achat on obtient le prix de vente
            if (fArticle.AR_PrixVen == 0m && !useSageProcess)
            {
                if (fArticle.AR_Coef != 0 && fArticle.AR_PrixAch != 0)
                {
                    fArticle.AR_PrixVen = fArticle.AR_Coef * fArticle.AR_PrixAch;
                }
            }

            if (fArticle.AR_PrixVenNouv == null || fArticle.AR_PrixVenNouv < 0)
            {
                fArticle.AR_PrixVenNouv = 0m;
            }

            if (fArticle.AR_Publie == null || fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1)
            {
                // A missing or out-of-range published flag defaults to 1, unlike the other flags,
                // which default to 0.
                fArticle.AR_Publie = 1; // permet de faire apparaître l'article dans Sage
            }

            if (fArticle.AR_PUNet == null || fArticle.AR_PUNet < 0)
            {
                fArticle.AR_PUNet = 0m;
            }

            // Component and operating quantities default to 1, not 0. Zero is kept, because only
            // null or negative values are replaced.
            if (fArticle.AR_QteComp == null || fArticle.AR_QteComp < 0)
            {
                fArticle.AR_QteComp = one;
            }

            if (fArticle.AR_QteOperatoire == null || fArticle.AR_QteOperatoire < 0)
            {
                fArticle.AR_QteOperatoire = one;
            }

            if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
            {
                fArticle.AR_Raccourci = null;
            }

            if (fArticle.AR_SaisieVar == null || fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1)
            {
                fArticle.AR_SaisieVar = 0;
            }

            if (fArticle.AR_Sommeil == null || fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1)
            {
                fArticle.AR_Sommeil = 0;
            }

            if (fArticle.AR_SousTraitance == null || fArticle.AR_SousTraitance < 0 || fArticle.AR_SousTraitance > 1)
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

            // A substitute reference is dropped when no F_ARTICLE row exists for it. This lookup
            // does not apply the article type filter.
            if (fArticle.AR_Substitut != null && GetF_ARTICLE(fArticle.AR_Substitut) == null)
            {
                fArticle.AR_Substitut = null;
            }

            if (fArticle.AR_SuiviStock == null || fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
            {
                fArticle.AR_SuiviStock = 1;
            }

            if (fArticle.AR_Transfere == null || fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1)
            {
                fArticle.AR_Transfere = 0;
            }

            if (fArticle.AR_Type == null || fArticle.AR_Type < 0 || fArticle.AR_Type > 3)
            {
                // An AR_Type outside 0–3 is rewritten to Prestation. The filter above excludes
                // Prestation, so the later GetArticle lookup in Insert cannot return such a row.
                fArticle.AR_Type = (int)ArticleType.Prestation;
            }

            if (fArticle.AR_TypeLancement == null || fArticle.AR_TypeLancement < 0 || fArticle.AR_TypeLancement > 2)
            {
                fArticle.AR_TypeLancement = 0;
            }

            if (fArticle.AR_UnitePoids == null || fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4)
            {
                fArticle.AR_UnitePoids = 0;
            }

            UniteVente uniteVente = null;
            if (fArticle.AR_UniteVen != null)
            {
                // The sales unit is resolved through the manager's ArticleManager.
                // GetUniteVenteById ignores units whose label is null or empty.
                uniteVente = this.Manager.Gecomaes.ArticleManager.GetUniteVenteById(fArticle.AR_UniteVen.Value);
            }

            // Both a null unit and an unknown unit fall back to unit index 1.
            if (uniteVente == null)
            {
                fArticle.AR_UniteVen = 1;
            }

            Catalogue catalogue = null;

            bool catalogueValid = true;

            // The catalogue levels form a chain. Each level is valid only if the level above it is
            // valid and it is a direct child of that level.
            if (fArticle.CL_No1 != null)
            {
                catalogue = GetCatalogue((int)fArticle.CL_No1);
            }

            if (catalogue == null)
            {
                catalogueValid = false;
            }

            if (!catalogueValid)
            {
                fArticle.CL_No1 = 0;
            }

            // Once one level is invalid, GetSousCatalogue returns null without looking further, so
            // every lower level is zeroed too. Example: CL_No1 3 is found but CL_No2 7 is not a
            // child of 3, so CL_No2, CL_No3 and CL_No4 all become 0.
            catalogue = GetSousCatalogue(catalogue, fArticle.CL_No2, ref catalogueValid);

            if (!catalogueValid)
            {
                fArticle.CL_No2 = 0;
            }

            catalogue = GetSousCatalogue(catalogue, fArticle.CL_No3, ref catalogueValid);

            if (!catalogueValid)
            {
                fArticle.CL_No3 = 0;
            }

            catalogue = GetSousCatalogue(catalogue, fArticle.CL_No4, ref catalogueValid);

            if (!catalogueValid)
            {
                fArticle.CL_No4 = 0;
            }

            F_CONDITION fCondition = null;
            // CO_No is kept only if F_CONDITION already holds a row for this exact AR_Ref and
            // CO_No. Otherwise it becomes 0, including when CO_No was null.
            if (fArticle.CO_No != null)
            {
                F_CONDITIONRepository repository = GetNewF_CONDITIONRepository();
                Criteria critere1 = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, fArticle.AR_Ref);
                Criteria critere2 = new CriteriaComparison("CO_No", ComparisonOperator.Equals, fArticle.CO_No);
                Criteria criteria = new CriteriaLogical(LogicalOperator.And, critere1, critere2);
                fCondition = repository.GetByCriteria(criteria).FirstOrDefault();
            }

            if (fCondition == null)
            {
                fArticle.CO_No = 0;
            }

            // RP_CodeDefaut is always cleared, whatever value the mapping produced.
            fArticle.RP_CodeDefaut = null;
        }

        /// <summary>
        /// Obtient la référence de l'article.
        /// </summary>
        /// <param name="refArticle">Identifant de l'article à rechercher.</param>
        /// <param name="fArticleRepository">Dépôt de données.</param>
        /// <returns>L'article identifié.</returns>
        private F_ARTICLE GetF_ARTICLE(string refArticle, F_ARTICLERepository fArticleRepository = null)
        {
            if (fArticleRepository == null)
            {
                fArticleRepository = GetNewF_ARTICLERepository();
            }

            return fArticleRepository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle)).FirstOrDefault();
        }

        #region Méthodes de vérification de la structure des arguments.

        /// <summary>
        /// Vérifie la structure des arguments pour l'ajout d'enumérés gammes à la création d'un article.
        /// </summary>
        /// <param name="article">L'article.</param>
        /// <param name="enumeresGamme1"></param>
        /// <param name="includeEnumeres1">true ou false.</param>
        /// <param name="enumeresGamme2"></param>
        /// <param name="includeEnumeres2">true ou false.</param>
        /// <exception cref="ArgumentException">
        /// Impossible d'inclure une liste d'énumérés vide (non renseignée).
        /// </exception>
        private static void CheckArgumentsEnumeres(
            Article article,
            IEnumerable<string> enumeresGamme1,
            bool? includeEnumeres1,
            IEnumerable<string> enumeresGamme2,
            bool? includeEnumeres2)
        {
            // These checks apply only to ArticleGamme. For other article types the gamme arguments
            // are ignored.
            if (article is ArticleGamme)
            {
                List<string> exceptionsLines = new List<string>();

                if (IsAttemptInsertEmptyEnumeresList(enumeresGamme1, includeEnumeres1))
                {
                    exceptionsLines.Add($"Gamme {1} : Impossible d'inclure une liste d'énumérés vide.");
                }

                if (IsAttemptInsertEmptyEnumeresList(enumeresGamme2, includeEnumeres2))
                {
                    exceptionsLines.Add($"Gamme {2} : Impossible d'inclure une liste d'énumérés vide.");
                }

                if (exceptionsLines.Any())
                {
                    throw new ArgumentException(string.Join(Environment.NewLine, exceptionsLines));
                }
            }
        }

        /// <summary>
        /// Vérifie s'il faut lever une exception en cas de tentative d'ajout ou de suppression de chaque énuméré de la liste.
        /// </summary>
        /// <param name="enumeres">Liste d'énumérés à vérifier.</param>
        /// <param name="inclure">Le paramètre spécifiant si les énumérés doivent être inclus.</param>
        /// <returns>true ou false.</returns>
        private static bool IsAttemptInsertEmptyEnumeresList(IEnumerable<string> enumeres, bool? inclure)
        {
            // A list that is null or contains only blank entries counts as empty.
            bool exceptionCondition = enumeres == null || enumeres.All(e => string.IsNullOrWhiteSpace(e));
            // An empty list is rejected only in include mode. In exclude mode it means "take every
            // value".
            return exceptionCondition && inclure.GetValueOrDefault();
        }

        #endregion

        /// <summary>
        /// Obtient la liste de toutes les unités de vente
        /// </summary>
        /// <returns>Liste de toutes les unités de vente</returns>
        public IList<UniteVente> GetUniteVenteList()
        {
            return this.GetListByCriteria(null);
        }

        /// <summary>
        /// Obtient une unité de vente par son identifant
        /// </summary>
        /// <param name="id">identifant de l'unité de vente</param>
        /// <returns>unité de vente ou null si non trouvé</returns>
        public UniteVente GetUniteVenteById(int id)
        {
            Criteria critere = new CriteriaComparison("CbIndice", ComparisonOperator.Equals, id);
            return this.GetFirstByCriteria(critere);
        }

        /// <summary>
        /// Obtient une unité de vente par son intitulé
        /// </summary>
        /// <param name="name">Intitulé de l'unité de vente</param>
        /// <returns>unité de vente ou null si non trouvé</returns>
        public UniteVente GetUniteVenteByName(string name)
        {
            Criteria critere = new CriteriaComparison("U_Intitule", ComparisonOperator.Equals, name);
            return this.GetFirstByCriteria(critere);
        }

        /// <summary>
        /// Obtient la première unité de vente trouvé avec un critère de sélection
        /// </summary>
        /// <param name="criteria">Critère</param>
        /// <returns>unité de vente ou null si non trouvé</returns>
        private UniteVente GetFirstByCriteria(Criteria criteria)
        {
            return this.GetListByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Obtient la liste d'unités de vente dont l'intitulé n'est pas vide et sélectionnée par <paramref name="criteria"/>.
        /// </summary>
        /// <param name="criteria">Critère de restriction de la recherche.</param>
        /// <returns>Liste d'unité de vente</returns>
        private IList<UniteVente> GetListByCriteria(Criteria criteria = null)
        {
            List<UniteVente> result = new List<UniteVente>();
            P_UNITERepository repository = GetNewP_UNITERepository();
            ArticleHelper helper = GetNewArticleHelper();

            // Units whose label is null or empty are always excluded, whatever criteria the caller
            // passes.
            Criteria cNotEqualNull = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, null);
            Criteria cNotEqualEmpty = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            var criteres = new List<Criteria>() { cNotEqualNull, cNotEqualEmpty };

            if (criteria != null)
            {
                criteres.Add(criteria);
            }

            Criteria realCriteria = new CriteriaLogical(LogicalOperator.And, criteres);
            IEnumerable<P_UNITE> list = repository.GetByCriteria(realCriteria);
            if (list != null && list.Any())
            {
                foreach (var item in list)
                {
                    result.Add(helper.Map(item));
                }
            }

            return result;
        }

        /// <summary>
        /// Renvoi la liste des catalogues
        /// </summary>
        /// <returns>liste de catalogues (article Gecomaes)</returns>
        public IList<Catalogue> GetCatalogueList()
        {
            F_CATALOGUERepository fCatalogueRepository = GetNewF_CATALOGUERepository();
            ArticleHelper helper = GetNewArticleHelper();

            Dictionary<int, Catalogue> catalogueClassificationsByIds = new Dictionary<int, Catalogue>();
            foreach (F_CATALOGUE fCatalogue in fCatalogueRepository.GetAll())
            {
                Catalogue catalogue = helper.Map(fCatalogue);

                // A child is attached only if its parent was already read earlier in the GetAll
                // order. A child read before its parent stays in the dictionary but is missing
                // from the parent's SousCatalogues.
                if (fCatalogue.CL_NoParent != 0 && catalogueClassificationsByIds.TryGetValue((int)fCatalogue.CL_NoParent, out Catalogue fCatalogueParent))
                {
                    fCatalogueParent.SousCatalogues.Add(catalogue);
                }

                // Dictionary.Add throws ArgumentException if two catalogue rows map to the same
                // Id.
                catalogueClassificationsByIds.Add(catalogue.Id, catalogue);
            }

            return catalogueClassificationsByIds.Values.ToList();
        }

        /// <summary>
        /// Renvoi la liste des sous-catalogues à partir d'un catalogue
        /// </summary>
        /// <param name="parentId">Catalogue Gecomaes (id = 0 => liste des catalogues racines)</param>
        /// <returns>liste des catalogues Gecomaes</returns>
        public IList<Catalogue> GetCataloguesByParent(int parentId)
        {
            if (parentId == 0)
            {
                // GetCatalogueList returns every level flattened, so the roots are picked out by a
                // parent id of 0.
                return this.GetCatalogueList().Where(o => o.IdCatalogueParent == 0).ToList();
            }

            // Returns null, not an empty list, when parentId matches no catalogue.
            return this.GetCatalogue(parentId)?.SousCatalogues;
        }

        /// <summary>
        /// Renvoi le catalogue pour l'id en paramètre
        /// </summary>
        /// <param name="id">numéro du catalogue dans de base de données</param>
        /// <returns>catalogue Gecomaes</returns>
        public Catalogue GetCatalogue(int id)
        {
            // Each call reloads and rebuilds the whole catalogue tree from the table. An unknown
            // id leaves catalogue null.
            this.GetCatalogueDictionary().TryGetValue(id, out Catalogue catalogue);

            return catalogue;
        }

        /// <summary>
        /// Renvoi la liste des catalogues racines
        /// </summary>
        /// <returns>liste de catalogues</returns>
        public List<Catalogue> GetCataloguesRacines()
        {
            Dictionary<int, Catalogue> catalogueDictionary = GetCatalogueDictionary();
            List<Catalogue> catalogues = new List<Catalogue>();
            if (catalogueDictionary != null && catalogueDictionary.Count > 0)
            {
                catalogues.AddRange(catalogueDictionary.Values.Where(o => o.IdCatalogueParent == 0).ToList());
            }

            return catalogues;
        }

        /// <summary>
        /// Obtient les catégories articles sous forme de dictionnaire.
        /// </summary>
        /// <returns>Dictionnaire id catalogue => catégorie.</returns>
        private Dictionary<int, Catalogue> GetCatalogueDictionary()
        {
            F_CATALOGUERepository fCatalogueRepository = GetNewF_CATALOGUERepository();
            ArticleHelper helper = GetNewArticleHelper();

            Dictionary<int, Catalogue> catalogueClassificationsByIds = new Dictionary<int, Catalogue>();
            foreach (F_CATALOGUE fCatalogue in fCatalogueRepository.GetAll())
            {
                Catalogue catalogue = helper.Map(fCatalogue);

                // Same rule as GetCatalogueList: a parent must come before its children in the
                // GetAll result for the tree to link.
                if (fCatalogue.CL_NoParent != 0 && catalogueClassificationsByIds.TryGetValue((int)fCatalogue.CL_NoParent, out Catalogue fCatalogueParent))
                {
                    fCatalogueParent.SousCatalogues.Add(catalogue);
                }

                catalogueClassificationsByIds.Add(catalogue.Id, catalogue);
            }

            return catalogueClassificationsByIds;
        }

        /// <summary>
        /// Extrait un sous-catalogue du catalogue.
        /// </summary>
        /// <param name="catalogue">Catalogue duquel extraire le catalogue parent.</param>
        /// <param name="idSousCatalogue">Id du catalogue responsable du sous-catalogue à extraire.</param>
        /// <param name="catalogueValid">true ou false en entrée lors d'un appel précédent ; true ou false en sortie si le sous-catalogue a pu être extrait, false sinon.</param>
        /// <returns><see cref="Catalogue"/> si concluant, null sinon.</returns>
        private Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid)
        {
            // The invalid state is sticky. A failed parent level short-circuits every later call
            // in the chain.
            if (!catalogueValid)
            {
                return null;
            }

            if (!idSousCatalogue.HasValue || catalogue == null)
            {
                catalogueValid = false;
                return null;
            }

            // Only the direct children of the given catalogue are searched. A deeper descendant
            // with the same id does not match.
            catalogue = catalogue.SousCatalogues.FirstOrDefault(o => o.Id == idSousCatalogue.Value);

            if (catalogue == null)
            {
                catalogueValid = false;
            }

            return catalogue;
        }

        /// <summary>
        /// Renvoi la liste des statistiques
        /// </summary>
        /// <returns>liste de statistiques</returns>
        public IList<StatistiqueArticle> GetStatistiqueList()
        {
            return this.GetDicoStatistiquesArticle().Values.ToList();
        }

        /// <summary>
        /// Renvoi une statistique pour l'id en paramètre
        /// </summary>
        /// <param name="idChamp">clé primaire de la table pour la statistique</param>
        /// <returns>statistique</returns>
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            var dico = this.GetDicoStatistiquesArticle();
            StatistiqueArticle statistiqueArticle = null;
            dico.TryGetValue(idChamp, out statistiqueArticle);
            return statistiqueArticle;
        }

        /// <summary>
        /// Obtient les statistiques des articles sous forme de dictionnaire.
        /// </summary>
        /// <returns>Dictionnaire id statistique => StatistiqueArticle.</returns>
        private Dictionary<short, StatistiqueArticle> GetDicoStatistiquesArticle()
        {
            string sqlcommand = $@"
                            SELECT
                                ISA.P_IntStatArt AS IntituleStatistique,
                                ESA.SA_Champ AS IndexStatistique,
                                ESA.SA_Enumere AS IntituleValeur
                            FROM
                                {Context.SchemaPrefix}P_INTSTATART ISA
                                INNER JOIN {Context.SchemaPrefix}F_ENUMSTATART ESA ON ISA.CbIndice=ESA.SA_Champ AND ISA.P_IntStatArt !=''";

            DataTable rows = GetNewGenericRepository().GetData(sqlcommand);
            Dictionary<short, StatistiqueArticle> result = new Dictionary<short, StatistiqueArticle>();
            // A helper is built directly here, equivalent to GetNewArticleHelper.
            ArticleHelper helper = new ArticleHelper(this.Manager);

            foreach (DataRow row in rows.Rows)
            {
                var value = helper.MapStatistiqueRow(row);
                StatistiqueArticle oldResult = null;
                // Rows from the join come one per enumerated value. They are grouped by Niveau, so
                // the first row creates the entry and later rows with the same level append their
                // values to it.
                if (!result.TryGetValue(value.Niveau, out oldResult))
                    result.Add(value.Niveau, value);
                else
                    oldResult.Valeurs.AddRange(value.Valeurs);
            }

            return result;
        }

        /// <summary>
        /// Insert le conditionnement
        /// </summary>
        /// <param name="articleStandard"></param>
        /// <param name="guidCreateur"></param>
        private void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
            {
                return;
            }

            IList<EnumereConditionnement> conditionnementList = this.GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            ConditionnementArticleHelper conditionnementHelper = GetNewConditionnementArticleHelper();
            conditionnementHelper.Insert(conditionnementList, articleStandard, guidCreateur);
        }

        private void ManageUpDateIdCondition(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
            {
                return;
            }

            // The stored article is read before the update, so IdConditionnement here is the old
            // value.
            ArticleStandard articleFrom = this.GetArticle(articleStandard.Reference) as ArticleStandard;
            bool resultInsert = articleStandard.IdConditionnement > 0;
            bool articleDifferent = articleStandard.IdConditionnement != articleFrom.IdConditionnement;

            // Old packaging rows and customer packaging prices are removed only when the article
            // had packaging and the id changes.
            if ((articleFrom.IdConditionnement > 0) & articleDifferent)
            {
                // Suppression conditionnement
                IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
                DeleteConditionnementArticle(articleStandard.Reference, genericRepository);
                DeleteTarifClientConditionnement(articleStandard.Reference, genericRepository);
            }

            // Insertion conditionnement
            if (resultInsert & articleDifferent)
            {
                this.InsertConditionnementArticle(articleStandard, guidCreateur);
            }
        }

        /// <summary>
        /// Mets à jour les gammes pour l'article
        /// </summary>
        /// <param name="articleGamme"></param>
        /// <param name="guidCreateur"></param>
        private void ManageUpdateGamme(ArticleGamme articleGamme, Guid? guidCreateur)
        {
            if (articleGamme == null)
            {
                return;
            }

            // Compares the requested gamme ids with those currently stored for the reference.
            ArticleGamme articleFrom = this.GetArticle(articleGamme.Reference) as ArticleGamme;
            bool idGamme1Changed = articleGamme.IdGamme1 != articleFrom.IdGamme1;
            bool idGamme2Changed = articleGamme.IdGamme2 != articleFrom.IdGamme2;

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                // Any gamme change removes all gamme prices and all combinations. Combinations
                // span both gammes, so none can be kept.
                if (idGamme1Changed || idGamme2Changed)
                {
                    // F_TARIFGAM + F_ARTENUMREF.
                    DeleteTarifGamme(articleGamme.Reference, genericRepository);
                    DeleteArtEnumRef(articleGamme.Reference, genericRepository);
                }

                // Only the changed gamme indices are deleted and reinserted. An unchanged gamme
                // keeps its F_ARTGAMME rows, and the combinations are rebuilt from them.
                var indiceGammeCollection = new List<short>();

                // En cas d'idGamme1 différent, il faut en recréer les lignes en premier lieu.
                if (idGamme1Changed)
                {
                    indiceGammeCollection.Add(0);

                    // F_ARTGAMME
                    DeleteArtGamme(articleGamme.Reference, 0, genericRepository);
                }

                // En cas d'idGamme2 différent, il faut en recréer les lignes en second lieu.
                if (idGamme2Changed)
                {
                    indiceGammeCollection.Add(1);

                    // F_ARTGAMME
                    DeleteArtGamme(articleGamme.Reference, 1, genericRepository);
                }

                // F_ARTGAMME + F_ARTENUMREF.
                if (idGamme1Changed || idGamme2Changed)
                {
                    InsertGammesArticle(articleGamme, guidCreateur, null, indiceGammeCollection);
                }
            });
        }

        /// <summary>
        /// Destructeur des lignes de gammes d'un article dans F_ARTGAMME.
        /// </summary>
        /// <param name="refArticle">Article duquel supprimer des gammes.</param>
        /// <param name="indiceGamme">Indice de la gamme à supprimer.
        /// 0 : Gamme 1 ; 1 : Gamme 2.</param>
        /// <param name="genericRepository"></param>
        private void DeleteArtGamme(string refArticle, short indiceGamme, IGenericRepositoryV1 genericRepository)
        {
            if (genericRepository == null)
            {
                genericRepository = this.GetNewGenericRepository();
            }

            // AG_TYPE holds the gamme index, 0 for the first gamme and 1 for the second.
            genericRepository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @AR_Ref AND AG_TYPE = @AG_Type",
                new List<SqlParameter>() { new SqlParameter("@AR_Ref", refArticle), new SqlParameter("@AG_Type", indiceGamme) }
            );
        }

        /// <summary>
        /// Delete conditionnement article dans bdd.
        /// </summary>
        /// <param name="refArticle">ref article</param>
        /// <param name="genericRepository">default = null </param>
        private void DeleteConditionnementArticle(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = this.GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_CONDITION WHERE AR_Ref = @arRef",
                new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
            );
        }

        /// <summary>
        /// Delete conditionnement dans la table F_TARIFCOND
        /// </summary>
        /// <param name="refArticle">ref article</param>
        /// <param name="genericRepository">default = null</param>
        private void DeleteTarifClientConditionnement(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = this.GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_TARIFCOND WHERE AR_Ref = @arRef",
                new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
            );
        }

        /// <summary>
        /// Delete dans F_ARTENUMREF.
        /// </summary>
        /// <param name="refArticle">The ref article.</param>
        private void DeleteArtEnumRef(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = this.GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_ARTENUMREF WHERE AR_Ref = @arRef",
                new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
            );
        }

        /// <summary>
        /// Supprime les lignes dans F_TARIFGAM d'un article.
        /// </summary>
        /// <param name="refArticle">Article duquel supprimer des tarifs gammes.</param>
        /// <param name="genericRepository">The generic repository.</param>
        private void DeleteTarifGamme(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = this.GetNewGenericRepository();
            }

            genericRepository.ExecuteQuery(
                $"DELETE FROM {Context.SchemaPrefix}F_TARIFGAM WHERE AR_Ref = @arRef",
                new List<SqlParameter>() { new SqlParameter("@arRef", refArticle) }
            );
        }

        /// <summary>
        /// Récupère la liste des statistiques d'un article.
        /// </summary>
        /// <param name="saChamps"></param>
        /// <param name="helper"></param>
        /// <returns></returns>
        private List<ArticleStatistique> GetStatistiques(List<string> saChamps, ArticleHelper helper)
        {
            if (saChamps != null && !saChamps.Any())
            {
                throw new ArgumentNullException(nameof(saChamps));
            }

            var statistiques = new List<ArticleStatistique>();
            F_ENUMSTATARTRepository fEnumstatartRepository = this.GetNewF_ENUMSTATARTRepository();
            P_INTSTATARTRepository pIntstatartRepository = this.GetNewP_INTSTATARTRepository();

            foreach (string sa in saChamps)
            {
                // Empty entries in the list are skipped.
                if (string.IsNullOrEmpty(sa))
                {
                    continue;
                }

                Criteria criteriaSa = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, sa);
                F_ENUMSTATART fEnumstatart = fEnumstatartRepository.GetByCriteria(criteriaSa).FirstOrDefault();

                criteriaSa = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, fEnumstatart.SA_Champ);
                P_INTSTATART pIntstatart = pIntstatartRepository.GetByCriteria(criteriaSa).FirstOrDefault();

                statistiques.Add(helper.Map(pIntstatart, fEnumstatart));
            }

            return statistiques;
        }

        /// <summary>
        /// Insert les statistiques de l'article
        /// </summary>
        /// <param name="fArticle"></param>
        /// <param name="article"></param>
        /// <param name="helper"></param>
        private void InsertStatistiques(F_ARTICLE fArticle, Article article, ArticleHelper helper)
        {
            // A null list is skipped without error.
            if (article.StatistiqueArticles == null)
            {
                return; // Pas de statistique à insérer.
            }

            // Every statistic needs both a heading and a value. One blank entry rejects the whole
            // list.
            if (article.StatistiqueArticles.Any(x => string.IsNullOrWhiteSpace(x.Intitule) || string.IsNullOrWhiteSpace(x.Valeur)))
            {
                throw new ArgumentException("StatistiqueArticle : les paramètres Intitule et Valeurs sont obligatoires");
            }

            F_ENUMSTATARTRepository fEnumstatartRepository = this.GetNewF_ENUMSTATARTRepository();

            // Headings are keyed by trimmed, upper-cased label. Two headings that normalise to the
            // same text make ToDictionary throw, and so does a heading with a null label.
            var intitulesP_INTSTATART = this.GetNewP_INTSTATARTRepository()
                .GetAll()
                .ToDictionary(x => x.P_IntStatArt?.Trim()?.ToUpperInvariant());

            foreach (var stat in article.StatistiqueArticles)
            {
                string valeurStatNormalisee = stat.Valeur?.Trim();

                Criteria criteriaSa = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, valeurStatNormalisee, false);
                F_ENUMSTATART fEnumstatart = fEnumstatartRepository.GetByCriteria(criteriaSa).FirstOrDefault();

                // An unknown statistic value throws before anything is mapped onto the article.
                if (fEnumstatart == null)
                {
                    throw new ArgumentException("La statistique " + valeurStatNormalisee + " n'existe pas.");
                }

                // The statistic heading must match one of those normalised labels, or the method
                // throws.
                string intituleStatNormalise = stat.Intitule?.Trim()?.ToUpperInvariant();
                P_INTSTATART pIntstatart;

                if (!intitulesP_INTSTATART.TryGetValue(intituleStatNormalise, out pIntstatart))
                {
                    throw new ArgumentException("L'intitulé de statistique " + intituleStatNormalise + " n'existe pas.");
                }

                helper.MapStatistiques(fArticle, pIntstatart, fEnumstatart);
            }
        }

        /// <summary>
        /// Renvoi la liste des articles fournisseurs selon un critère
        /// </summary>
        /// <param name="criteria">critère</param>
        /// <returns>liste d'articles fournisseurs</returns>
        public IList<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            IList<ArticleFournisseur> articleFournisseurList = new List<ArticleFournisseur>();
            F_ARTFOURNISSRepository repository = GetNewF_ARTFOURNISSRepository();
            ArticleHelper helper = GetNewArticleHelper();
            List<F_ARTFOURNISS> fArtFournissList = null;

            // Null mapped criteria mean every supplier article is returned.
            Criteria criteriaInt = Mapper.MapCritereParam(criteria, EntityType.ArticleFournisseur);
            if (criteriaInt == null)
            {
                fArtFournissList = repository.GetAll();
            }
            else
            {
                fArtFournissList = repository.GetByCriteria(criteriaInt);
            }

            fArtFournissList.ForEach(o => articleFournisseurList.Add(helper.Map(o)));
            return articleFournisseurList;
        }

        /// <summary>
        /// Renvoi un article fournisseur
        /// </summary>
        /// <param name="refArticle">ref article</param>
        /// <param name="idTiers">ref du fournisseur</param>
        /// <returns>article fournisseur</returns>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
        {
            Criteria critere1 = new CriteriaComparison("IdArticle", ComparisonOperator.Equals, refArticle);
            Criteria critere2 = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idTiers);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, critere1, critere2);

            IList<ArticleFournisseur> listArtFournisseur = GetArticleFournisseurList(criteria);
            if (listArtFournisseur == null)
            {
                return null;
            }

            return listArtFournisseur.FirstOrDefault();
        }

        /// <summary>
        /// Renvoi un article
        /// </summary>
        /// <param name="refArticle">référence de l'article</param>
        /// <returns>F_ARTICLE</returns>
        private F_ARTICLE GetFArticleThrowExceptionIfNullOrInUse(string refArticle)
        {
            F_ARTICLE fArticle = this.GetFArticleThrowExceptionIfNull(refArticle);
            this.ThrowExceptionIfIsArticleInUse(refArticle);

            return fArticle;
        }

        /// <summary>
        /// Vérifie l'utilisation de l'article.
        /// </summary>
        /// <param name="refArticle">Référence de l'article à vérifier.</param>
        private void ThrowExceptionIfIsArticleInUse(string refArticle)
        {
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(refArticle))
            {
                throw new Exception($"L'article '{refArticle}' est en cours d'utilisation !");
            }
        }

        /// <summary>
        /// Vérification de la non nullité de l'article.
        /// </summary>
        /// <param name="refArticle">Référence de l'article à récupérer.</param>
        /// <param name="repository"></param>
        /// <returns>F_ARTICLE.</returns>
        private F_ARTICLE GetFArticleThrowExceptionIfNull(string refArticle, F_ARTICLERepository repository = null)
        {
            if (repository == null)
            {
                repository = GetNewF_ARTICLERepository();
            }

            F_ARTICLE fArticle = repository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle)).FirstOrDefault();
            if (fArticle == null)
            {
                throw new Exception(string.Format("L'article '{0}' n'existe pas !", refArticle));
            }

            return fArticle;
        }

        /// <summary>
        /// Vérification du tuple (Guid, ID Application).
        /// </summary>
        /// <param name="guidCreateur">The guid createur.</param>
        /// <returns>Guid?.</returns>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            // The user is checked against the Sage 100c Production application type.
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }

        /// <summary>
        /// Obtient la liste des énumérés conditionnements.
        /// </summary>
        /// <param name="criteria">Les critères pour restreindre la recherche.</param>
        /// <param name="orders">Les ordres de tri pour la liste.</param>
        /// <param name="pageNumber">Le numéro de page à afficher.</param>
        /// <param name="rowsPerPage">Le nombre de lignes par page.</param>
        /// <returns>Une liste d'<see cref="EnumereConditionnement"/>.</returns>
        public IList<EnumereConditionnement> GetEnumereConditionnementList(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0)
        {
            EnumereConditionnementHelper helper = this.GetNewEnumereConditionnementHelper();
            return helper.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Obtient une liste d'énumérés conditionnements pour l'article spécifié.
        /// </summary>
        /// <param name="refArticle">La référence article.</param>
        /// <returns>Une liste d'<see cref="EnumereConditionnement"/>.</returns>
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            IList<EnumereConditionnement> enumereConditionnementList = null;

            // Récupération de l'article.
            ArticleStandard article = this.GetArticle(refArticle) as ArticleStandard;
            // A missing article or a non-standard article yields an empty list.
            if (article != null)
            {
                enumereConditionnementList = this.GetEnumereConditionnementByIdConditionnement(article.IdConditionnement);
            }

            if (enumereConditionnementList == null)
            {
                enumereConditionnementList = new List<EnumereConditionnement>();
            }

            return enumereConditionnementList;
        }

        /// <summary>
        /// Obtient une liste d'énumérés conditionnements pour le conditionnement spécifié.
        /// </summary>
        /// <param name="idConditionnement">Le numéro du conditionnement.</param>
        /// <returns>Une liste d'<see cref="EnumereConditionnement"/>.</returns>
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            IList<EnumereConditionnement> enumereConditionnementList = null;

            // Récupération des enuméreConditionnements.
            if (idConditionnement > 0)
            {
                enumereConditionnementList = this.GetEnumereConditionnementList(new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement));
            }

            if (enumereConditionnementList == null)
            {
                enumereConditionnementList = new List<EnumereConditionnement>();
            }

            return enumereConditionnementList;
        }

        /// <summary>
        /// Obtient la liste des conditionnements-articles gérés par GECOMAESINI.
        /// </summary>
        /// <param name="criteria">Les critères de sélection.
        /// ATTENTION : Les critères portants sur la propriété ReferenceArticle doivent forcément faire mention du nom
        /// <see cref="Helper.Mapper.AR_REFConditionnementArticle"/>.</param>
        /// <param name="orders">Les ordres de tri.</param>
        /// <param name="pageNumber">Le numéro de page à afficher.</param>
        /// <param name="rowsPerPage">Le nombre de lignes par page.</param>
        /// <returns>Une liste de <see cref="ConditionnementArticle"/>.</returns>
        public IList<ConditionnementArticle> GetConditionnementArticleList(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0)
        {
            ConditionnementArticleHelper helper = this.GetNewConditionnementArticleHelper();
            return helper.GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Obtient la liste des conditionnements utilisés par l'article indiqué.
        /// </summary>
        /// <param name="refArticle">La référence de l'article servant à faire la sélection.</param>
        /// <returns>Une liste de <see cref="ConditionnementArticle"/>.</returns>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return this.GetConditionnementArticleList(new CriteriaComparison("ReferenceArticle", ComparisonOperator.Equals, refArticle));
        }

        /// <summary>
        /// Obtient la liste de tous les conditionnements.
        /// </summary>
        /// <returns>Une liste d'<see cref="Conditionnement"/>.</returns>
        public IList<Conditionnement> GetConditionnementList()
        {
            I7_70.Helper.Gecomaes.ConditionnementHelper helper = this.GetNewConditionnementHelper();
            return helper.GetList();
        }

        #region Méthodes instantiatrices de classes New.

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="GenericRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="GenericRepository"/>.</returns>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            return new GenericRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_ARTICLERepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_ARTICLERepository"/>.</returns>
        private F_ARTICLERepository GetNewF_ARTICLERepository()
        {
            return new F_ARTICLERepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_ENUMSTATARTRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_ENUMSTATARTRepository"/>.</returns>
        private F_ENUMSTATARTRepository GetNewF_ENUMSTATARTRepository()
        {
            return new F_ENUMSTATARTRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="P_INTSTATARTRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="P_INTSTATARTRepository"/>.</returns>
        private P_INTSTATARTRepository GetNewP_INTSTATARTRepository()
        {
            return new P_INTSTATARTRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_CONDITIONRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_CONDITIONRepository"/>.</returns>
        private F_CONDITIONRepository GetNewF_CONDITIONRepository()
        {
            return new F_CONDITIONRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_ARTFOURNISSRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_ARTFOURNISSRepository"/>.</returns>
        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository()
        {
            return new F_ARTFOURNISSRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_CATALOGUERepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_CATALOGUERepository"/>.</returns>
        private F_CATALOGUERepository GetNewF_CATALOGUERepository()
        {
            return new F_CATALOGUERepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="P_UNITERepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="P_UNITERepository"/>.</returns>
        private P_UNITERepository GetNewP_UNITERepository()
        {
            return new P_UNITERepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="P_CONDITIONNEMENTRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="P_CONDITIONNEMENTRepository"/>.</returns>
        private P_CONDITIONNEMENTRepository GetNewP_CONDITIONNEMENTRepository()
        {
            return new P_CONDITIONNEMENTRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_ARTGAMMERepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_ARTGAMMERepository"/>.</returns>
        private F_ARTGAMMERepository GetNewF_ARTGAMMERepository()
        {
            return new F_ARTGAMMERepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_ENUMGAMMERepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_ENUMGAMMERepository"/>.</returns>
        private F_ENUMGAMMERepository GetNewF_ENUMGAMMERepository()
        {
            return new F_ENUMGAMMERepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_ARTENUMREFRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_ARTENUMREFRepository"/>.</returns>
        private F_ARTENUMREFRepository GetNewF_ARTENUMREFRepository()
        {
            return new F_ARTENUMREFRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="F_NOMENCLATRepository"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="F_NOMENCLATRepository"/>.</returns>
        private F_NOMENCLATRepository GetNewF_NOMENCLATRepository()
        {
            return new F_NOMENCLATRepository(Context);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="ArticleHelper"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="ArticleHelper"/>.</returns>
        private ArticleHelper GetNewArticleHelper()
        {
            return new ArticleHelper(Manager);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="EnumereConditionnementHelper"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="EnumereConditionnementHelper"/>.</returns>
        private EnumereConditionnementHelper GetNewEnumereConditionnementHelper()
        {
            return new EnumereConditionnementHelper(Manager);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="ConditionnementArticleHelper"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="ConditionnementArticleHelper"/>.</returns>
        private ConditionnementArticleHelper GetNewConditionnementArticleHelper()
        {
            return new ConditionnementArticleHelper(Manager);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="I7_70.Helper.Gecomaes.ConditionnementHelper"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="I7_70.Helper.Gecomaes.ConditionnementHelper"/>.</returns>
        private I7_70.Helper.Gecomaes.ConditionnementHelper GetNewConditionnementHelper()
        {
            return new I7_70.Helper.Gecomaes.ConditionnementHelper(Manager);
        }

        /// <summary>
        /// Obtient une nouvelle instance de la classe <see cref="TrackingHelper"/>.
        /// </summary>
        /// <returns>Un nouvel objet <see cref="TrackingHelper"/>.</returns>
        private TrackingHelper GetNewTrackingHelper()
        {
            return new TrackingHelper(Manager);
        }

        #endregion Méthodes instantiatrices de classes New.

        #endregion
    }
}
