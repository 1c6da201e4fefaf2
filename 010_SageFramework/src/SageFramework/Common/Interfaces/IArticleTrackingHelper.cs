/*
 * Disposable helper that clones an article for tracking, then builds TrackingInfo from an old and
 * a new article together with an optional user guid.
 */
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleTrackingHelper : IDisposable
    {
        Article CloneForTracking(Article article);
        TrackingInfo GetUpdateTrackingInfo(Article oldFArticle, Article newFArticle, Guid? guidUtilisateur);
    }
}
