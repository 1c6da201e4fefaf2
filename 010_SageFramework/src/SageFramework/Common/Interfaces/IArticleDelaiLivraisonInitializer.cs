/*
 * Disposable contract for an article's delivery lead time, with separate void methods for
 * initialization and for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleDelaiLivraisonInitializer : IDisposable
    {
        void InitializeDelaiLivraison(Article article);
        void InitializeUpdate(Article article);
    }
}
