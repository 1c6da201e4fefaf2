/*
 * Reads and writes articles in a Sage commercial-management database, turning F_ARTICLE,
 * F_NOMENCLAT and related rows into domain objects through ArticleHelper and back again. Every
 * article read, list and count is limited to rows whose AR_Type is below 2. Insert validates and
 * maps the article and normalizes the row before any write. It then writes the F_ARTICLE row, its
 * gamme rows and combinations and its conditionnement rows in one ExecuteInTransaction call,
 * rereads the article to copy stored values onto the caller's object, and refreshes the Sage
 * display. Update and Delete first refuse an article reported in use, and Delete removes rows from
 * linked tables before the F_ARTICLE row. Sale-unit, catalogue, statistic, supplier and
 * conditionnement lookups use repositories and helpers built per call by the GetNew* methods,
 * which all share the inherited Context or Manager.
 */
using Veldevo.SageFramework.Bll.I7_70.Helper;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Manager.Gecomaes
{
    /// <summary>
    /// Reaches the shared Context and the other managers through the Manager handed to the
    /// AbstractSageManagerable base; GetUniteVenteById is even called back through
    /// Manager.Gecomaes.ArticleManager.
    /// </summary>
    internal class ArticleManager : AbstractSageManagerable, IArticleManager
    {
        /// <summary>
        /// The SQL column AR_Ref, used as the article key in criteria against F_ARTICLE,
        /// F_NOMENCLAT and F_CONDITION.
        /// </summary>
        private const string SqlFieldNameArRef = "AR_Ref";

        public ArticleManager(ISageManager manager) : base(manager)
        {
        }

        #region GET

        /// <summary>
        /// Returns null for a null or empty reference and when no allowed row matches. Because the
        /// type restriction is ANDed in, a row that exists with AR_Type 2 or 3 also gives null.
        /// Insert and Update call this after writing to reread what was stored.
        /// </summary>
        public Article GetArticle(string reference)
        {
            if (string.IsNullOrEmpty(reference))
                return null;

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository= GetNewF_ARTICLERepository();
            // The article's free-field definitions are handed to the repository so the query can
            // load those columns along with the standard ones.
            List<InfoLibre> infosLibres = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();
            Criteria crtReference = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, reference);
            Criteria crtRestrictionType = GetAllowedTypeRestrictionCriteria(useSqlName: true); 
            // Both conditions must hold: exact AR_Ref match and AR_Type below 2.
            Criteria crtCompleted = new CriteriaLogical(LogicalOperator.And, crtReference, crtRestrictionType);
            // Only the first matching row is used; nothing checks for several rows with the same
            // reference.
            F_ARTICLE fArticle = repository.GetByCriteria(crtCompleted, freeFields: infosLibres).FirstOrDefault();
            if (fArticle == null)
                return null;

            List<string> statOrderedValues = new List<string>();
            statOrderedValues.Add(fArticle.AR_Stat01);
            statOrderedValues.Add(fArticle.AR_Stat02);
            statOrderedValues.Add(fArticle.AR_Stat03);
            statOrderedValues.Add(fArticle.AR_Stat04);
            statOrderedValues.Add(fArticle.AR_Stat05);
            return helper.Map(fArticle);
        }

        /// <summary>
        /// Caller criteria and orders use domain names, and Mapper translates them to SQL names for
        /// EntityType.Article. Paging values go to the repository unchanged. The result is a new
        /// list that is empty when nothing matches.
        /// </summary>
        public IList<Article> GetList(DataModel.Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            List<Article> data = new List<Article>();
            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();

            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.Article);
            List<Order> orderParam = Mapper.MapOrderParam(orders, EntityType.Article);

            Criteria crtRestrictionType = GetAllowedTypeRestrictionCriteria(useSqlName: true);
            // With no caller criteria the type restriction stands alone; otherwise the two are
            // ANDed, so caller criteria can only narrow the result within the allowed article
            // types.
            if (critereParam == null)
            {
                critereParam = crtRestrictionType;
            }
            else
            {
                critereParam = new CriteriaLogical(LogicalOperator.And, critereParam, crtRestrictionType);
            }
            List<InfoLibre> infosLibres = Manager.InfoLibreManager.GetInfosLibresArticle().ToList();
            // Each row is mapped in repository order, so the list keeps the order given by
            // orderParam.
            repository.GetByCriteria(critereParam, orderParam, pageNumber, rowsPerPage, infosLibres).ForEach(o =>
            {
                data.Add(helper.Map(o));
            });
            return data;
        }

        /// <summary>
        /// Builds the same combined criteria as GetList, so with equal criteria the count matches
        /// the rows GetList can page through.
        /// </summary>
        public int GetCount(DataModel.Criteria criteria = null)
        {
            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();

            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.Article);
            Criteria crtRestrictionType = GetAllowedTypeRestrictionCriteria(useSqlName: true);
            if (critereParam == null)
            {
                critereParam = crtRestrictionType;
            }
            else
            {
                critereParam = new CriteriaLogical(LogicalOperator.And, critereParam, crtRestrictionType);
            }

            return repository.GetCountByCriteria(critereParam);
        }

        /// <summary>
        /// Returns null for a null or empty reference, otherwise a list that may be empty. Both
        /// gamme ids are always compared by equality, so the defaults of 0 match only rows whose
        /// AG_No1Comp and AG_No2Comp are 0, not rows of any gamme.
        /// </summary>
        public IList<NomenclatureArticle> GetNomenclature(string refArticle, int idGamme1 = 0, int idGamme2 = 0)
        {
            if (string.IsNullOrEmpty(refArticle))
                return null;

            F_NOMENCLATRepository repository = GetNewF_NOMENCLATRepository();
            Criteria crtReference = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle);
            Criteria crtIdCritere1 = new CriteriaComparison("AG_No1Comp", ComparisonOperator.Equals, idGamme1);
            Criteria crtIdCritere2 = new CriteriaComparison("AG_No2Comp", ComparisonOperator.Equals, idGamme2);
            Criteria crtCompleted = new CriteriaLogical(LogicalOperator.And, crtReference, crtIdCritere1, crtIdCritere2);
            // Lines come back sorted by NO_Operation first and NO_Ordre within each operation.
            List<Order> orders = new List<Order>
            {
                new Order("NO_Operation", OrderType.Asc),
                new Order("NO_Ordre", OrderType.Asc)
            };
            List<F_NOMENCLAT> data = repository.GetByCriteria(crtCompleted, orders);
            ArticleHelper helper = GetNewArticleHelper();
            IList<NomenclatureArticle> nomenclatureArticleList = new List<NomenclatureArticle>();
            data.ForEach(o =>
            {
                nomenclatureArticleList.Add(helper.Map(o));
            });
            return nomenclatureArticleList;
        }
        #endregion GET

        #region Insert

        /// <summary>
        /// Argument, user and article checks, mapping and CheckMappedValues all run before the
        /// transaction, so a failure there writes nothing. A null include flag counts as false. For
        /// example, an ArticleStandard with IdConditionnement 3 gets its F_ARTICLE row and then its
        /// conditionnement rows. An ArticleGamme gets the F_ARTICLE row, then F_ARTGAMME rows for
        /// each non-zero gamme axis and F_ARTENUMREF combinations.
        /// </summary>
        public void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false)
        {
            if (article == null)
                throw new ArgumentNullException();

            // The checker's return value replaces the caller's guid and is what the mapping and
            // all gamme and conditionnement rows carry.
            guidCreateur = CheckGuidCreateur(guidCreateur);

            // Does nothing for articles that are not ArticleGamme; for gamme articles it rejects
            // asking to include an empty enumerés list before anything is mapped.
            CheckArgumentsEnumeres(article, enumeresGamme1, includeEnumeres1, enumeresGamme2, includeEnumeres2);

            ArticleHelper helper = GetNewArticleHelper();
            helper.CheckInfosArticle(article, true, useSageProcess);

            F_ARTICLE fArticle = helper.MapInsert(article, useSageProcess, guidCreateur);
            // Mutates fArticle in place, clamping and resetting fields and checking references
            // against the database. It must come after MapInsert and before the repository Insert,
            // which writes whatever this leaves.
            CheckMappedValues(fArticle, useSageProcess);

            ExecuteInTransaction(() =>
            {
                // The F_ARTICLE row is written first because the gamme step reads the article's
                // gamme lists back by reference.
                GetNewF_ARTICLERepository().Insert(fArticle);

                if (article is ArticleGamme articleGamme)
                {
                    // indiceGammeCollection null makes InsertGammesArticle handle both axes, 0 and
                    // 1, each skipped when its IdGamme is 0.
                    InsertGammesArticle(articleGamme, guidCreateur, helper, indiceGammeCollection: null, enumeresGamme1, includeEnumeres1.GetValueOrDefault(), enumeresGamme2, includeEnumeres2.GetValueOrDefault());
                }

                // A conditionnement id of 0 or less means no conditionnement rows are created.
                if (article is ArticleStandard articleStandard && articleStandard.IdConditionnement > 0)
                {
                    InsertConditionnementArticle(articleStandard, guidCreateur);
                }

                // Rereads the stored article so CopyData can push values set during the writes
                // back onto the caller's object.
                Article fArticleCreate = GetArticle(article.Reference);
                helper.CopyData(fArticleCreate, article);

                // Runs last, after all rows for the reference are written.
                Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.Insertion);
            });
        }

        #endregion Insert

        #region Update

        /// <summary>
        /// Unlike Insert, this takes no enumerés filters and does not pass the user guid through
        /// CheckGuidCreateur. Sub-tables are reconciled before the F_ARTICLE row is overwritten,
        /// and the article is reread and copied back afterwards.
        /// </summary>
        public void Update(Article article, Guid? guidUtilisateur)
        {
            if (article == null)
                throw new ArgumentNullException();

            // Refuses with an exception before any validation or write when the article is
            // reported in use.
            if (Manager.CommonManager.UtilitiesManager.IsArticleInUse(article.Reference))
                throw new Exception($"L'article '{article.Reference}' est en cours d'utilisation !");

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();
            helper.CheckInfosArticle(article, false, false);

            ExecuteInTransaction(() =>
            {
                // Must run before repository.Update: ManageUpDateIdCondition compares the new
                // IdConditionnement with the stored one read through GetArticle. If the row were
                // updated first, no change would ever be detected.
                if (article is ArticleStandard articleStandard)
                {
                    ManageUpDateIdCondition(articleStandard, guidUtilisateur);
                }

                // The same ordering holds for gammes: ManageUpdateGamme compares IdGamme1 and
                // IdGamme2 with the stored article before the row changes.
                if (article is ArticleGamme articleGamme)
                {
                    ManageUpdateGamme(articleGamme, guidUtilisateur);
                }

                F_ARTICLE fArticle = helper.MapUpDate(article);
                repository.Update(fArticle);

                // Reread after the update so the caller's object reflects stored values.
                Article fArticleUpDate = GetArticle(article.Reference);
                helper.CopyData(fArticleUpDate, article);

                Manager.CommonManager.UtilitiesManager.RefreshSageArticleDisplay(article.Reference, OperationType.MiseAJour);
            });
        }
        #endregion Update

        #region Delete

        /// <summary>
        /// Accepts only a non-blank reference, refuses an article in use and throws when no
        /// F_ARTICLE row has this reference. The existence check has no AR_Type restriction, so
        /// articles of every type can be deleted. helper.CheckRelationsArticle runs before the
        /// transaction, so its failure leaves every table untouched.
        /// </summary>
        public void Delete(string reference)
        {
            if (string.IsNullOrWhiteSpace(reference))
                throw new ArgumentNullException();

            if( Manager.CommonManager.UtilitiesManager.IsArticleInUse(reference))
                throw new Exception($"L'article '{reference}' est en cours d'utilisation !");

            ArticleHelper helper = GetNewArticleHelper();
            F_ARTICLERepository repository = GetNewF_ARTICLERepository();

            // Only the boolean matters here; the out row is not used further.
            if (!FArticleExiste(repository, reference, out F_ARTICLE fArticle))
                throw new Exception($"L'article '{reference}' n'existe pas !");

            helper.CheckRelationsArticle(reference);
            // One GenericRepository instance is shared by all the deletions below, including those
            // done through the Delete* helpers.
            IGenericRepositoryV1 genericRepository = GetNewGenericRepository();
            ExecuteInTransaction(() =>
            {
                //suppression dans les tables liées
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTCLIENT WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTCOMPTA WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                // Removes the article's F_CONDITION rows.
                DeleteConditionnementArticle(reference, genericRepository);
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTGLOSS WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTFOURNISS WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTICLERESSOURCE WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                // Removes F_TARIFCOND and then F_TARIFGAM rows for the article.
                DeleteTarifClientConditionnement(reference, genericRepository);
                DeleteTarifGamme(reference, genericRepository);
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_TARIFQTE WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
                // F_ARTENUMREF combinations are removed just before the article itself.
                DeleteArtEnumRef(reference, genericRepository);
                // The F_ARTICLE row is deleted last, after every linked table keyed on AR_Ref has
                // been cleared.
                genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTICLE WHERE AR_Ref = @arRef", new List<SqlParameter>
                {
                    new SqlParameter("@arRef", reference)
                });
            });
        }

        #endregion Delete

        #region Gestion des gammes
        /// <summary>
        /// Looks up by AR_Ref alone, without the AR_Type restriction GetArticle applies. The out
        /// value is the first match or null.
        /// </summary>
        private bool FArticleExiste(F_ARTICLERepository repository, string arRef, out F_ARTICLE fArticle)
        {
            fArticle = repository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, arRef)).FirstOrDefault();

            return fArticle != null;
        }

        /// <summary>
        /// Writes F_ARTGAMME rows for each requested gamme axis (0 for IdGamme1, 1 for IdGamme2)
        /// and then F_ARTENUMREF rows for the combinations built from both stored axes. Any index
        /// other than 0 or 1 throws, and a null collection means both. An axis whose IdGamme is 0
        /// is skipped. For example, IdGamme1 5 and IdGamme2 0 with a null collection query only
        /// EG_Champ 5. An axis that finds no enumerated values throws, and so does an empty
        /// combination set.
        /// </summary>
        private void InsertGammesArticle(ArticleGamme article, Guid? guidCreateur, ArticleHelper helper = null, IEnumerable<short> indiceGammeCollection = null, 
            IEnumerable<string> enumeresGamme1 = null, bool includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool includeEnumeres2 = false)
        {
            // Insert passes its own helper, while ManageUpdateGamme passes none and gets a fresh
            // one here.
            if (helper == null)
            {
                helper = GetNewArticleHelper();
            }
            if (indiceGammeCollection == null)
            {
                indiceGammeCollection = new List<short> { (short)0, (short)1 };
            }
            else if (indiceGammeCollection.Any(o => o < 0 || o > 1))
            {
                throw new ArgumentException("Les codes gammes ne peuvent avoir que les valeurs 0 ou 1.");
            }
            F_ARTGAMMERepository fArtGammeRepository = GetNewF_ARTGAMMERepository();
            F_ENUMGAMMERepository fEnumGammeRepository = GetNewF_ENUMGAMMERepository();
            F_ARTENUMREFRepository fArtEnumRefRepository = GetNewF_ARTENUMREFRepository();
            // Shared by every axis: enumerated values with an empty EG_Enumere are never turned
            // into gamme rows.
            CriteriaComparison criteriaDifferentEmpty = new CriteriaComparison("EG_Enumere", ComparisonOperator.NotEqualTo, string.Empty);
            foreach (short indiceGamme in indiceGammeCollection)
            {
                int idGamme = 0;
                bool inclureEnum = false;
                IEnumerable<string> enumeres = null;
                // Maps the axis index to that axis's gamme id, include flag and enumerés list; the
                // earlier range check guarantees only these two cases occur.
                switch (indiceGamme)
                {
                    case 0:
                        idGamme = article.IdGamme1;
                        inclureEnum = includeEnumeres1;
                        enumeres = enumeresGamme1;
                        break;
                    case 1:
                        idGamme = article.IdGamme2;
                        inclureEnum = includeEnumeres2;
                        enumeres = enumeresGamme2;
                        break;
                }
                if (idGamme != 0)
                {
                    // Filter on EG_Enumere built from the caller's list and the include flag for
                    // this axis. It is ANDed with the gamme id and non-empty conditions below.
                    Criteria criteriaInEnumeres = new CriteriaIn("EG_Enumere", inclureEnum, enumeres);
                    CriteriaComparison criteriaIdGamme = new CriteriaComparison("EG_Champ", ComparisonOperator.Equals, idGamme);
                    List<Criteria> criterias = new List<Criteria>
                    {
                        criteriaIdGamme,
                        criteriaDifferentEmpty
                    };
                    if (criteriaInEnumeres != null)
                    {
                        criterias.Add(criteriaInEnumeres);
                    }

                    Criteria crtCompleted = new CriteriaLogical(LogicalOperator.And, criterias);
                    IList<F_ENUMGAMME> fEnumGammes = fEnumGammeRepository.GetByCriteria(crtCompleted);
                    // An empty match aborts the whole insert; the message lists the gamme id, flag
                    // and quoted enumerés, with a null list shown as empty brackets.
                    if (fEnumGammes == null || !fEnumGammes.Any())
                    {
                        string enumeresFormat = string.Join(", ", (enumeres ?? Enumerable.Empty<string>()).Select(o => "'" + o + "'"));
                        throw new ArgumentException($"La liste des énumérés de gamme à composer est vide avec les paramètres suivants : [IdGamme : {idGamme}, Inclure : {inclureEnum}, Enumeres : [{enumeresFormat}]]");
                    }

                    foreach (F_ENUMGAMME fEnumGamme in fEnumGammes)
                    {
                        // Each enumerated value becomes one F_ARTGAMME row tagged with the axis
                        // index and the creating user.
                        F_ARTGAMME fArtGamme = helper.Map(article, fEnumGamme, indiceGamme, guidCreateur);
                        fArtGammeRepository.Insert(fArtGamme);
                    }
                }
            }
            //F_ARTENUMREF
            IList<GammeArticle> listGamme1 = Manager.Gecomaes.GammeManager.GetListGamme1ByRefArticle(article.Reference);
            // Read back after the F_ARTGAMME inserts so the combinations come from the article's
            // stored gamme rows on both axes, including an axis that was not re-inserted during an
            // update.
            IList<GammeArticle> listGamme2 = Manager.Gecomaes.GammeManager.GetListGamme2ByRefArticle(article.Reference);
            // The combinations are built from both lists; on update ManageUpdateGamme has already
            // removed every F_ARTENUMREF row, so this rebuilds the full set.
            IList<F_ARTENUMREF> fArtEnumRefsCombinaisons = helper.BuildCombinaisonsGammes(article.Reference, listGamme1, listGamme2, guidCreateur);
            if (fArtEnumRefsCombinaisons == null || !fArtEnumRefsCombinaisons.Any())
                throw new ArgumentException($"problème dans la création de combinaison de gammes !");

            foreach (F_ARTENUMREF fArtEnumRef in fArtEnumRefsCombinaisons)
            {
                fArtEnumRefRepository.Insert(fArtEnumRef);
            }
        }

        /// <summary>
        /// Keeps articles whose type is below 2. useSqlName chooses between the SQL column AR_Type
        /// and the domain property TypeArticle, and every call here passes true.
        /// </summary>
        private Criteria GetAllowedTypeRestrictionCriteria(bool useSqlName)
        {
            string typeArticleName = useSqlName ? "AR_Type" : "TypeArticle";
            Criteria crtRestrictionType = new CriteriaComparison(typeArticleName, ComparisonOperator.LessThan, 2);
            return crtRestrictionType;
        }

        #endregion

        #region Checks

        /// <summary>
        /// Normalizes the mapped row in place before insertion. Most out-of-range flags fall back
        /// to 0, but AR_Nature falls back to 2, AR_Publie to 1 and negative quantities to 1. Null
        /// text fields become empty and blank codes become null. References to a substitute, sale
        /// unit, catalogue chain and condition are checked in the database and reset when absent.
        /// Two incompatible field combinations throw instead of being corrected.
        /// </summary>
        private void CheckMappedValues(F_ARTICLE fArticle, bool useSageProcess)
        {
            // Fallback used for negative AR_QteComp and AR_QteOperatoire.
            int iDefaultNum = 1;

            // Only the value 1 survives; for example 2 or -1 becomes 0, and 1 is kept.
            if (fArticle.AR_VteDebit <= 0 || fArticle.AR_VteDebit > 1)
                fArticle.AR_VteDebit = 0;

            // Both enums are read before the AR_SuiviStock range reset further down, so the
            // compatibility checks see the mapped value.
            TypeSuiviStock typeSuiviStock = (TypeSuiviStock)fArticle.AR_SuiviStock.Value;

            TypeNomenclature typeNomenclature = (TypeNomenclature)fArticle.AR_Nomencl.Value;

            // Debit sale (AR_VteDebit 1) cannot be combined with Serialise or ParLot stock
            // tracking.
            if (fArticle.AR_VteDebit == 1 && (typeSuiviStock == TypeSuiviStock.Serialise || typeSuiviStock == TypeSuiviStock.ParLot))
                throw new Exception($"Le type de suivi de stock '{typeSuiviStock.ToString()}' de l'article '{fArticle.AR_Ref}' est incompatible avec la vente au débit !");

            // Any stock tracking other than Aucun conflicts with the CommercialeComposant and
            // CommercialeCompose nomenclature types.
            if (typeSuiviStock != TypeSuiviStock.Aucun && (typeNomenclature == TypeNomenclature.CommercialeComposant || typeNomenclature == TypeNomenclature.CommercialeCompose))
                throw new Exception($"Le type de suivi de stock '{typeSuiviStock}' est incompatible avec le type de nomenclature '{typeNomenclature}' !");


            if (string.IsNullOrWhiteSpace(fArticle.AR_CodeBarre))
                fArticle.AR_CodeBarre = null;

            if (fArticle.AR_CodeFiscal == null)
                fArticle.AR_CodeFiscal = string.Empty;

            if (fArticle.AR_CoefNouv < 0)
                fArticle.AR_CoefNouv = 0;

            // Values outside 0 to 20 become 0. A value from 1 to 20 is kept only when
            // P_CONDITIONNEMENT has a row with that CbIndice and a non-empty P_Conditionnement;
            // for example 7 with no such row becomes 0.
            if (fArticle.AR_Condition < 0 || fArticle.AR_Condition > 20)
                fArticle.AR_Condition = 0;
            else if (fArticle.AR_Condition != 0)
            {
                P_CONDITIONNEMENTRepository repository = GetNewP_CONDITIONNEMENTRepository();
                Criteria criteriaDifferentEmpty = new CriteriaComparison("P_Conditionnement", ComparisonOperator.NotEqualTo, string.Empty);
                CriteriaComparison criteriaEqualIndice = new CriteriaComparison("CbIndice", ComparisonOperator.Equals, fArticle.AR_Condition);
                Criteria crtCompleted = new CriteriaLogical(LogicalOperator.And, criteriaDifferentEmpty, criteriaEqualIndice);
                var conditionnement = repository.GetByCriteria(crtCompleted).FirstOrDefault();
                if (conditionnement == null)
                {
                    fArticle.AR_Condition = 0;
                }
            }

            if (fArticle.AR_CoutStd == null)
                fArticle.AR_CoutStd = decimal.Zero;

            // A missing application date is stored as default(DateTime), i.e. DateTime.MinValue.
            fArticle.AR_DateApplication = fArticle.AR_DateApplication ?? default(DateTime);

            if (fArticle.AR_Delai < 0 || fArticle.AR_Delai > 999)
                fArticle.AR_Delai = 0;

            if (fArticle.AR_DelaiFabrication < 0)
                fArticle.AR_DelaiFabrication = 0;

            if (fArticle.AR_DelaiPeremption < 0)
                fArticle.AR_DelaiPeremption = 0;

            if (fArticle.AR_DelaiSecurite < 0)
                fArticle.AR_DelaiSecurite = 0;

            if (string.IsNullOrWhiteSpace(fArticle.AR_EdiCode))
                fArticle.AR_EdiCode = null;

            if (fArticle.AR_Fictif < 0 || fArticle.AR_Fictif > 1)
                fArticle.AR_Fictif = 0;

            // Any type other than 1 loses both gamme ids. This runs before the AR_Type range reset
            // below, so an out-of-range type has already had its gamme ids cleared.
            if (fArticle.AR_Type != 1)
            {
                fArticle.AR_Gamme1 = 0;
                fArticle.AR_Gamme2 = 0;
            }

            if (fArticle.AR_Garantie < 0 || fArticle.AR_Garantie > 9999)
                fArticle.AR_Garantie = 0;

            if (fArticle.AR_HorsStat < 0 || fArticle.AR_HorsStat > 1)
                fArticle.AR_HorsStat = 0;

            if (fArticle.AR_Langue1 == null)
                fArticle.AR_Langue1 = string.Empty;

            if (fArticle.AR_Langue2 == null)
                fArticle.AR_Langue2 = string.Empty;

            // Unlike the other flags, an out-of-range nature falls back to 2 rather than 0.
            if (fArticle.AR_Nature < 0 || fArticle.AR_Nature > 3)
                fArticle.AR_Nature = 2;

            if (fArticle.AR_NbColis < 0)
                fArticle.AR_NbColis = 0;
            
            if (fArticle.AR_Pays == null)
                fArticle.AR_Pays = string.Empty;

            if (fArticle.AR_Photo == null)
                fArticle.AR_Photo = string.Empty;

            if (fArticle.AR_PoidsBrut < decimal.Zero)
                fArticle.AR_PoidsBrut = decimal.Zero;

            if (fArticle.AR_PoidsNet < decimal.Zero)
                fArticle.AR_PoidsNet = decimal.Zero;

            if (fArticle.AR_Prevision < 0 || fArticle.AR_Prevision > 1)
                fArticle.AR_Prevision = 0;

            if (fArticle.AR_PrixTTC < 0 || fArticle.AR_PrixTTC > 1)
                fArticle.AR_PrixTTC = 0;

            // A null price becomes 0. A zero price outside the Sage process is derived from
            // coefficient times purchase price when both are non-zero; for example coefficient 1.5
            // and purchase price 10 give 15.
            if (fArticle.AR_PrixVen == null)
                fArticle.AR_PrixVen = decimal.Zero;
            else if(fArticle.AR_PrixVen == decimal.Zero && !useSageProcess && fArticle.AR_Coef != decimal.Zero && fArticle.AR_PrixAch != decimal.Zero)
            {
                fArticle.AR_PrixVen = fArticle.AR_Coef * fArticle.AR_PrixAch;
            }

            if (fArticle.AR_PrixVenNouv < 0)
                fArticle.AR_PrixVenNouv = decimal.Zero;

            // An out-of-range publication flag defaults to 1, not 0.
            if (fArticle.AR_Publie < 0 || fArticle.AR_Publie > 1)
                fArticle.AR_Publie = 1;

            if (fArticle.AR_PUNet < 0)
                fArticle.AR_PUNet = decimal.Zero;

            if (fArticle.AR_QteComp < 0)
                fArticle.AR_QteComp = iDefaultNum;

            if (fArticle.AR_QteOperatoire < 0)
                fArticle.AR_QteOperatoire = iDefaultNum;

            // Uses IsNullOrEmpty, so a whitespace-only shortcut is kept, whereas blank bar codes
            // and EDI codes are nulled.
            if (string.IsNullOrEmpty(fArticle.AR_Raccourci))
                fArticle.AR_Raccourci = null;

            if (fArticle.AR_SaisieVar < 0 || fArticle.AR_SaisieVar > 1)
                fArticle.AR_SaisieVar = 0;

            if (fArticle.AR_Sommeil < 0 || fArticle.AR_Sommeil > 1)
                fArticle.AR_Sommeil = 0;

            if (fArticle.AR_SousTraitance < 0 || fArticle.AR_SousTraitance > 1)
                fArticle.AR_SousTraitance = 0;

            if (fArticle.AR_Stat01 == null)
                fArticle.AR_Stat01 = string.Empty;

            if (fArticle.AR_Stat02 == null)
                fArticle.AR_Stat02 = string.Empty;

            if (fArticle.AR_Stat03 == null)
                fArticle.AR_Stat03 = string.Empty;

            if (fArticle.AR_Stat04 == null)
                fArticle.AR_Stat04 = string.Empty;

            if (fArticle.AR_Stat05 == null)
                fArticle.AR_Stat05 = string.Empty;

            // The substitute must exist in F_ARTICLE, checked without the type restriction; an
            // unknown reference is cleared to null.
            if (fArticle.AR_Substitut != null && GetF_ARTICLE(fArticle.AR_Substitut) == null)
                fArticle.AR_Substitut = null;

            if (fArticle.AR_SuiviStock < 0 || fArticle.AR_SuiviStock > 5)
                fArticle.AR_SuiviStock = 0;

            if (fArticle.AR_Transfere < 0 || fArticle.AR_Transfere > 1)
                fArticle.AR_Transfere = 0;

            if (fArticle.AR_Type < 0 || fArticle.AR_Type > 3)
                fArticle.AR_Type = 0;

            if (fArticle.AR_TypeLancement < 0)
                fArticle.AR_TypeLancement = 0;

            if (fArticle.AR_UnitePoids < 0 || fArticle.AR_UnitePoids > 4)
                fArticle.AR_UnitePoids = 0;

            // A null or unknown sale unit falls back to 1. GetUniteVenteById only finds units with
            // a non-empty U_Intitule, so a unit with an empty label also counts as unknown.
            UniteVente uniteVen = null;
            if ( fArticle.AR_UniteVen != null)
                uniteVen = Manager.Gecomaes.ArticleManager.GetUniteVenteById((int)fArticle.AR_UniteVen);

            if (uniteVen == null)
                fArticle.AR_UniteVen = 1;

            // The catalogue levels form a chain. CL_No1 must exist, and each of CL_No2 to CL_No4
            // must be a child of the level before. Once one level fails, GetSousCatalogue keeps
            // returning null and every deeper level is set to 0. For example, CL_No2 9 that is not
            // a child of CL_No1 resets CL_No2, CL_No3 and CL_No4.
            bool bCatalogueValide = true;
            Catalogue fCatalogue = null;
            if (fArticle.CL_No1 != null)
                fCatalogue = GetCatalogue((int)fArticle.CL_No1);

            if (fCatalogue == null)
                bCatalogueValide = false;

            if (!bCatalogueValide)
                fArticle.CL_No1 = 0;

            fCatalogue = GetSousCatalogue(fCatalogue, fArticle.CL_No2, ref bCatalogueValide);
            if (!bCatalogueValide)
                fArticle.CL_No2 = 0;

            fCatalogue = GetSousCatalogue(fCatalogue, fArticle.CL_No3, ref bCatalogueValide);
            if (!bCatalogueValide)
                fArticle.CL_No3 = 0;

            fCatalogue = GetSousCatalogue(fCatalogue, fArticle.CL_No4, ref bCatalogueValide);
            if (!bCatalogueValide)
                fArticle.CL_No4 = 0;

            F_CONDITION fCondition = null;
            // CO_No is kept only when F_CONDITION already has a row with this AR_Ref and CO_No; a
            // null or unmatched value becomes 0.
            if (fArticle.CO_No != null)
            {
                var fConditionRepository= GetNewF_CONDITIONRepository();
                Criteria criteriaRef = new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, fArticle.AR_Ref);
                Criteria criteriaCoNo = new CriteriaComparison("CO_No", ComparisonOperator.Equals, fArticle.CO_No);
                Criteria crtCompleted = new CriteriaLogical(LogicalOperator.And, criteriaRef, criteriaCoNo);

                fCondition = fConditionRepository.GetByCriteria(crtCompleted).FirstOrDefault();
            }
            if (fCondition == null)
                fArticle.CO_No = 0;

            // RP_CodeDefaut is always cleared, whatever the mapping produced.
            fArticle.RP_CodeDefaut = null;
        }

        /// <summary>
        /// Returns the first F_ARTICLE row with this reference or null, without the type
        /// restriction; a repository can be supplied to reuse it.
        /// </summary>
        private F_ARTICLE GetF_ARTICLE(string refArticle, F_ARTICLERepository fArticleRepository=null)
        {
            if (fArticleRepository == null)
                fArticleRepository = GetNewF_ARTICLERepository();
            return fArticleRepository.GetByCriteria(new CriteriaComparison(SqlFieldNameArRef, ComparisonOperator.Equals, refArticle)).FirstOrDefault();
        }

        /// <summary>
        /// Applies only to ArticleGamme. The errors for both axes are collected first, so one
        /// ArgumentException reports both, separated by Environment.NewLine.
        /// </summary>
        private static void CheckArgumentsEnumeres(Article article, IEnumerable<string> enumeresGamme1, bool? includeEnumeres1, IEnumerable<string> enumeresGamme2, bool? includeEnumeres2)
        {
            if (!(article is ArticleGamme))
                return;

            List<string> erreurList = new List<string>();
            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme1, includeEnumeres1))
            {
                erreurList.Add("Gamme 1 : Impossible d'inclure une liste d'énumérés vide.");
            }
            if (IsAttemptInsertEmptyEnumeresList(enumeresGamme2, includeEnumeres2))
            {
                erreurList.Add("Gamme 2 : Impossible d'inclure une liste d'énumérés vide.");
            }

            if(erreurList.Any())
                throw new ArgumentException(string.Join(Environment.NewLine, erreurList));
        }

        /// <summary>
        /// True only when including is requested and the list is null, empty or all blank. For
        /// example ["", " "] with true gives true, a null list with a null flag gives false, and
        /// ["A"] with true gives false.
        /// </summary>
        private static bool IsAttemptInsertEmptyEnumeresList(IEnumerable<string> enumeres, bool? inclure)
        {
            return (enumeres == null || enumeres.All(e => string.IsNullOrWhiteSpace(e))) && inclure.GetValueOrDefault();
        }
        #endregion

        #region Gestion UniteVente

        /// <summary>
        /// Every unit lookup goes through GetListByCriteria, so units with a null or empty
        /// U_Intitule are never returned.
        /// </summary>
        public IList<UniteVente> GetUniteVenteList()
        {
            return GetListByCriteria(criteria: null);
        }
        /// <summary>
        /// CbIndice is the value F_ARTICLE.AR_UniteVen refers to, as CheckMappedValues uses it.
        /// </summary>
        public UniteVente GetUniteVenteById(int id)
        {
            return GetFirstByCriteria(new CriteriaComparison("CbIndice", ComparisonOperator.Equals, id));
        }

        /// <summary>
        /// Exact match on U_Intitule; returns null when no labelled unit matches.
        /// </summary>
        public UniteVente GetUniteVenteByName(string name)
        {
            return GetFirstByCriteria(new CriteriaComparison("U_Intitule", ComparisonOperator.Equals, name));
        }


        private UniteVente GetFirstByCriteria(Criteria criteria)
        {
            return GetListByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// The two label conditions are always present, and an optional caller criteria is ANDed to
        /// them. The result is an empty list, never null, when nothing matches.
        /// </summary>
        private IList<UniteVente> GetListByCriteria(Criteria criteria = null)
        {
            IList<UniteVente> unites = new List<UniteVente>();

            P_UNITERepository rep = GetNewP_UNITERepository();
            ArticleHelper helper = GetNewArticleHelper();


            Criteria crtNullIntitule = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, null);
            Criteria crtEmptyIntitule = new CriteriaComparison("U_Intitule", ComparisonOperator.NotEqualTo, string.Empty);
            List<Criteria> criterias = new List<Criteria> { crtNullIntitule, crtEmptyIntitule };
            if (criteria != null)
                criterias.Add(criteria);
            Criteria crtAnd = new CriteriaLogical(LogicalOperator.And, criterias);

            var datas = rep.GetByCriteria(crtAnd);
            if (datas != null && datas.Any())
            {
                foreach (P_UNITE data in datas)
                    unites.Add(helper.Map(data));
            }
            return unites;
        }

        #endregion

        #region Gestion des Catalogues
        /// <summary>
        /// Builds the tree in a single pass over GetAll. A child is attached only when its parent
        /// was already seen earlier in that order. The returned list is flat and holds roots and
        /// children alike, with children also inside their parent's SousCatalogues. A repeated Id
        /// makes Dictionary.Add throw.
        /// </summary>
        public IList<Catalogue> GetCatalogueList()
        {
            F_CATALOGUERepository rep = GetNewF_CATALOGUERepository();
            ArticleHelper helper = GetNewArticleHelper();
            Dictionary<int, Catalogue> catalogues = new Dictionary<int, Catalogue>();
            foreach (F_CATALOGUE fCatalogue in rep.GetAll())
            {
                Catalogue catalogue = helper.Map(fCatalogue);
                if (fCatalogue.CL_NoParent != 0)
                    if (catalogues.TryGetValue((int)fCatalogue.CL_NoParent, out Catalogue catalogueParent))
                    {
                        catalogueParent.SousCatalogues.Add(catalogue);
                    }
                catalogues.Add(catalogue.Id, catalogue);
            }
            return catalogues.Values.ToList();
        }

        /// <summary>
        /// Id 0 returns the root catalogues. Any other id returns that catalogue's children, or
        /// null when the id is unknown.
        /// </summary>
        public IList<Catalogue> GetCataloguesByParent(int parentId)
        {
            if (parentId == 0)
            {
                return GetCatalogueList().Where(o => o.IdCatalogueParent == 0).ToList();
            }
            return GetCatalogue(parentId)?.SousCatalogues;
        }

        /// <summary>
        /// Rebuilds the whole catalogue dictionary from the database on every call and returns null
        /// for an unknown id.
        /// </summary>
        public Catalogue GetCatalogue(int id)
        {
            GetCatalogueDictionary().TryGetValue(id, out Catalogue res);
            return res;
        }

        /// <summary>
        /// Returns an empty list, not null, when there are no catalogues.
        /// </summary>
        public List<Catalogue> GetCataloguesRacines()
        {
            Dictionary<int, Catalogue> catalogueDic = GetCatalogueDictionary();
            List<Catalogue> cataloguesRacines = new List<Catalogue>();
            if (catalogueDic != null && catalogueDic.Count > 0)
            {
                cataloguesRacines.AddRange(catalogueDic.Values.Where(o => o.IdCatalogueParent == 0).ToList());
            }
            return cataloguesRacines;
        }

        /// <summary>
        /// Same one-pass tree building as GetCatalogueList, but the dictionary keyed by Id is
        /// returned so lookups by id are direct.
        /// </summary>
        private Dictionary<int, Catalogue> GetCatalogueDictionary()
        {
            F_CATALOGUERepository rep = GetNewF_CATALOGUERepository();
            ArticleHelper helper = GetNewArticleHelper();
            Dictionary<int, Catalogue> catalogues = new Dictionary<int, Catalogue>();
            foreach (F_CATALOGUE fCatalogue in rep.GetAll())
            {
                Catalogue catalogue = helper.Map(fCatalogue);
                if (fCatalogue.CL_NoParent != 0)
                    if (catalogues.TryGetValue((int)fCatalogue.CL_NoParent, out Catalogue catalogueParent))
                    {
                        catalogueParent.SousCatalogues.Add(catalogue);
                    }
                catalogues.Add(catalogue.Id, catalogue);
            }
            return catalogues;
        }

        /// <summary>
        /// Used in a chain through the ref flag. Once the flag is false this returns null straight
        /// away. A null id or a null parent sets the flag false. Otherwise the id must match one of
        /// the parent's SousCatalogues, or the flag turns false.
        /// </summary>
        private Catalogue GetSousCatalogue(Catalogue catalogue, int? idSousCatalogue, ref bool catalogueValid)
        {
            if (!catalogueValid)
                return null;

            if (idSousCatalogue == null || catalogue == null)
            {
                catalogueValid = false;
                return null;
            }
            else
            {
                catalogue = catalogue.SousCatalogues.FirstOrDefault<Catalogue>((Catalogue o) => o.Id == idSousCatalogue);
                if (catalogue == null)
                    catalogueValid = false;

                return catalogue;
            }
        }
        #endregion

        #region Gestion des Statistiques

        /// <summary>
        /// The statistics are reloaded from the database on each call.
        /// </summary>
        public IList<StatistiqueArticle> GetStatistiqueList()
        {
            return GetDicoStatistiquesArticle().Values.ToList();
        }

        /// <summary>
        /// Returns null when no statistic has this field index.
        /// </summary>
        public StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp)
        {
            Dictionary<short, StatistiqueArticle> lesStatistiquesArticleParIdChamp = GetDicoStatistiquesArticle();
            StatistiqueArticle res = null;
            lesStatistiquesArticleParIdChamp.TryGetValue(idChamp, out res);
            return res;
        }


        /// <summary>
        /// Joins P_INTSTATART to F_ENUMSTATART on CbIndice = SA_Champ with a non-empty label.
        /// Because of the inner join, a statistic with no enumerated values is absent. Each row
        /// yields one StatistiqueArticle. Rows with the same Niveau are merged by appending their
        /// Valeurs to the first one, so each key holds all values of that statistic.
        /// </summary>
        private Dictionary<short, StatistiqueArticle> GetDicoStatistiquesArticle()
        {
            var sqlStatistiqueArticle = @"
                            SELECT
                                ISA.P_IntStatArt AS IntituleStatistique,
                                ESA.SA_Champ AS IndexStatistique,
                                ESA.SA_Enumere AS IntituleValeur
                            FROM
                                " + Context.SchemaPrefix + @"P_INTSTATART ISA
                                INNER JOIN " + Context.SchemaPrefix + @"F_ENUMSTATART ESA ON ISA.CbIndice=ESA.SA_Champ AND ISA.P_IntStatArt !=''";
            DataTable dataTable = GetNewGenericRepository().GetData(sqlStatistiqueArticle);
            Dictionary<short, StatistiqueArticle> lesStatistiquesArticleParIdChamp = new Dictionary<short, StatistiqueArticle>();

            ArticleHelper articleHelper = new ArticleHelper(Manager);
            foreach (DataRow row in dataTable.Rows)
            {
                StatistiqueArticle temp = articleHelper.MapStatistiqueRow(row);
                if (!lesStatistiquesArticleParIdChamp.TryGetValue(temp.Niveau, out StatistiqueArticle lesStatistiqueArticle))
                {
                    lesStatistiquesArticleParIdChamp.Add(temp.Niveau, temp);
                }
                else
                {
                    lesStatistiqueArticle.Valeurs.AddRange(temp.Valeurs);
                }
            }
            return lesStatistiquesArticleParIdChamp;
        }
        #endregion

        #region Conditionnements
        /// <summary>
        /// GetEnumereConditionnementByIdConditionnement returns an empty list for an id of 0 or
        /// less, so the helper then receives no enumerated values.
        /// </summary>
        private void InsertConditionnementArticle(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
                return;

            IList<EnumereConditionnement> enumereConditionnements = GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            GetNewConditionnementArticleHelper().Insert(enumereConditionnements, articleStandard, guidCreateur);
        }

        /// <summary>
        /// Compares the new conditionnement with the stored one. When the stored id is positive and
        /// the id changed, F_CONDITION and F_TARIFCOND rows are deleted. When the new id is
        /// positive and the id changed, new rows are inserted. For example, stored 3 and new 0 only
        /// deletes, stored 0 and new 4 only inserts, and stored 3 and new 3 does nothing.
        /// </summary>
        private void ManageUpDateIdCondition(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
                return;

            var articleInDb = GetArticle(articleStandard.Reference);

            bool hasNewConditionnement = articleStandard.IdConditionnement > 0;
            bool conditionnementChange = articleStandard.IdConditionnement != (articleInDb as ArticleStandard).IdConditionnement;
            if ((articleInDb as ArticleStandard).IdConditionnement > 0 && conditionnementChange)
            {
                var genericRepository = GetNewGenericRepository();
                DeleteConditionnementArticle(articleStandard.Reference, genericRepository);
                DeleteTarifClientConditionnement(articleStandard.Reference, genericRepository);
            }

            if (hasNewConditionnement && conditionnementChange)
                InsertConditionnementArticle(articleStandard, guidCreateur);
        }
        #endregion

        #region Gammes et tarifs Gammes spécifiques
        /// <summary>
        /// Any change on either axis deletes the article's F_TARIFGAM and F_ARTENUMREF rows. Each
        /// changed axis also loses its F_ARTGAMME rows and is re-inserted, and the combinations are
        /// rebuilt. For example, when only IdGamme2 changes, the indices are {1} and the gamme 1
        /// rows are kept. No enumerés list or include flag is passed, so InsertGammesArticle uses
        /// its defaults of null and false.
        /// </summary>
        private void ManageUpdateGamme(ArticleGamme articleGamme, Guid? guidCreateur)
        {
            if (articleGamme == null)
                return;

            var articleInDb = GetArticle(articleGamme.Reference);
            bool idGamme1Changed = articleGamme.IdGamme1 != (articleInDb as ArticleGamme).IdGamme1;
            bool idGamme2Changed = articleGamme.IdGamme2 != (articleInDb as ArticleGamme).IdGamme2;
            var genericRepository = GetNewGenericRepository();

            ExecuteInTransaction(() =>
            {
                if (idGamme1Changed || idGamme2Changed)
                {
                    DeleteTarifGamme(articleGamme.Reference, genericRepository);
                    DeleteArtEnumRef(articleGamme.Reference, genericRepository);
                }

                // Only changed axes are listed, so InsertGammesArticle leaves the untouched axis's
                // F_ARTGAMME rows alone.
                List<short> indicesGammes = new List<short>();
                if (idGamme1Changed)
                {
                    indicesGammes.Add((short)0);
                    DeleteArtGamme(articleGamme.Reference, 0, genericRepository);
                }
                if (idGamme2Changed)
                {
                    indicesGammes.Add((short)1);
                    DeleteArtGamme(articleGamme.Reference, 1, genericRepository);
                }

                if (idGamme1Changed || idGamme2Changed)
                {
                    InsertGammesArticle(articleGamme, guidCreateur, indiceGammeCollection: indicesGammes);
                }
            });

        }

        /// <summary>
        /// Deletes the F_ARTGAMME rows of one axis only, matched on AG_TYPE equal to the axis index
        /// 0 or 1.
        /// </summary>
        private void DeleteArtGamme(string refArticle, short indiceGamme, IGenericRepositoryV1 genericRepository)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }
            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTGAMME WHERE AR_Ref = @AR_Ref AND AG_TYPE = @AG_Type", new List<SqlParameter>
            {
                new SqlParameter("@AR_Ref", refArticle), new SqlParameter("@AG_Type", indiceGamme)
            });
        }

        /// <summary>
        /// Like the other Delete* helpers, this takes an optional repository so callers can share
        /// one instance and creates a new one otherwise.
        /// </summary>
        private void DeleteConditionnementArticle(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }
            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_CONDITION WHERE AR_Ref = @arRef", new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle)
            });
        }

        private void DeleteTarifClientConditionnement(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }
            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_TARIFCOND WHERE AR_Ref = @arRef", new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle)
            });
        }

        private void DeleteArtEnumRef(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }
            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_ARTENUMREF WHERE AR_Ref = @arRef", new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle)
            });
        }

        private void DeleteTarifGamme(string refArticle, IGenericRepositoryV1 genericRepository = null)
        {
            if (genericRepository == null)
            {
                genericRepository = GetNewGenericRepository();
            }
            genericRepository.ExecuteQuery($"DELETE FROM {Context.SchemaPrefix}F_TARIFGAM WHERE AR_Ref = @arRef", new List<SqlParameter>
            {
                new SqlParameter("@arRef", refArticle)
            });
        }

        #endregion

        #region

        /// <summary>
        /// An empty list throws, and empty or null values are skipped. Each value finds the first
        /// F_ENUMSTATART row with that SA_Enumere, then the P_INTSTATART row whose cbIndice equals
        /// its SA_Champ, and the pair is mapped into one ArticleStatistique.
        /// </summary>
        private List<ArticleStatistique> GetStatistiques(List<string> saChamps, ArticleHelper helper)
        {
            if (saChamps != null)
            {
                if (!saChamps.Any())
                    throw new ArgumentNullException(nameof(saChamps));
            }

            List<ArticleStatistique> articleStatistiqueList = new List<ArticleStatistique>();
            F_ENUMSTATARTRepository enumStatArtRep = GetNewF_ENUMSTATARTRepository();
            P_INTSTATARTRepository intStatArtRep = GetNewP_INTSTATARTRepository();
            foreach (string statValue in saChamps)
            {
                if (!string.IsNullOrEmpty(statValue))
                {
                    // récupérer dans F_ENUMSTATART suivant le SA_Enumere fourni
                    Criteria crtStatValueChamp = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, statValue);
                    F_ENUMSTATART fEnumStatArt = enumStatArtRep.GetByCriteria(crtStatValueChamp).FirstOrDefault();
                    // récupérer dans P_INTSTATART suivant le SA_No
                    crtStatValueChamp = new CriteriaComparison("cbIndice", ComparisonOperator.Equals, fEnumStatArt.SA_Champ);
                    P_INTSTATART pIntStatArt = intStatArtRep.GetByCriteria(crtStatValueChamp).FirstOrDefault();

                    articleStatistiqueList.Add(helper.Map(pIntStatArt, fEnumStatArt));
                }
            }
            return articleStatistiqueList;
        }

        /// <summary>
        /// A null list adds nothing. Any entry with a blank Intitule or Valeur throws before
        /// anything is mapped. Values are matched on the trimmed SA_Enumere. Labels are matched
        /// after trimming and upper-casing on both sides, so " couleur " finds a P_IntStatArt
        /// stored as "Couleur". An unknown value or label throws.
        /// </summary>
        private void InsertStatistiques(F_ARTICLE fArticle, Article article, ArticleHelper helper)
        {
            if (article.StatistiqueArticles == null)
                return;

            if (article.StatistiqueArticles.Any(x => string.IsNullOrWhiteSpace(x.Intitule) || string.IsNullOrWhiteSpace(x.Valeur)))
                throw new ArgumentException("StatistiqueArticle : les paramètres Intitule et Valeurs sont obligatoires");

            var F_ENUMSTATARTRepository = GetNewF_ENUMSTATARTRepository();
            // ToDictionary throws when two labels become equal after trimming and upper-casing, or
            // when a label is null.
            var dicStatistiquesByLibelle = GetNewP_INTSTATARTRepository().GetAll().ToDictionary(x => x.P_IntStatArt?.Trim()?.ToUpperInvariant(), x => x);
            foreach (var statistique in article.StatistiqueArticles)
            {
                string fixedValeurStatistique = statistique.Valeur?.Trim();
                var criteria = new CriteriaComparison("SA_Enumere", ComparisonOperator.Equals, fixedValeurStatistique, false);
                var enumeration = F_ENUMSTATARTRepository.GetByCriteria(criteria).FirstOrDefault();
                if (enumeration == null)
                    throw new ArgumentException("La statistique " + fixedValeurStatistique + " n'existe pas.");

                string fixedIntitule = statistique.Intitule?.Trim()?.ToUpperInvariant();
                if (!dicStatistiquesByLibelle.TryGetValue(fixedIntitule, out P_INTSTATART intitule))
                    throw new ArgumentException("L'intitulé de statistique " + fixedIntitule + " n'existe pas.");

                // The helper writes the matched statistic onto fArticle, so fArticle must be the
                // row that is later saved.
                helper.MapStatistiques(fArticle, intitule, enumeration);
            }
        }
        #endregion

        #region Fournisseurs
        /// <summary>
        /// Criteria use the domain names for EntityType.ArticleFournisseur. Null criteria loads
        /// every F_ARTFOURNISS row, and no article-type restriction applies.
        /// </summary>
        public IList<ArticleFournisseur> GetArticleFournisseurList(DataModel.Criteria criteria = null)
        {
            IList<ArticleFournisseur> articleFournisseurList = new List<ArticleFournisseur>();
            F_ARTFOURNISSRepository rep = GetNewF_ARTFOURNISSRepository();
            ArticleHelper helper = GetNewArticleHelper();

            List<F_ARTFOURNISS> fArtFourniss = null;
            Criteria critereParam = Mapper.MapCritereParam(criteria, EntityType.ArticleFournisseur);
            if (critereParam == null)
            {
                fArtFourniss = rep.GetAll();
            }
            else
            {
                fArtFourniss = rep.GetByCriteria(critereParam);
            }
            fArtFourniss.ForEach(o =>
            {
                articleFournisseurList.Add(helper.Map(o));
            });
            return articleFournisseurList;
        }

        /// <summary>
        /// IdArticle and IdFournisseur are domain names that GetArticleFournisseurList maps to SQL;
        /// returns the first match or null.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
        {
            Criteria crtRefArticle = new CriteriaComparison("IdArticle", ComparisonOperator.Equals, refArticle);
            Criteria crtIdTiers = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idTiers);
            Criteria crtCompleted = new CriteriaLogical(LogicalOperator.And, crtRefArticle, crtIdTiers);
            IList<ArticleFournisseur> data = GetArticleFournisseurList(crtCompleted);

            return data?.FirstOrDefault();
        }
        #endregion


        /// <summary>
        /// The value returned for the GestionCommerciale application replaces the caller's guid
        /// wherever this is used.
        /// </summary>
        private Guid? CheckGuidCreateur(Guid? guidCreateur)
        {
            return GlobalFactory.Checkers.GetNewGuidUserChecker().CheckUserGuid(guidCreateur, TypeApplicationSage.GestionCommerciale);
        }



        #region Conditionnements

        #region EnumereConditionnement

        public IList<EnumereConditionnement> GetEnumereConditionnementList(DataModel.Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewEnumereConditionnementHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Goes through GetArticle, so a missing article, a disallowed type or an article that is
        /// not ArticleStandard all give an empty list, never null.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle)
        {
            IList<EnumereConditionnement> enumereConditionnements = null;
            ArticleStandard articleStandard = GetArticle(refArticle) as ArticleStandard;
            if (articleStandard != null)
            {
                enumereConditionnements = GetEnumereConditionnementByIdConditionnement(articleStandard.IdConditionnement);
            }
            if(enumereConditionnements == null)
            {
                enumereConditionnements = new List<EnumereConditionnement>();
            }
            return enumereConditionnements;
        }

        /// <summary>
        /// An id of 0 or less returns an empty list without querying; any other id filters on
        /// IdConditionnement.
        /// </summary>
        public IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement)
        {
            IList<EnumereConditionnement> enumereConditionnements = null;
            if (idConditionnement > 0)
            {
                enumereConditionnements = GetEnumereConditionnementList(new CriteriaComparison("IdConditionnement", ComparisonOperator.Equals, idConditionnement));
            }
            if(enumereConditionnements == null)
            {
                enumereConditionnements = new List<EnumereConditionnement>();
            }
            return enumereConditionnements;
        }

        #endregion

        #region ConditionnemntArticle

        public IList<ConditionnementArticle> GetConditionnementArticleList(DataModel.Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetNewConditionnementArticleHelper().GetList(criteria, orders, pageNumber, rowsPerPage);
        }

        public IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle)
        {
            // ReferenceArticle is the domain name the helper's GetList filters on.
            return GetConditionnementArticleList(new CriteriaComparison("ReferenceArticle", ComparisonOperator.Equals, refArticle));
        }

        #endregion

        #region Conditionnement

        public IList<Conditionnement> GetConditionnementList()
        {
            return GetNewConditionnementHelper().GetList();
        }

        #endregion

        #endregion

        #region New Methods

        /// <summary>
        /// Each factory call returns a new instance bound to the inherited Context; methods that
        /// chain several deletions pass one instance down instead of calling this repeatedly.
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
        /// Helpers take the Manager rather than the Context, which lets them reach other managers
        /// while mapping.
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

        #endregion
    }
}
