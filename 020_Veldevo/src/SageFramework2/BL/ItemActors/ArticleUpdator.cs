/*
 * Updates an article in one transaction. UpdateArticle runs the nomenclature and stock-tracking
 * checkers, then rewrites packaging rows for standard articles and range rows for range articles
 * when their ids changed. When tracking is on, it builds a tracking record from the stored article
 * before the update. It then calls the mapper's Update and stores the tracking record. Finally it
 * rereads the article, passes it with the caller's object to CopyData and refreshes the Sage
 * display. The private deletes share one lazily created GenericRepository and filter on the
 * article reference.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using Veldevo.SageFramework.Dal.Interface;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Interfaces;
using SageFramework2.Dal.Commons;
using SageFramework2.Repositories;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using IGenericRepository = SageFramework2.Dal.Commons.IGenericRepository;

namespace SageFramework2.BL.ItemActors
{
    internal class ArticleUpdator : AbstractHelperHolderable, IArticleUpdator
    {
        /// <summary>
        /// Created on first use by Repository and shared by every delete helper of this instance.
        /// </summary>
        private IGenericRepository _repository;

        public ArticleUpdator(IHelperHolder helperHolder) : base(helperHolder){ }

        private IGenericRepository Repository
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new GenericRepository(Context);
                }

                return _repository;
            }
        }

        public void UpdateArticle(Article article, Guid? guidUtilisateur)
        {
            if (article == null)
            {
                throw new ArgumentException("article");
            }

            ExecuteInTransaction(()=> {

                IArticleMapper mapper = HelperHolder.ArticleMapper;
                HelperHolder.ArticleNomenclatureChecker.CheckUpdateNomenclature(article);
                HelperHolder.SuiviStockArticleChecker.CheckUpdate(article);

                ArticleStandard articleStandard = article as ArticleStandard;
                if (articleStandard != null)
                {
                    // Runs before mapper.Update, so the stored row still holds the old
                    // IdConditionnement that ManageUpDateIdCondition compares against.
                    ManageUpDateIdCondition(articleStandard, guidUtilisateur);
                }

                ArticleGamme articleGamme = article as ArticleGamme;
                if (articleGamme != null)
                {
                    // Also runs before the update, so the stored IdGamme1 and IdGamme2 read there
                    // are still the old values.
                    ManageUpdateGamme(articleGamme, guidUtilisateur);
                }

                               
                ITrackingHelper trackingHelper = HelperHolder.TrackingHelper;
                var articleTrackingHelper = HelperHolder.ArticleTrackingHelper;
                bool trackingActif = trackingHelper.IsTrackingOn();
                Article articleOld = null;
                TrackingInfo trackingInfo = null;

                // When tracking is off, articleOld and trackingInfo stay null, and AddTrackingInfo
                // below receives null.
                if (trackingActif)
                {
                    // The checked guid replaces the caller's value and is the one passed into the
                    // tracking info.
                    guidUtilisateur = HelperHolder.GuidUserChecker.CheckUserGuid(guidUtilisateur, TypeApplicationSage.GestionCommerciale);
                    // Build tracking trace prior to the change
                    articleOld = mapper.GetArticle(article.Reference);
                    trackingInfo = articleTrackingHelper.GetUpdateTrackingInfo(articleOld, article, guidUtilisateur);
                }

                mapper.Update(article);   

                trackingHelper.AddTrackingInfo(trackingInfo);

                // Rereading after Update lets CopyData work from the stored state of the article.
                Article articleUpdated = mapper.GetArticle(article.Reference);
                mapper.CopyData(articleUpdated, article);
                HelperHolder.UtilitiesHelper.RefreshSageArticleDisplay(article.Reference, OperationType.MiseAJour);
            });
        }

        private void ManageUpDateIdCondition(ArticleStandard articleStandard, Guid? guidCreateur)
        {
            if (articleStandard == null)
            {
                return;
            }

            ArticleStandard originalArticle = HelperHolder.ArticleMapper.GetArticle(articleStandard.Reference) as ArticleStandard;

            // Example: stored id 3 and new id 5 remove the old condition and tariff rows and then
            // insert the new packaging; stored 3 and new 0 only remove; stored 0 and new 5 only
            // insert; equal ids do nothing.
            bool newArticleWithCondition = articleStandard.IdConditionnement > 0;
            bool conditionHasChanged = articleStandard.IdConditionnement != originalArticle.IdConditionnement;

            if (originalArticle.IdConditionnement > 0
                && conditionHasChanged)
            {
                //remove conditionnement and tarif clientCond
                DeleteConditionnementArticle(articleStandard.Reference);
                DeleteTarifClientConditionnement(articleStandard.Reference);
            }

            if (newArticleWithCondition && conditionHasChanged)
            {
                HelperHolder.InsertConditionnementArticleHelper.InsertConditionnementArticle(articleStandard, guidCreateur);
            }
        }

        private void DeleteConditionnementArticle(string refArticle)
        {
            // Removes every packaging row of the article; F_TARIFCOND is cleared separately, right
            // after this call.
            Repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_CONDITION WHERE AR_Ref = @arRef",
                new List<SqlParameter>()
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void DeleteTarifClientConditionnement(string refArticle)
        {
            Repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_TARIFCOND WHERE AR_Ref = @arRef",
                new List<SqlParameter>()
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void ManageUpdateGamme(ArticleGamme articleGamme, Guid? guidCreateur)
        {
            if (articleGamme == null)
            {
                return;
            }

            ArticleGamme originalArticle = HelperHolder.ArticleMapper.GetArticle(articleGamme.Reference) as ArticleGamme;

            bool idGamme1Changed = articleGamme.IdGamme1 != originalArticle.IdGamme1;
            bool idGamme2Changed = articleGamme.IdGamme2 != originalArticle.IdGamme2;

            // This runs from inside UpdateArticle's transaction, so BeginTransaction is called a
            // second time before the outer Commit.
            ExecuteInTransaction(()=>{
                if (idGamme1Changed || idGamme2Changed)
                {
                    // En cas de changemnt de Gamme1 ou Gamme2 on supprime les info dépendantes
                    DeleteTarifGamme(articleGamme.Reference);
                    DeleteArtEnumRef(articleGamme.Reference);
                }

                // Type 0 is used for Gamme1 and type 1 for Gamme2, matching the AG_TYPE values
                // deleted below, and the same list goes to InsertGammesArticle. Example: if only
                // IdGamme2 changed, the tariffs and enum refs are removed, the AG_TYPE 1 rows are
                // deleted and the list {1} is passed.
                List<short> typeGammesToDelete = new List<short>();
                if (idGamme1Changed)
                {
                    typeGammesToDelete.Add(0);
                    DeleteArtGamme(articleGamme.Reference, 0);
                }

                if (idGamme2Changed)
                {
                    typeGammesToDelete.Add(1);
                    DeleteArtGamme(articleGamme.Reference, 1);
                }

                if (idGamme1Changed || idGamme2Changed)
                {
                    HelperHolder.InsertGammesArticleHelper.InsertGammesArticle(articleGamme, guidCreateur, typeGammesToDelete, null, false, null, false);   
                }
            });
        }

        private void DeleteArtEnumRef(string refArticle)
        {
            Repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ARTENUMREF WHERE AR_Ref = @arRef",
                new List<SqlParameter>()
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void DeleteTarifGamme(string refArticle)
        {
            Repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_TARIFGAM WHERE AR_Ref = @arRef",
                new List<SqlParameter>()
                {
                    new SqlParameter("@arRef", refArticle)
                });
        }

        private void DeleteArtGamme(string refArticle, short indiceGamme)
        {
            // Deletes only the range rows of the given AG_TYPE for this article.
            Repository.ExecuteQuery("DELETE FROM " + Context.SchemaPrefix + "F_ARTGAMME WHERE AR_Ref = @AR_Ref AND AG_TYPE = @AG_Type",
                new List<SqlParameter>()
                {
                    new SqlParameter("@AR_Ref", refArticle),
                    new SqlParameter("@AG_Type", indiceGamme)
                });
        }
    }
}
