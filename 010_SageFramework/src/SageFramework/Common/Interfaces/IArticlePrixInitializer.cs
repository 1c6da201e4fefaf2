/*
 * Disposable contract for an article's price, with separate void methods for initialization and
 * for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticlePrixInitializer : IDisposable
    {
        void InitializePrix(Article article);
        void InitializeUpdate(Article article);
    }
}
