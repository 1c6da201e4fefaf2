/*
 * Builds modification-tracking entries for articles by comparing an old and a new copy of the same
 * article. CloneForTracking makes a fresh instance of the article's concrete type that holds only
 * the reference and the purchase and sale prices. Those three values are exactly what
 * GetUpdateTrackingInfo compares against the current article. The tracking entry records the old
 * price values and points at the F_ARTICLE row through the mapper's cbMarq lookup.
 */
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using System;
using System.Collections.Generic;

namespace SageFramework2.BL._100C_V5
{
    internal class ArticleTrackingHelper : AbstractHelperHolderable, IArticleTrackingHelper
    {
        #region Constructor

        public ArticleTrackingHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        #endregion

        #region Public Methods

        public Article CloneForTracking(Article article)
        {
            Article result = null;

            // ArticleGamme is tested first, so an object that is both kinds gets an ArticleGamme
            // copy.
            if (article is ArticleGamme)
            {
                result = new ArticleGamme();
            }
            else if (article is ArticleStandard)
            {
                result = new ArticleStandard();
            }

            result.Reference = article.Reference;
            result.PrixAchat = article.PrixAchat;
            result.PrixVente = article.PrixVente;

            return result;
        }

        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
        {
            if (oldFArticle.Reference != newFArticle.Reference)
            {
                throw new ApplicationException("Tentative d'obtention d'information de tracking sur des articles n'ayant pas la même référence !");
            }

            // Each changed price adds one item holding the old value. For a purchase price changed
            // from 10 to 12 with the sale price unchanged, the description is just "Prix d'achat
            // 10".
            List<string> items = new List<string>();

            if (oldFArticle.PrixAchat != newFArticle.PrixAchat)
            {
                items.Add(string.Format("Prix d'achat {0}", oldFArticle.PrixAchat));
            }

            if (oldFArticle.PrixVente != newFArticle.PrixVente)
            {
                items.Add(string.Format("Prix de vente {0}", oldFArticle.PrixVente));
            }

            // When neither price changed, null is returned rather than an empty entry.
            if (items.Count == 0)
            {
                return null;
            }

            // When both prices changed, the items are joined with " - ", for example "Prix d'achat
            // 10 - Prix de vente 15".
            return new TrackingInfo
            {
                Createur = Createur,
                DescriptionId = oldFArticle.Reference,
                DescriptionValeur = string.Join(" - ", items),
                GuidUtilisateur = guidUtilisateur,
                ItemId = HelperHolder.ArticleMapper.GetCbMarq(oldFArticle.Reference),
                NomTable = "F_ARTICLE",
                TypeOperation = (short)TypeOperationTracking.Modification
            };
        }

        #endregion
    }
}
