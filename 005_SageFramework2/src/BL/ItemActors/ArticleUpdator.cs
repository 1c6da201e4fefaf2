/*
 * Updates an existing article in one transaction. Nomenclature and stock-tracking checks run
 * first. Standard articles whose IdConditionnement changed have their packaging and
 * packaging-tariff rows replaced. Gamme articles whose range ids changed have their range,
 * range-tariff and enum-reference rows replaced. When tracking is on, the stored article is read
 * before Update so the tracking info is built from old and new values; afterwards the article is
 * re-read, passed to CopyData and the Sage display is refreshed. The raw DELETE statements run
 * through one lazily created GenericRepository on the shared Context, each filtered by AR_Ref and
 * prefixed with the schema.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SageFramework2.BL.ItemActors
{
    internal class ArticleUpdator : AbstractHelperHolderable, IArticleUpdator
    {
        /// <summary>
        /// Cached repository, filled on first access through Repository and reused by every delete
        /// helper of this instance.
        /// </summary>
        private IGenericRepository _repository;

        public ArticleUpdator(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Builds the GenericRepository only on first use, so instances that never delete raw rows
        /// never create one.
        /// </summary>
        private IGenericRepository Repository
        {
            get
            {
                if(_repository is null)
                {
                    _repository = new GenericRepository(Context);
                }
                return _repository;
            }
        }

        /// <summary>
        /// A null article throws before any transaction is opened.
        /// </summary>
        public void UpdateArticle(Article article, Guid? guidUtilisateur)
        {
            if (article is null)
            {
                throw new ArgumentException(nameof(article));
            }

            ExecuteInTransaction(() =>
            {
                var articleMapper = HelperHolder.ArticleMapper;

                // Both checks run before any delete, insert or update inside the transaction.
                HelperHolder.ArticleNomenclatureChecker.CheckUpdateNomenclature(article);
                HelperHolder.SuiviStockArticleChecker.CheckUpdate(article);

                var articleStandard = article as ArticleStandard;
                if(articleStandard is not null)
                {
                    ManageUpDateIdCondition(articleStandard, guidUtilisateur);
                }

                //un article gamme
                var articleGamme = article as ArticleGamme;
                if(articleGamme is not null)
                {
                    ManageUpdateGamme(articleGamme, guidUtilisateur);
                }

                var trackingHelper = HelperHolder.TrackingHelper;
                var articleTrackingHelper = HelperHolder.ArticleTrackingHelper;
                // When tracking is off, guidUtilisateur is left unchecked and trackingInfo stays
                // null.
                var trackingIsOn = trackingHelper.IsTrackingOn();
                Article oldArticle = null;
                Veldevo.SageFramework.Common.Dtos.Tracking.TrackingInfo trackingInfo = null;
                if (trackingIsOn)
                {
                    guidUtilisateur = HelperHolder.GuidUserChecker.CheckUserGuid(guidUtilisateur, TypeApplicationSage.Appli_Gestion);                    
                    // Must be read before articleMapper.Update, otherwise the old state would
                    // already hold the new values.
                    oldArticle = articleMapper.GetArticle(article.Reference);
                    trackingInfo = articleTrackingHelper.GetUpdateTrackingInfo(oldArticle, article, guidUtilisateur);
                }

                articleMapper.Update(article);

                // Called whether tracking is on or not; with tracking off it receives null.
                trackingHelper.AddTrackingInfo(trackingInfo);

                var articleBdd = articleMapper.GetArticle(article.Reference);
                articleMapper.CopyData(articleBdd, article);

                HelperHolder.UtilitiesHelper.RefreshSageArticleDisplay(article.Reference, Veldevo.SageFramework.DataModel.Enum.OperationType.Update);
            });
        }

        /// <summary>
        /// Compares the new IdConditionnement with the stored one. Stored 3, new 5: F_CONDITION and
        /// F_TARIFCOND rows are deleted, then packaging for 5 is inserted. Stored 0, new 5: insert
        /// only. Stored 3, new 0: delete only. Equal values: nothing happens.
        /// </summary>
        private void ManageUpDateIdCondition(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard is null)
            {
                return;
            }

            // Reads the stored article before the main Update, so it still holds the previous
            // IdConditionnement.
            var existingArticle = HelperHolder.ArticleMapper.GetArticle(articleStandard.Reference) as ArticleStandard;
            var updateSuiviDePatEnPtSeul = articleStandard.IdConditionnement > 0;
            var idConditionnementChanged = articleStandard.IdConditionnement != existingArticle.IdConditionnement;
            if (existingArticle.IdConditionnement > 0 && idConditionnementChanged)
            {
                DeleteConditionnementArticle(articleStandard.Reference);

                DeleteTarifClientConditionnement(articleStandard.Reference);
            }

            if (updateSuiviDePatEnPtSeul && idConditionnementChanged)
            {
                HelperHolder.InsertConditionnementArticleHelper.InsertConditionnementArticle(articleStandard, guidCreateur);
            }
        }

        private void DeleteConditionnementArticle(string refArticle)
        {
            Repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_CONDITION WHERE AR_Ref = @arRef",
                new List<SqlParameter>
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void DeleteTarifClientConditionnement(string refArticle)
        {
            Repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_TARIFCOND WHERE AR_Ref = @arRef",
                new List<SqlParameter>
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        /// <summary>
        /// If either range id differs from the stored one, all range tariffs and enum references of
        /// the article are deleted. Only the F_ARTGAMME rows of the changed ranges are deleted.
        /// Those same ranges are then reinserted without enumerated values. Example: only IdGamme2
        /// changed gives the index list [1].
        /// </summary>
        private void ManageUpdateGamme(ArticleGamme articleGamme, Guid? guidCreateur)
        {
            if(articleGamme is null)
            {
                return;
            }

            var existingArticle = HelperHolder.ArticleMapper.GetArticle(articleGamme.Reference) as ArticleGamme;

            var idGamme1Changed = articleGamme.IdGamme1 != existingArticle.IdGamme1;
            var idGamme2Changed = articleGamme.IdGamme2 != existingArticle.IdGamme2;

            // Runs inside the transaction already opened by UpdateArticle.
            ExecuteInTransaction(() =>
            {
                if (idGamme1Changed || idGamme2Changed)
                {
                    DeleteTarifGamme(articleGamme.Reference);
                    DeleteArtEnumRef(articleGamme.Reference);
                }

                // Holds the indices that are deleted and then passed as indicesGammeToInsert: 0
                // for range 1 and 1 for range 2.
                var listIndiceGammeToDelete = new List<short>();

                if (idGamme1Changed)
                {
                    listIndiceGammeToDelete.Add(0);
                    DeleteArtGamme(articleGamme.Reference, 0);
                }
                if (idGamme2Changed)
                {
                    listIndiceGammeToDelete.Add(1);
                    DeleteArtGamme(articleGamme.Reference, 1);
                }

                if (idGamme1Changed || idGamme2Changed)
                {
                    HelperHolder.InsertGammesArticleHelper.InsertGammesArticle(articleGamme, guidCreateur,
                        indicesGammeToInsert: listIndiceGammeToDelete, enumeresGamme1: null, includeEnumeres1: false,
                        enumeresGamme2: null, includeEnumeres2: false);
                }
            });
        }

        private void DeleteArtEnumRef(string refArticle)
        {
            Repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_ARTENUMREF WHERE AR_Ref = @arRef",
                new List<SqlParameter>
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void DeleteTarifGamme(string refArticle)
        {
            Repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = @arRef",
                new List<SqlParameter>
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void DeleteArtGamme(string refArticle, short indiceGamme)
        {
            // AG_TYPE receives the range index (0 or 1), so only that range's rows for the article
            // are removed.
            Repository.ExecuteQuery(@"DELETE FROM " + Context.SchemaPrefix + "F_ARTGAMME WHERE AR_Ref = @AR_Ref AND AG_TYPE = @AG_Type", new List<SqlParameter>{
                new SqlParameter("@AR_Ref", refArticle), new SqlParameter("@AG_Type", indiceGamme)
            });
        }
    }
}
