/*
 * Reads and writes articles and their dependent rows through repositories that are created on
 * demand over the shared Context. Every article read goes through
 * GetAllowedTypeRestrictionCriteria, so only rows with AR_Type below 2 come back, and any caller
 * criteria are first adapted by Mapper and then ANDed with that restriction. Insert validates the
 * article, maps it, and normalises the mapped row in CheckMappedValues. It then writes the row,
 * its gamme values and combinations, and its conditionnement inside one ExecuteInTransaction call,
 * and finally re-reads the stored article. Update and Delete refuse articles reported as in use,
 * and Delete clears every child table before F_ARTICLE itself. The other regions load units of
 * sale, the catalogue tree, statistic labels, supplier links and conditionnement lists.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I8_01.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.I8_01.Dto;
using Veldevo.SageFramework.Dal.I8_01.Repository;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I8_01.Manager.Gecomaes
{
    /// <summary>
    /// Implements IArticleManager on top of the base manager, which supplies Manager, Context,
    /// Mapper and ExecuteInTransaction. It holds no state of its own beyond one column-name
    /// constant, and each method builds fresh repositories and helpers for its call.
    /// </summary>
    internal class ArticleManager : AbstractSageManagerable, IArticleManager
    {
        #region Properties and constructors

        /// <summary>
        /// Column name used in every criteria and SQL filter on the article reference, so lookups
        /// by reference all compare the same column.
        /// </summary>
        const string SqlFieldNameArRef = "AR_Ref";

        /// <summary>
        /// The ISageManager passed in is handed to the base class and exposed as Manager, which
        /// gives access to the sibling managers (InfoLibre, Common, Gecomaes) used below.
        /// </summary>
        public ArticleManager(ISageManager manager) : base(manager) { }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the single article whose AR_Ref equals the reference and whose AR_Type is below
        /// 2. The result is null for a null or empty reference, or when no such row exists. Insert,
        /// Update, ManageUpDateIdCondition, ManageUpdateGamme and the conditionnement lookups all
        /// use this method to read the stored version of an article.
        /// </summary>
        public Article GetArticle(string reference)
        {
            if (string.IsNullOrEmpty(reference))
                return null;

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository fArticleRepository = GetNewF_ARTICLERepository();

            // The article free-information definitions are loaded first and passed to the
            // repository, so that the fetched row carries those extra columns for helper.Map.
            List<InfoLibre> infoLibres = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();

            Criteria refArtCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);
            Criteria allowedType = GetAllowedTypeRestrictionCriteria(true);
            Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, new[] { refArtCriteria, allowedType });
            // Page number and rows per page of 0 are used throughout this class when the whole
            // matching set is wanted. Only the first match is kept.
            F_ARTICLE fArt = fArticleRepository.GetByCriteria(searchCriteria, null, 0, 0, infoLibres).FirstOrDefault();
            if (fArt == null)
                return null;

            // Collects the five AR_Stat columns of the row that was read.
            List<string> statFields = new List<string>
            {
                fArt.AR_Stat01,
                fArt.AR_Stat02,
                fArt.AR_Stat03,
                fArt.AR_Stat04,
                fArt.AR_Stat05
            };

            Article article = helper.Map(fArt);
            return article;
        }

        /// <summary>
        /// Returns a list of mapped articles, never null. The caller's criteria and orders are
        /// adapted for EntityType.Article, and paging values are passed to the repository
        /// unchanged.
        /// </summary>
        public IList<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Article> data = new List<Article>();

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository fArticleRepository = GetNewF_ARTICLERepository();

            Criteria adaptedCriteria = Mapper.MapCritereParam(criteria, EntityType.Article);
            List<Order> adaptedOrders = Mapper.MapOrderParam(orders, EntityType.Article);
            Criteria allowedType = GetAllowedTypeRestrictionCriteria(true);

            // With no caller filter, the type restriction becomes the whole WHERE clause;
            // otherwise both are combined with AND. This ensures a caller can never widen the
            // result past AR_Type below 2.
            if (adaptedCriteria == null)
                adaptedCriteria = allowedType;
            else
                adaptedCriteria = new CriteriaLogical(LogicalOperator.And, new[] { adaptedCriteria, allowedType });

            List<InfoLibre> infoLibres = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();

            fArticleRepository.GetByCriteria(adaptedCriteria, adaptedOrders, pageNumber, rowsPerPage, infoLibres)
                .ForEach(o => data.Add(helper.Map(o)));

            return data;
        }

        /// <summary>
        /// Counts rows under the same combined filter as GetList, so a count and a listing built
        /// from the same criteria stay consistent.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository fArticleRepository = GetNewF_ARTICLERepository();

            Criteria adaptedCriteria = Mapper.MapCritereParam(criteria, EntityType.Article);
            Criteria allowedType = GetAllowedTypeRestrictionCriteria(true);

            if (adaptedCriteria == null)
                adaptedCriteria = allowedType;
            else
                adaptedCriteria = new CriteriaLogical(LogicalOperator.And, new[] { adaptedCriteria, allowedType });

            return fArticleRepository.GetCountByCriteria(adaptedCriteria);
        }

        /// <summary>
        /// Returns the bill-of-materials lines for a reference and a gamme pair, ordered by
        /// NO_Operation and then NO_Ordre. The defaults of 0 select lines stored with AG_No1Comp
        /// and AG_No2Comp equal to 0. The result is null for an empty reference, and an empty list
        /// when nothing matches.
        /// </summary>
        public IList<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (string.IsNullOrEmpty(refArticle))
                return null;

            F_NOMENCLATRepository fNomenclatRepository = GetNewF_NOMENCLATRepository();

            Criteria refArtCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle);
            Criteria igam1Criteria = new CriteriaComparison("AG_No1Comp", ComparisonOperator.Equals, idGamme1);
            Criteria igam2Criteria = new CriteriaComparison("AG_No2Comp", ComparisonOperator.Equals, idGamme2);
            Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, new[] { refArtCriteria, igam1Criteria, igam2Criteria });

            List<Order> orders = new List<Order>()
            {
                new Order("NO_Operation", OrderType.Asc),
                new Order("NO_Ordre", OrderType.Asc)
            };

            List<F_NOMENCLAT> fNomenclatArticleList = fNomenclatRepository.GetByCriteria(searchCriteria, orders, 0, 0, null);
            ArticleHelper helper = GetNewArticleHelper();

            IList<NomenclatureArticle> nomenclatureArticleList = new List<NomenclatureArticle>();

            fNomenclatArticleList.ForEach(o => nomenclatureArticleList.Add(helper.Map(o)));

            return nomenclatureArticleList;
        }

        /// <summary>
        /// Creates an article and its dependent rows. All checks and the mapping run before the
        /// transaction, so invalid input throws before anything is written. A null include flag
        /// counts as false. Enumerated-value filters only matter for ArticleGamme.
        /// </summary>
        public void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            if (article == null)
                throw new ArgumentNullException();

            // The checked GUID replaces the caller's value and is the one stamped on every row
            // inserted below.
            guidCreateur = CheckGuidCreateur(guidCreateur);
            CheckArgumentsEnumeres(article, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);

            ArticleHelper articleHelper = GetNewArticleHelper();
            articleHelper.CheckInfosArticle(article, true, useSageProcess);
            F_ARTICLE fArticle = articleHelper.MapInsert(article, useSageProcess, guidCreateur);
            // Normalises the mapped row in place (ranges, nulls, foreign references) before it is
            // written, so the values inserted are the corrected ones rather than the raw mapping.
            CheckMappedValues(fArticle, useSageProcess);

            // The article row is written first because the gamme, combination and conditionnement
            // rows all reference its AR_Ref. The re-read runs last so that it sees everything
            // written in the same transaction.
            ExecuteInTransaction(() =>
            {
                GetNewF_ARTICLERepository().Insert(fArticle);

                // Insert des gammes
                if (article is ArticleGamme gammeArticle)
                    InsertGammesArticle(gammeArticle, guidCreateur, articleHelper,
                        enumeresGamme1: enumeresGamme1, includeEnumeres1: includeEnumeres1.GetValueOrDefault(),
                        enumeresGamme2: enumeresGamme2, includeEnumeres2: includeEnumeres2.GetValueOrDefault());

                // Insert du conditionnement
                if (article is ArticleStandard articleStandard && articleStandard.IdConditionnement > 0)
                    InsertConditionnementArticle(articleStandard, guidCreateur);

                // Mises à jour des données dupliquées
                Article article2 = GetArticle(article.Reference);
                // Re-reads the stored article through GetArticle, so the AR_Type filter applies,
                // and hands it to CopyData together with the caller's object.
                // RefreshSageArticleDisplay is then told about the insertion.
                articleHelper.CopyData(article2, article);
                Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.Insertion);
            });
        }

        /// <summary>
        /// Updates an article row. Conditionnement and gamme changes are applied first, by
        /// comparing against the stored version, and the mapped F_ARTICLE row is written after
        /// them. Unlike Insert, the mapped row does not go through CheckMappedValues.
        /// </summary>
        public void Update(Article article, Guid? guidUtilisateur)
        {
            if (article == null)
                throw new ArgumentNullException();

            // An article reported in use by IsArticleInUse is refused before any validation or
            // write.
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(article.Reference))
                throw new Exception($"L'article '{article.Reference}' est en cours d'utilisation !");

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();

            helper.CheckInfosArticle(article, false, false);

            // ManageUpDateIdCondition and ManageUpdateGamme read the stored article before
            // repository.Update runs, so they compare the caller's values with the values still in
            // the database. Moving them after the update would make every id look unchanged.
            ExecuteInTransaction(() =>
            {
                if (article is ArticleStandard articleStandard)
                    ManageUpDateIdCondition(articleStandard, guidUtilisateur);

                if (article is ArticleGamme articleGamme)
                    ManageUpdateGamme(articleGamme, guidUtilisateur);

                F_ARTICLE fArticle = helper.MapUpDate(article, null);
                repository.Update(fArticle);

                // Mises à jour des données dupliquées
                Article article2 = GetArticle(article.Reference);
                helper.CopyData(article2, article);
                Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.MiseAJour);
            });
        }

        /// <summary>
        /// Deletes an article and its rows in the related tables. It throws for a blank reference,
        /// an article in use, or an unknown reference. Any further relation checks are done by
        /// CheckRelationsArticle before the transaction starts.
        /// </summary>
        public void Delete(string reference)
        {
            if (string.IsNullOrWhiteSpace(reference))
                throw new ArgumentNullException();

            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(reference))
                throw new Exception($"L'article '{reference}' est en cours d'utilisation !");

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository fArticleRepository = GetNewF_ARTICLERepository();

            // FArticleExiste applies no AR_Type filter, so an article hidden from GetArticle can
            // still be found and deleted here.
            if (!FArticleExiste(fArticleRepository, reference, out _))
                throw new Exception($"L'article '{reference}' n'existe pas !");

            helper.CheckRelationsArticle(reference);

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            // Each child table is cleared by AR_Ref before the F_ARTICLE row itself, which is
            // deleted last. As a result, no dependent row still names the article when its own row
            // goes. All statements share one generic repository inside one transaction.
            ExecuteInTransaction(() =>
            {
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTCLIENT WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTCOMPTA WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                DeleteConditionnementArticle(reference, genericRepository);
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTGLOSS WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTFOURNISS WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTICLERESSOURCE WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                DeleteTarifClientConditionnement(reference, genericRepository);
                DeleteTarifGamme(reference, genericRepository);
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_TARIFQTE WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
                DeleteArtEnumRef(reference, genericRepository);
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTICLE WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", reference) });
            });
        }

        #region Privates methods

        /// <summary>
        /// Looks up a row by AR_Ref alone, without the AR_Type restriction. It reports whether the
        /// row exists and also returns it through the out parameter.
        /// </summary>
        private bool FArticleExiste(F_ARTICLERepository repository, string arRef, out F_ARTICLE fArticle)
        {
            fArticle = repository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, arRef), null, 0, 0, null).FirstOrDefault();
            return fArticle != null;
        }

        /// <summary>
        /// Writes the F_ARTGAMME rows for each requested gamme axis, then rebuilds the F_ARTENUMREF
        /// combinations. Index 0 stands for IdGamme1 and index 1 for IdGamme2. Without
        /// indiceGammeCollection both axes are processed, and any other index throws before
        /// anything is written.
        /// </summary>
        private void InsertGammesArticle(ArticleGamme article, Guid? guidCreateur,
            ArticleHelper helper = null, IEnumerable<short> indiceGammeCollection = null,
            IEnumerable<string> enumeresGamme1 = null, bool includeEnumeres1 = false,
            IEnumerable<string> enumeresGamme2 = null, bool includeEnumeres2 = false)
        {
            if (helper == null)
                helper = GetNewArticleHelper();

            if (indiceGammeCollection == null)
                indiceGammeCollection = new List<short> { 0, 1 };
            else if (indiceGammeCollection.Any(o => o < 0 || o > 1))
                throw new ArgumentException("Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.");

            F_ARTGAMMERepository farGammeRepository = GetNewF_ARTGAMMERepository();
            F_ENUMGAMMERepository fEnumgammeRepository = GetNewF_ENUMGAMMERepository();
            F_ARTENUMREFRepository fArtenumrefRepository = GetNewF_ARTENUMREFRepository();

            Criteria emptyEnumereTypeCriteria = new CriteriaComparison("EG_Enumere", ComparisonOperator.NotEqualTo, string.Empty);

            // For each axis, this selects the id and enumerated-value filter that belong to it. An
            // axis whose id is 0 is skipped, so an article with only IdGamme1 set only gets rows
            // for index 0.
            foreach (short indiceGamme in indiceGammeCollection)
            {
                int idGamme = 0;
                bool includeEnumeres = false;
                IEnumerable<string> enumeresGammeCourante = null;

                switch (indiceGamme)
                {
                    case 0:
                        idGamme = article.IdGamme1;
                        includeEnumeres = includeEnumeres1;
                        enumeresGammeCourante = enumeresGamme1;
                        break;

                    case 1:
                        idGamme = article.IdGamme2;
                        includeEnumeres = includeEnumeres2;
                        enumeresGammeCourante = enumeresGamme2;
                        break;
                }

                if (idGamme == 0)
                    continue;

                // Enumerated values for the gamme are read from F_ENUMGAMME where EG_Champ equals
                // the gamme id and EG_Enumere is not empty. They are further restricted on
                // EG_Enumere by the caller's list and include flag.
                Criteria eg_EnumereCriteria = new CriteriaIn("EG_Enumere", includeEnumeres, enumeresGammeCourante, false);
                Criteria eg_ChampCriteria = new CriteriaComparison("EG_Champ", ComparisonOperator.Equals, idGamme);

                List<Criteria> criteriaCollection = new List<Criteria>() { eg_ChampCriteria, emptyEnumereTypeCriteria };

                if (eg_EnumereCriteria != null)
                    criteriaCollection.Add(eg_EnumereCriteria);

                Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, criteriaCollection);

                IList<F_ENUMGAMME> fEnumgammeEnumeresCollection = fEnumgammeRepository.GetByCriteria(searchCriteria, null, 0, 0, null);

                // An empty selection throws, and the message lists the filter used. For example,
                // with the list {"S","M"}, tagEnumeres becomes 'S', 'M'.
                if (fEnumgammeEnumeresCollection == null || !fEnumgammeEnumeresCollection.Any())
                {
                    string tagEnumeres = string.Join(", ", (enumeresGammeCourante ?? Enumerable.Empty<string>()).Select(o => "'" + o + "'"));
                    throw new ArgumentException($"La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {idGamme}, Inclure : {includeEnumeres}, Enumeres : [{tagEnumeres}]]");
                }

                foreach (F_ENUMGAMME fEnumgamme in fEnumgammeEnumeresCollection)
                {
                    // One F_ARTGAMME row is inserted per selected enumerated value. The axis index
                    // is passed to the helper so that the row is tagged with 0 or 1.
                    F_ARTGAMME fArtgamme = helper.Map(article, fEnumgamme, indiceGamme, guidCreateur);
                    farGammeRepository.Insert(fArtgamme);
                }
            }

            // Combinaison des gammes
            IList<GammeArticle> gamme1List = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(article.Reference);
            IList<GammeArticle> gamme2List = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(article.Reference);
            IList<F_ARTENUMREF> fArtenumrefList = helper.BuildCombinaisonsGammes(article.Reference, gamme1List, gamme2List, guidCreateur);

            // If the combinations come back empty, the method throws; inside the caller's
            // transaction, this abandons the whole insert or update.
            if (fArtenumrefList == null || !fArtenumrefList.Any())
                throw new ArgumentException("problème dans la création de combinaison de gammes !");

            foreach (F_ARTENUMREF fArtenumref in fArtenumrefList)
                fArtenumrefRepository.Insert(fArtenumref);
        }

        /// <summary>
        /// Builds the filter that keeps AR_Type below 2. The flag chooses between the SQL column
        /// name and the entity property name TypeArticle. Every call in this class passes true.
        /// </summary>
        private Criteria GetAllowedTypeRestrictionCriteria(bool useSqlName)
        {
            string propertyName = "AR_Type";

            if (!useSqlName)
                propertyName = "TypeArticle";

            return new CriteriaComparison(propertyName, ComparisonOperator.LessThan, 2);
        }

        /// <summary>
        /// Normalises a freshly mapped row in place before it is inserted. Out-of-range flags and
        /// codes are reset to a default value, null text fields are set to empty or blank ones to
        /// null, and references to catalogues, units, conditionnements, substitutes and conditions
        /// that cannot be found are cleared. Only two checks throw: vente au débit with serialised
        /// or ParLot stock tracking, and stock tracking with a commercial bill-of-materials type.
        /// </summary>
        private void CheckMappedValues(F_ARTICLE fArticle, bool useSageProcess)
        {
            // Default used below when AR_QteComp or AR_QteOperatoire is negative; such a value
            // becomes 1.
            int prevision1Or0 = 1;

            // AR_VteDebit
            if (fArticle.AR_VteDebit < 0 || fArticle.AR_VteDebit > 1)
                fArticle.AR_VteDebit = 0;

            // The cast reads AR_SuiviStock as MapInsert produced it. The 0..5 clamp on
            // AR_SuiviStock further down runs only after both compatibility checks.
            TypeSuiviStock suiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.Value;

            // AR_VteDebit has already been clamped to 0 or 1 above, so this test sees the
            // normalised value. Debit sale cannot be combined with serialised stock tracking or
            // ParLot tracking.
            if (fArticle.AR_VteDebit == 1)
            {
                if (suiviStock == TypeSuiviStock.Serialise || suiviStock == TypeSuiviStock.ParLot)
                {
                    throw new Exception($"Le type de suivi de stock '{suiviStock.ToString()}' de l'article '{fArticle.AR_Ref}' est incompatible avec la vente au débit !");
                }
            }

            // AR_Nomencl
            TypeNomenclature typeNomenclature = (TypeNomenclature)fArticle.AR_Nomencl.Value;

            // Any stock-tracked article must have a bill-of-materials type other than
            // CommercialeComposant and CommercialeCompose; this is the same rule the thrown
            // message reports. AR_Nomencl must have a value, for the same reason as AR_SuiviStock
            // above.
            if (suiviStock != TypeSuiviStock.Aucun)
            {
                if (typeNomenclature == TypeNomenclature.CommercialeComposant || typeNomenclature == TypeNomenclature.CommercialeCompose)
                {
                    throw new Exception($"Le type de suivi de stock '{suiviStock}' est incompatible avec le type de nomenclature '{typeNomenclature}' !");
                }
            }

            // AR_CodeBarre
            if (string.IsNullOrWhiteSpace(fArticle.AR_CodeBarre))
                fArticle.AR_CodeBarre = null;

            // AR_CodeFiscal
            if (fArticle.AR_CodeFiscal is null)
                fArticle.AR_CodeFiscal = string.Empty;

            // AR_CoefNouv
            if (fArticle.AR_CoefNouv < 0)
                fArticle.AR_CoefNouv = 0;

            // AR_Condition
            if (fArticle.AR_Condition < 0 || fArticle.AR_Condition > 20)
                fArticle.AR_Condition = 0;
            else if (fArticle.AR_Condition != 0)
            {
                P_CONDITIONNEMENTRepository pConditionnementRepository = GetNewP_CONDITIONNEMENTRepository();

                Criteria pConditionnementCriteria = new CriteriaComparison("P_Conditionnement", ComparisonOperator.NotEqualTo, string.Empty);
                Criteria cbIndiceCriteria = new CriteriaComparison("CbIndice", ComparisonOperator.Equals, fArticle.AR_Condition);
                Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, new[] { pConditionnementCriteria, cbIndiceCriteria });

                P_CONDITIONNEMENT pConditionnement = pConditionnementRepository.GetByCriteria(searchCriteria, null, 0, 0, null).FirstOrDefault();

                if (pConditionnement == null)
                    fArticle.AR_Condition = 0;
            }

            // AR_CoutStd
            if (fArticle.AR_CoutStd < 0)
                fArticle.AR_CoutStd = 0;

            // AR_DateApplication
            fArticle.AR_DateApplication = fArticle.AR_DateApplication.GetValueOrDefault();

            // AR_Delai
            if (fArticle.AR_Delai < 0 || fArticle.AR_Delai > 999)
                fArticle.AR_Delai = 0;

            // AR_DelaiFabrication
            if (fArticle.AR_DelaiFabrication < 0)
                fArticle.AR_DelaiFabrication = 0;

            // AR_DelaiPeremption
            if (fArticle.AR_DelaiPeremption < 0)
                fArticle.AR_DelaiPeremption = 0;

            // AR_DelaiSecurite
            if (fArticle.AR_DelaiSecurite < 0)
                fArticle.AR_DelaiSecurite = 0;

            // AR_Edicode
            if (string.IsNullOrWhiteSpace(fArticle.AR_EdiCode))
                fArticle.AR_EdiCode = null;

            // AR_Fictif
            if (fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1)
                fArticle.AR_Fictif = 0;

            // AR_Gamme1 & AR_Gamme2
            if (fArticle.AR_Type != (short)TypeArticle.Gamme)
            {
                fArticle.AR_Gamme1 = 0;
                fArticle.AR_Gamme2 = 0;
            }

            // AR_Garantie
            if (fArticle.AR_Garantie < 0 || fArticle.AR_Garantie > 9999)
                fArticle.AR_Garantie = 0;

            // AR_HorsStat
            if (fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1)
                fArticle.AR_HorsStat = 0;

            // AR_Langue1 & AR_Langue2
            if (fArticle.AR_Langue1 is null)
                fArticle.AR_Langue1 = string.Empty;

            if (fArticle.AR_Langue2 is null)
                fArticle.AR_Langue2 = string.Empty;

            // AR_Nature
            if (fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
                fArticle.AR_Nature = 2;

            // AR_NbColis
            if (fArticle.AR_NbColis < 0)
                fArticle.AR_NbColis = 0;

            // AR_Pays
            if (fArticle.AR_Pays is null)
                fArticle.AR_Pays = string.Empty;

            // AR_Photo
            if (fArticle.AR_Photo is null)
                fArticle.AR_Photo = string.Empty;

            // AR_PoidsBrut
            if (fArticle.AR_PoidsBrut < 0)
                fArticle.AR_PoidsBrut = 0;

            // AR_PoidsNet
            if (fArticle.AR_PoidsNet < 0)
                fArticle.AR_PoidsNet = 0;

            // AR_Prevision
            if (fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1)
                fArticle.AR_Prevision = 0;

            // AR_PrixTTC
            if (fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1)
                fArticle.AR_PrixTTC = 0;

            // AR_PrixVen
            if (fArticle.AR_PrixVen is null)
                fArticle.AR_PrixVen = 0;

            // When no sale price was given and useSageProcess is false, the price is derived from
            // the coefficient and the purchase price. For example, AR_Coef 1.5 and AR_PrixAch 10
            // give AR_PrixVen 15. If either factor is 0, the price stays 0.
            if (fArticle.AR_PrixVen == 0 && !useSageProcess)
            {
                if (fArticle.AR_Coef != 0 && fArticle.AR_PrixAch != 0)
                    fArticle.AR_PrixVen = fArticle.AR_Coef * fArticle.AR_PrixAch;
            }

            // AR_PrixVenNouv
            if (fArticle.AR_PrixVenNouv < 0)
                fArticle.AR_PrixVenNouv = 0;

            // AR_Publie
            if (fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1)
                fArticle.AR_Publie = 1;

            // AR_PUNet
            if (fArticle.AR_PUNet < 0)
                fArticle.AR_PUNet = 0;

            // AR_QteComp & AR_QteOperatoire
            if (fArticle.AR_QteComp < 0)
                fArticle.AR_QteComp = prevision1Or0;

            if (fArticle.AR_QteOperatoire < 0)
                fArticle.AR_QteOperatoire = prevision1Or0;

            // AR_Raccourci
            if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
                fArticle.AR_Raccourci = null;

            // AR_SaisieVar
            if (fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1)
                fArticle.AR_SaisieVar = 0;

            // AR_Sommeil
            if (fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1)
                fArticle.AR_Sommeil = 0;

            // AR_SousTraitance
            if (fArticle.AR_SousTraitance < 0 || fArticle.AR_SousTraitance > 1)
                fArticle.AR_SousTraitance = 0;

            // AR_Stat01, AR_Stat02, AR_Stat03, AR_Stat04 & AR_Stat05
            if (fArticle.AR_Stat01 is null)
                fArticle.AR_Stat01 = string.Empty;

            if (fArticle.AR_Stat02 is null)
                fArticle.AR_Stat02 = string.Empty;

            if (fArticle.AR_Stat03 is null)
                fArticle.AR_Stat03 = string.Empty;

            if (fArticle.AR_Stat04 is null)
                fArticle.AR_Stat04 = string.Empty;

            if (fArticle.AR_Stat05 is null)
                fArticle.AR_Stat05 = string.Empty;

            // AR_Substitut
            if (fArticle.AR_Substitut != null && GetF_ARTICLE(fArticle.AR_Substitut) == null)
                fArticle.AR_Substitut = null;

            // AR_SuiviStock
            if (fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
                fArticle.AR_SuiviStock = 0;

            // AR_Transfere
            if (fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1)
                fArticle.AR_Transfere = 0;

            // AR_Type
            if (fArticle.AR_Type < 0 || fArticle.AR_Type > 3)
                fArticle.AR_Type = (short)TypeArticle.Standard;

            // AR_TypeLancement
            if (fArticle.AR_TypeLancement < 0)
                fArticle.AR_TypeLancement = 0;

            // AR_UnitePoids
            if (fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4)
                fArticle.AR_UnitePoids = 0;

            // AR_UniteVen
            UniteVente uniteVente = null;

            if (fArticle.AR_UniteVen != null)
                uniteVente = Manager.Gecomaes.ArticleManager.GetUniteVenteById((int)fArticle.AR_UniteVen.Value);

            if (uniteVente == null)
                fArticle.AR_UniteVen = 1;

            // CL_No1, CL_No2, CL_No3 & CL_No4
            Catalogue catalogue = null;
            bool catalogueValid = true;

            if (fArticle.CL_No1 != null)
                catalogue = GetCatalogue(fArticle.CL_No1.Value);

            if (catalogue == null)
                catalogueValid = false;

            if (!catalogueValid)
                fArticle.CL_No1 = 0;

            catalogue = GetSousCatalogue(catalogue, fArticle.CL_No2, ref catalogueValid);

            if (!catalogueValid)
                fArticle.CL_No2 = 0;

            catalogue = GetSousCatalogue(catalogue, fArticle.CL_No3, ref catalogueValid);

            if (!catalogueValid)
                fArticle.CL_No3 = 0;

            catalogue = GetSousCatalogue(catalogue, fArticle.CL_No4, ref catalogueValid);

            if (!catalogueValid)
                fArticle.CL_No4 = 0;

            // CO_No
            F_CONDITION fCondition = null;

            if (fArticle.CO_No != null)
            {
                F_CONDITIONRepository fConditionRepository = GetNewF_CONDITIONRepository();

                Criteria refArtCriteria = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, fArticle.AR_Ref);
                Criteria coNoCriteria = new CriteriaComparison("CO_No", ComparisonOperator.Equals, fArticle.CO_No);
                Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, new[] { refArtCriteria, coNoCriteria });

                fCondition = fConditionRepository.GetByCriteria(searchCriteria, null, 0, 0, null).FirstOrDefault();
            }

            if (fCondition == null)
                fArticle.CO_No = 0;

            // RP_CodeDefaut

            fArticle.RP_CodeDefaut = null;
        }

        /// <summary>
        /// Looks up an article row by reference without the AR_Type filter. A repository can be
        /// passed in for reuse; otherwise a new one is created.
        /// </summary>
        private F_ARTICLE GetF_ARTICLE(string refArticle, F_ARTICLERepository fArticleRepository = null)
        {
            if (fArticleRepository == null)
                fArticleRepository = GetNewF_ARTICLERepository();

            return fArticleRepository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle), null, 0, 0, null).FirstOrDefault();
        }

        /// <summary>
        /// Rejects, before any write, an include request on an empty value list for a gamme
        /// article. Problems on both axes are collected first, so a single exception with one line
        /// per axis reports all of them. Non-gamme articles are not checked.
        /// </summary>
        private static void CheckArgumentsEnumeres(Article article,
            IEnumerable<string> enumeresGamme1, bool? includeEnumeres1,
            IEnumerable<string> enumeresGamme2, bool? includeEnumeres2)
        {
            if (!(article is ArticleGamme gammeArticle))
                return;

            List<string> invalidParams = new List<string> { };

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme1, includeEnumeres1))
            {
                invalidParams.Add($"Gamme {1} : Impossible d'inclure une liste d'énumérés vide.");
            }

            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme2, includeEnumeres2))
            {
                invalidParams.Add($"Gamme {2} : Impossible d'inclure une liste d'énumérés vide.");
            }

            if (invalidParams.Any())
                throw new ArgumentException(string.Join(Environment.NewLine, invalidParams));
        }

        /// <summary>
        /// True only when inclusion is requested (null counts as false) and the list is null or
        /// holds only blank entries. An empty list also qualifies, since All returns true on an
        /// empty sequence. For example, {" ", ""} with true gives true, and the same list with
        /// false gives false.
        /// </summary>
        private static bool IsAttemptInsertEmptyEnumeresList(IEnumerable<string> enumeres, bool? inclure)
        {
            return (enumeres == null || enumeres.All(e => string.IsNullOrWhiteSpace(e))) && inclure.GetValueOrDefault();
        }

        #endregion
        #endregion

        #region Unité de vente

        /// <summary>
        /// All unit-of-sale reads go through GetListByCriteria, so units with a null or empty
        /// U_Intitule are never returned.
        /// </summary>
        public IList<UniteVente> GetUniteVenteList()
            => GetListByCriteria();

        /// <summary>
        /// Units are identified by the CbIndice column; CheckMappedValues uses this to validate
        /// AR_UniteVen.
        /// </summary>
        public UniteVente GetUniteVenteById(int id)
            => GetFirstByCriteria(new CriteriaComparison("CbIndice", ComparisonOperator.Equals, id));

        public UniteVente GetUniteVenteByName(string name)
            => GetFirstByCriteria(new CriteriaComparison("U_Intitule", ComparisonOperator.Equals, name));

        private UniteVente GetFirstByCriteria(Criteria criteria)
            => GetListByCriteria(criteria).FirstOrDefault();

        /// <summary>
        /// Combines the label filters with the optional extra criteria using AND. It returns an
        /// empty list, never null, when nothing matches or the repository returns null.
        /// </summary>
        private IList<UniteVente> GetListByCriteria(Criteria criteria = null)
        {
            var uniteVenteCollection = new List<UniteVente>();

            var repository = GetNewP_UNITERepository();
            var helper = GetNewArticleHelper();

            Criteria libelleNullCriteria = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, null);
            Criteria libelleBlankCriteria = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, string.Empty);

            var criteriaCollection = new List<Criteria> { libelleNullCriteria, libelleBlankCriteria };

            if (criteria != null)
                criteriaCollection.Add(criteria);

            Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, criteriaCollection);

            var dto = repository.GetByCriteria(searchCriteria, null, 0, 0, null);

            if (dto != null && dto.Any())
            {
                foreach (var o in dto)
                {
                    uniteVenteCollection.Add(helper.Map(o));
                }
            }

            return uniteVenteCollection;
        }

        #endregion

        #region Catalogue

        /// <summary>
        /// Returns every catalogue in one flat list, roots and children alike. Children are also
        /// attached to their parent's SousCatalogues, so a child appears both in the list and under
        /// its parent.
        /// </summary>
        public IList<Catalogue> GetCatalogueList()
        {
            F_CATALOGUERepository repository = GetNewF_CATALOGUERepository();
            ArticleHelper helper = GetNewArticleHelper();

            Dictionary<int, Catalogue> cataloguesById = new Dictionary<int, Catalogue>();

            foreach (F_CATALOGUE fCatalogue in repository.GetAll(null, 0, 0, null))
            {
                Catalogue catalogue = helper.Map(fCatalogue);

                // A child is linked only if its parent was read earlier in the GetAll sequence. A
                // parent id of 0 marks a root. A duplicate Id makes Dictionary.Add throw.
                if (fCatalogue.CL_NoParent != 0 && cataloguesById.TryGetValue(fCatalogue.CL_NoParent.Value, out Catalogue potentialParent))
                    potentialParent.SousCatalogues.Add(catalogue);

                cataloguesById.Add(catalogue.Id, catalogue);
            }

            return cataloguesById.Values.ToList();
        }

        /// <summary>
        /// For parent 0, this returns the root catalogues. Otherwise it returns the children of
        /// that catalogue, or null if the id is unknown.
        /// </summary>
        public IList<Catalogue> GetCataloguesByParent(int parentId)
        {
            if (parentId == 0)
                return GetCatalogueList().Where(o => o.IdCatalogueParent == 0).ToList();

            return GetCatalogue(parentId)?.SousCatalogues;
        }

        /// <summary>
        /// Rebuilds the whole catalogue dictionary on each call and returns null for an unknown id.
        /// CheckMappedValues calls it for CL_No1, which costs one full catalogue read per call.
        /// </summary>
        public Catalogue GetCatalogue(int id)
        {
            GetCatalogueDictionary().TryGetValue(id, out Catalogue catalogue);

            return catalogue;
        }

        /// <summary>
        /// Returns the catalogues whose IdCatalogueParent is 0, as a new list that is empty when
        /// there are none.
        /// </summary>
        public List<Catalogue> GetCataloguesRacines()
        {
            var catalogues = GetCatalogueDictionary();
            var cataloguesRacines = new List<Catalogue>();

            if (catalogues != null && catalogues.Count > 0)
                cataloguesRacines.AddRange(catalogues.Values.Where(x => x.IdCatalogueParent == 0).ToList());

            return cataloguesRacines;
        }

        /// <summary>
        /// Builds the same parent-linked tree as GetCatalogueList, in one pass over GetAll, but
        /// returns it keyed by Id so that callers can look up a catalogue directly.
        /// </summary>
        private Dictionary<int, Catalogue> GetCatalogueDictionary()
        {
            F_CATALOGUERepository repository = GetNewF_CATALOGUERepository();
            ArticleHelper helper = GetNewArticleHelper();

            Dictionary<int, Catalogue> cataloguesById = new Dictionary<int, Catalogue>();

            foreach (F_CATALOGUE fCatalogue in repository.GetAll(null, 0, 0, null))
            {
                Catalogue catalogue = helper.Map(fCatalogue);

                if (fCatalogue.CL_NoParent != 0 && cataloguesById.TryGetValue(fCatalogue.CL_NoParent.Value, out Catalogue potentialParent))
                    potentialParent.SousCatalogues.Add(catalogue);

                cataloguesById.Add(catalogue.Id, catalogue);
            }

            return cataloguesById;
        }

        /// <summary>
        /// Moves one level down the catalogue tree. It returns the child with the given id and
        /// clears catalogueValid when the id is null, the parent is null, or no child matches. Once
        /// the flag is false, every later call returns null immediately, which cascades the reset
        /// to the deeper levels.
        /// </summary>
        private Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid)
        {
            if (!catalogueValid)
                return null;

            if (!idSousCatalogue.HasValue || catalogue == null)
            {
                catalogueValid = false;
                return null;
            }

            catalogue = catalogue.SousCatalogues.FirstOrDefault(o => o.Id == idSousCatalogue.Value);

            if (catalogue == null)
                catalogueValid = false;

            return catalogue;
        }

        #endregion

        #region Statistiques

        /// <summary>
        /// Returns one entry per statistic field, each holding all values defined for that field.
        /// </summary>
        public IList<StatistiqueArticle> GetStatistiqueList()
        {
            return GetDicoStatistiquesArticle().Values.ToList();
        }

        /// <summary>
        /// Looks up one statistic by its field index; the result is null when no label is defined
        /// for that index.
        /// </summary>
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            var dicoStat = GetDicoStatistiquesArticle();
            StatistiqueArticle stat = null;
            dicoStat.TryGetValue(idChamp, out stat);
            return stat;
        }

        /// <summary>
        /// Joins the statistic labels in P_INTSTATART to their enumerated values in F_ENUMSTATART
        /// on CbIndice = SA_Champ, skipping empty labels. Rows are grouped by Niveau: the first row
        /// for a level is stored, and later rows only add their Valeurs to it. For example, three
        /// rows for level 1 give one entry with three values.
        /// </summary>
        private Dictionary<short, StatistiqueArticle> GetDicoStatistiquesArticle()
        {
            string sqlCommand = $@"
                            SELECT
                                ISA.P_IntStatArt AS IntituleStatistique,
                                ESA.SA_Champ AS IndexStatistique,
                                ESA.SA_Enumere AS IntituleValeur
                            FROM
                                {Context.SchemaPrefix}P_INTSTATART ISA
                                INNER JOIN {Context.SchemaPrefix}F_ENUMSTATART ESA ON ISA.CbIndice=ESA.SA_Champ AND ISA.P_IntStatArt !=''";

            DataTable dtStats = GetNewGenericRepository().GetData(sqlCommand);

            Dictionary<short, StatistiqueArticle> statsArticleDictionnary = new Dictionary<short, StatistiqueArticle>();
            var helper = new ArticleHelper(Manager);

            foreach (DataRow row in dtStats.Rows)
            {
                StatistiqueArticle stat = helper.MapStatistiqueRow(row);
                StatistiqueArticle value = null;

                if (!statsArticleDictionnary.TryGetValue(stat.Niveau, out value))
                {
                    statsArticleDictionnary.Add(stat.Niveau, stat);
                }
                else
                {
                    value.Valeurs.AddRange(stat.Valeurs);
                }
            }

            return statsArticleDictionnary;
        }
        #endregion
        /// <summary>
        /// Loads the enumerated values of the article's conditionnement and lets
        /// ConditionnementArticleHelper insert the article's rows for them under the given GUID.
        /// </summary>
        private void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard is null)
                return;

            var enumeresConditionnementCollection = GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            GetNewConditionnementArticleHelper().Insert(enumeresConditionnementCollection, articleStandard, guidCreateur);
        }

        /// <summary>
        /// Syncs the conditionnement rows with a changed IdConditionnement, using the stored
        /// article as the baseline. For example, going from 3 to 0 only deletes; from 0 to 4 only
        /// inserts; from 3 to 4 deletes and then inserts; from 3 to 3 does nothing. Deleting also
        /// removes the F_TARIFCOND rows tied to the old conditionnement.
        /// </summary>
        private void ManageUpDateIdCondition(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard is null)
                return;

            ArticleStandard articleStandardOriginal = GetArticle(articleStandard.Reference) as ArticleStandard;

            bool newVersionHasIdCondition = articleStandard.IdConditionnement > 0;
            bool idChanged = articleStandard.IdConditionnement != articleStandardOriginal.IdConditionnement;

            if (articleStandardOriginal.IdConditionnement > 0 && idChanged)
            {
                IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
                DeleteConditionnementArticle(articleStandard.Reference, genericRepository);
                DeleteTarifClientConditionnement(articleStandard.Reference, genericRepository);
            }

            if (newVersionHasIdCondition && idChanged)
            {
                InsertConditionnementArticle(articleStandard, guidCreateur);
            }
        }

        /// <summary>
        /// Rebuilds gamme data when either gamme id differs from the stored article. Any change
        /// clears all gamme prices and all combinations, while only the changed axes lose their
        /// F_ARTGAMME rows. InsertGammesArticle is then called with only those axes and default
        /// enumerated-value filters, and rebuilds the combinations from both stored axes.
        /// </summary>
        private void ManageUpdateGamme(ArticleGamme articleGamme, Guid? guidCreateur)
        {
            if (articleGamme is null)
                return;

            ArticleGamme articleGammeOriginal = GetArticle(articleGamme.Reference) as ArticleGamme;

            bool idGamme1Changed = articleGamme.IdGamme1 != articleGammeOriginal.IdGamme1;
            bool idGamme2Changed = articleGamme.IdGamme2 != articleGammeOriginal.IdGamme2;

            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                if (idGamme1Changed || idGamme2Changed)
                {
                    DeleteTarifGamme(articleGamme.Reference, genericRepository);
                    DeleteArtEnumRef(articleGamme.Reference, genericRepository);
                }

                List<short> gammesChanged = new List<short>();

                if (idGamme1Changed)
                {
                    gammesChanged.Add(0);
                    DeleteArtGamme(articleGamme.Reference, 0, genericRepository);
                }

                if (idGamme2Changed)
                {
                    gammesChanged.Add(1);
                    DeleteArtGamme(articleGamme.Reference, 1, genericRepository);
                }

                if (idGamme1Changed || idGamme2Changed)
                {
                    InsertGammesArticle(articleGamme, guidCreateur,
                        indiceGammeCollection: gammesChanged);
                }
            });
        }

        /// <summary>
        /// Deletes the F_ARTGAMME rows of one axis only, matched on AG_TYPE (0 for gamme 1, 1 for
        /// gamme 2), so the other axis keeps its rows.
        /// </summary>
        private void DeleteArtGamme(string refArticle, short indiceGamme, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
                genericRepository = GetNewGenericRepository();

            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @AR_Ref AND AG_TYPE = @AG_Type", new List<SqlParameter> { new SqlParameter("@AR_Ref", refArticle), new SqlParameter("@AG_Type", indiceGamme) });
        }

        /// <summary>
        /// Deletes the article's F_CONDITION rows. Delete and ManageUpDateIdCondition pass their
        /// own repository; when none is given, a new one is created.
        /// </summary>
        private void DeleteConditionnementArticle(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
                genericRepository = GetNewGenericRepository();

            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_CONDITION WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", refArticle) });
        }

        /// <summary>
        /// Deletes the article's conditionnement prices in F_TARIFCOND.
        /// </summary>
        private void DeleteTarifClientConditionnement(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
                genericRepository = GetNewGenericRepository();

            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_TARIFCOND WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", refArticle) });
        }

        /// <summary>
        /// Deletes every gamme combination row of the article in F_ARTENUMREF.
        /// </summary>
        private void DeleteArtEnumRef(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
                genericRepository = GetNewGenericRepository();

            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTENUMREF WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", refArticle) });
        }

        /// <summary>
        /// Deletes the article's gamme prices in F_TARIFGAM.
        /// </summary>
        private void DeleteTarifGamme(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
                genericRepository = GetNewGenericRepository();

            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_TARIFGAM WHERE AR_Ref = @arRef", new List<SqlParameter> { new SqlParameter("@arRef", refArticle) });
        }

        /// <summary>
        /// For each non-empty value, finds its F_ENUMSTATART row by SA_Enumere, then the label row
        /// whose cbIndice equals that row's SA_Champ, and maps the pair into one
        /// ArticleStatistique. Empty entries are skipped.
        /// </summary>
        private List<ArticleStatistique> GetStatistiques(List<string> saChamps, ArticleHelper helper)
        {
            if (saChamps != null && !saChamps.Any())
                throw new ArgumentNullException(nameof(saChamps));

            List<ArticleStatistique> articleStatistiqueList = new List<ArticleStatistique>();

            Dal.I8_01.Repository.F_ENUMSTATARTRepository fEnumstatartRepository = GetNewF_ENUMSTATARTRepository();
            Dal.I8_01.Repository.P_INTSTATARTRepository pIntstatartRepository = GetNewP_INTSTATARTRepository();

            foreach (string saChamp in saChamps)
            {
                if (!string.IsNullOrEmpty(saChamp))
                {
                    Criteria searchCriteria = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, saChamp);
                    Dal.I8_01.Dto.F_ENUMSTATART fEnumstatart = fEnumstatartRepository.GetByCriteria(searchCriteria, null, 0, 0, null).FirstOrDefault();
                    searchCriteria = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, fEnumstatart.SA_Champ);
                    Dal.I8_01.Dto.P_INTSTATART pIntstatart = pIntstatartRepository.GetByCriteria(searchCriteria, null, 0, 0, null).FirstOrDefault();
                    articleStatistiqueList.Add(helper.Map(pIntstatart, fEnumstatart));
                }
            }
            return articleStatistiqueList;
        }

        /// <summary>
        /// Applies the article's statistics to the mapped row. Both label and value are required on
        /// every entry, and this is checked before any lookup. Nothing happens when the collection
        /// is null.
        /// </summary>
        private void InsertStatistiques(F_ARTICLE fArticle, Article article, ArticleHelper helper)
        {
            if (article.StatistiqueArticles == null)
                return;

            if (article.StatistiqueArticles.Any(x => string.IsNullOrWhiteSpace(x.Intitule) || string.IsNullOrWhiteSpace(x.Valeur)))
            {
                throw new ArgumentException("StatistiqueArticle : les paramètres Intitule et Valeurs sont obligatoires");
            }

            var fEnumstatArtRepository = GetNewF_ENUMSTATARTRepository();
            // Labels are keyed after trimming and upper-casing, so " couleur " matches a stored
            // "Couleur". Two stored labels that become equal after this normalisation would make
            // ToDictionary throw.
            var intituleStatistiques = GetNewP_INTSTATARTRepository().GetAll(null, 0, 0, null).ToDictionary(x => x.P_IntStatArt?.Trim()?.ToUpperInvariant());

            foreach (var articleStatistique in article.StatistiqueArticles)
            {
                var valeurStat = articleStatistique.Valeur?.Trim();
                var critere = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, valeurStat, false);
                // Each value must exist in F_ENUMSTATART, and each label must exist in
                // P_INTSTATART; otherwise an ArgumentException names the missing item. The matched
                // P_INTSTATART row and value row are then passed to MapStatistiques.
                var statistiqueArticle = fEnumstatArtRepository.GetByCriteria(critere, null, 0, 0, null).FirstOrDefault();
                if (statistiqueArticle == null)
                    throw new ArgumentException($"La statistique {valeurStat} n'existe pas.");

                var intituleStat = articleStatistique.Intitule?.Trim()?.ToUpperInvariant();
                if (!intituleStatistiques.TryGetValue(intituleStat, out var index))
                    throw new ArgumentException($"L'intitulé de statistique {intituleStat} n'existe pas.");

                helper.MapStatistiques(fArticle, index, statistiqueArticle);
            }
        }

        #region ARTICLE FOURNISSEUR

        /// <summary>
        /// Maps the caller's criteria for EntityType.ArticleFournisseur. When the mapped criteria
        /// are null it reads every F_ARTFOURNISS row; otherwise it filters. The result is a list,
        /// never null.
        /// </summary>
        public IList<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            IList<ArticleFournisseur> articleFournisseurList = new List<ArticleFournisseur>();
            F_ARTFOURNISSRepository repos = GetNewF_ARTFOURNISSRepository();
            ArticleHelper helper = GetNewArticleHelper();

            List<F_ARTFOURNISS> entityF_ARTFOURNISS = null;

            Criteria adaptedCriteria = Mapper.MapCritereParam(criteria, EntityType.ArticleFournisseur);

            if (adaptedCriteria == null)
                entityF_ARTFOURNISS = repos.GetAll(null, 0, 0, null);
            else
                entityF_ARTFOURNISS = repos.GetByCriteria(adaptedCriteria, null, 0, 0, null);

            entityF_ARTFOURNISS.ForEach(o => articleFournisseurList.Add(helper.Map(o)));

            return articleFournisseurList;
        }

        /// <summary>
        /// Filters by entity property names (IdArticle, IdFournisseur), which
        /// GetArticleFournisseurList adapts through Mapper. It returns the first supplier link or
        /// null.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
        {
            Criteria refArticleCriteria = new CriteriaComparison("IdArticle", ComparisonOperator.Equals, refArticle);
            Criteria idTiersCriteria = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idTiers);
            Criteria searchCriteria = new CriteriaLogical(LogicalOperator.And, new[] { refArticleCriteria, idTiersCriteria });
            IList<ArticleFournisseur> result = GetArticleFournisseurList(searchCriteria);

            if (result == null)
                return null;

            return result.FirstOrDefault();
        }
        #endregion

        #region GUID
        /// <summary>
        /// Delegates to the user GUID checker for the commercial-management application type; its
        /// return value is the GUID used for the rest of Insert.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }
        #endregion

        #region Enumeres Conditionnement
        /// <summary>
        /// Delegates listing, filtering and paging of conditionnement enumerated values to
        /// EnumereConditionnementHelper.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewEnumereConditionnementHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Only a standard article found by GetArticle has a conditionnement. Any other case
        /// (unknown reference, hidden type, gamme article) gives an empty list.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            IList<EnumereConditionnement> list = null;

            ArticleStandard article = GetArticle(refArticle) as ArticleStandard;

            if (article != null)
            {
                list = GetEnumereConditionnementByIdConditionnement(article.IdConditionnement);
            }

            if (list == null)
                list = new List<EnumereConditionnement>();

            return list;
        }

        /// <summary>
        /// An id of 0 or less means no conditionnement and gives an empty list without a query; the
        /// result is never null.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            IList<EnumereConditionnement> list = null;

            if (idConditionnement > 0)
            {
                list = GetEnumereConditionnementList(new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement));
            }

            if (list == null)
                list = new List<EnumereConditionnement>();

            return list;
        }
        #endregion

        #region Conditionnement article
        /// <summary>
        /// Delegates listing, filtering and paging of article conditionnement rows to
        /// ConditionnementArticleHelper.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleList(Criteria criteria = null, List<Order> orders = null,
            int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewConditionnementArticleHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Filters on the entity property ReferenceArticle, which the helper is expected to map to
        /// its own storage.
        /// </summary>
        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            return GetConditionnementArticleList(new CriteriaComparison("ReferenceArticle", ComparisonOperator.Equals, refArticle));
        }
        #endregion

        #region Conditionnement
        /// <summary>
        /// Lists the conditionnements through the helper from the I7_70 namespace.
        /// </summary>
        public IList<Conditionnement> GetConditionnementList()
        {
            return GetNewConditionnementHelper().GetList();
        }
        #endregion
        #region Repositories
        /// <summary>
        /// Each factory creates a new repository bound to the shared Context on every call, so no
        /// repository instance is kept between operations.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository() => new Dal.Common.GenericRepository(Context);
        private F_ARTICLERepository GetNewF_ARTICLERepository() => new F_ARTICLERepository(Context);
        private Dal.I8_01.Repository.F_ENUMSTATARTRepository GetNewF_ENUMSTATARTRepository() => new Dal.I8_01.Repository.F_ENUMSTATARTRepository(Context);
        private Dal.I8_01.Repository.P_INTSTATARTRepository GetNewP_INTSTATARTRepository() => new Dal.I8_01.Repository.P_INTSTATARTRepository(Context);
        private F_CONDITIONRepository GetNewF_CONDITIONRepository() => new F_CONDITIONRepository(Context);
        private F_ARTFOURNISSRepository GetNewF_ARTFOURNISSRepository() => new F_ARTFOURNISSRepository(Context);
        private F_CATALOGUERepository GetNewF_CATALOGUERepository() => new F_CATALOGUERepository(Context);
        private P_UNITERepository GetNewP_UNITERepository() => new P_UNITERepository(Context);
        private P_CONDITIONNEMENTRepository GetNewP_CONDITIONNEMENTRepository() => new P_CONDITIONNEMENTRepository(Context);
        private F_ARTGAMMERepository GetNewF_ARTGAMMERepository() => new F_ARTGAMMERepository(Context);
        private F_ENUMGAMMERepository GetNewF_ENUMGAMMERepository() => new F_ENUMGAMMERepository(Context);
        private F_ARTENUMREFRepository GetNewF_ARTENUMREFRepository() => new F_ARTENUMREFRepository(Context);
        private F_NOMENCLATRepository GetNewF_NOMENCLATRepository() => new F_NOMENCLATRepository(Context);
        #endregion

        #region Helpers

        /// <summary>
        /// Each helper is created per call and bound to Manager, so helpers hold no state shared
        /// between operations.
        /// </summary>
        private ArticleHelper GetNewArticleHelper() =>
            new ArticleHelper(Manager);
        private EnumereConditionnementHelper GetNewEnumereConditionnementHelper() =>
            new EnumereConditionnementHelper(Manager);
        private ConditionnementArticleHelper GetNewConditionnementArticleHelper() =>
            new ConditionnementArticleHelper(Manager);
        private Bll.I7_70.Helper.Gecomaes.ConditionnementHelper GetNewConditionnementHelper() =>
            new Bll.I7_70.Helper.Gecomaes.ConditionnementHelper(Manager);
        #endregion
    }
}
