/*
 * Implements the article tracking interface with members that do no work: CloneForTracking and
 * GetUpdateTrackingInfo both return null whatever they receive, so callers get neither a clone nor
 * tracking information.
 */
using System;
using Veldevo.SageFramework.Common.Dtos.Tracking;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleTrackingHelper : AbstractHelperHolderable, IArticleTrackingHelper, IDisposable
    {
        public ArticleTrackingHelper(IHelperHolder helperHolder) 
            : base(helperHolder)
        {
        }

        public Veldevo.SageFramework.DataModel.Article CloneForTracking(Veldevo.SageFramework.DataModel.Article article)
        {
            return null;
        }

        public TrackingInfo GetUpdateTrackingInfo(Veldevo.SageFramework.DataModel.Article oldFArticle, Veldevo.SageFramework.DataModel.Article newFArticle, Guid? guidUtilisateur)
        {
            return null;
        }
    }
}
