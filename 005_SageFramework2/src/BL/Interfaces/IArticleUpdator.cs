/*
 * Contract for updating an article for a given user, disposable.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework2.BL.Interfaces
{
    public interface IArticleUpdator : IDisposable
    {
        void UpdateArticle(Article article, Guid? guidUtilisateur);
    }
}
