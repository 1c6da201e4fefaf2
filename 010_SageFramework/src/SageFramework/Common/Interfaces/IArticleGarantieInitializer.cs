/*
 * Disposable contract for an article's warranty, with separate void methods for initialization and
 * for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleGarantieInitializer : IDisposable
    {
        void InitializeGarantie(Article article);
        void InitializeUpdate(Article article);
    }
}
