/*
 * Builds change-tracking records for article prices. CloneForTracking copies an article's
 * reference and purchase and sale prices into a new instance of the same subtype.
 * GetUpdateTrackingInfo compares such a copy with the updated article and returns a TrackingInfo
 * listing the old values of changed prices, or null when neither price changed.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Common.Dtos.Tracking;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.BL.Mappers;

namespace SageFramework2.BL._100C_V5
{
    internal class ArticleTrackingHelper : AbstractHelperHolderable, IArticleTrackingHelper
    {
        public ArticleTrackingHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        {
        }

        public Article CloneForTracking(Article article)
        {
            // Only ArticleGamme and ArticleStandard produce a clone; any other Article subtype
            // leaves cloned null, so the first property copy throws NullReferenceException.
            Article cloned = null;
            if (article is ArticleGamme)
            {
                cloned = new ArticleGamme();
            }
            else if (article is ArticleStandard)
            {
                cloned = new ArticleStandard();
            }

            cloned.Reference = article.Reference;
            cloned.PrixAchat = article.PrixAchat;
            cloned.PrixVente = article.PrixVente;

            return cloned;
        }

        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur)
        {
            // Both articles must share a reference, because the record's DescriptionId and ItemId
            // are taken from the old article alone.
            if (oldFArticle.Reference != newFArticle.Reference)
            {
                throw new ApplicationException("Tentative d'obtention d'information de tracking sur des articles n'ayant pas la même référence !");
            }

            List<string> descriptionList = new List<string>();

            if (oldFArticle.PrixAchat != newFArticle.PrixAchat)
            {
                // The description keeps the old value: with PrixAchat going from 10 to 12 it reads
                // "Prix d'achat 10".
                descriptionList.Add(string.Format("Prix d'achat {0}", oldFArticle.PrixAchat));
            }

            if (oldFArticle.PrixVente != newFArticle.PrixVente)
            {
                descriptionList.Add(string.Format("Prix de vente {0}", oldFArticle.PrixVente));
            }

            // No changed price means there is nothing to track, so the caller gets null rather
            // than an empty record.
            if (descriptionList.Count == 0)
            {
                return null;
            }

            // When both prices changed, the parts are joined as "Prix d'achat 10 - Prix de vente
            // 15". ItemId is resolved from the reference through the article mapper.
            return new TrackingInfo
            {
                Createur = Createur,
                DescriptionId = oldFArticle.Reference,
                DescriptionValeur = String.Join(" - ", descriptionList),
                GuidUtilisateur = guidUtilisateur,
                ItemId = HelperHolder.ArticleMapper.GetCbMarq(oldFArticle.Reference),
                NomTable = "F_ARTICLE",
                TypeOperation = 2,
            };
        }
    }
}
