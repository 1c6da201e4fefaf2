/*
 * Disposable contract whose UpdateArticle takes an Article and an optional user Guid.
 */
using Veldevo.SageFramework.DataModel;
using System;
namespace SageFramework2.BL.Interfaces
{
    /// <exclude />
    public interface IArticleUpdator : IDisposable
    {
        void UpdateArticle(Article article, Guid? guidUtilisateur);
    }
}
