/*
 * Implements the tracking-helper interface with both methods returning null whatever their
 * arguments, so callers get neither a clone nor a TrackingInfo.
 */
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.I7_70;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class ArticleTrackingHelper : AbstractHelperHolderable, IArticleTrackingHelper
    {
        public ArticleTrackingHelper(IHelperHolder helperHolder)
            : base(helperHolder)
        { }

        public Article CloneForTracking(Article article)
        {
            return null;
        }

        public TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, System.Guid? guidUtilisateur)
        {
            return null;
        }
    }
}
