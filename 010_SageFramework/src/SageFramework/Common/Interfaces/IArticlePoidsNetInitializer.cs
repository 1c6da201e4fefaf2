/*
 * Disposable contract for an article's net weight, with separate void methods for initialization
 * and for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticlePoidsNetInitializer : IDisposable
    {
        void InitializePoidsNet(Article article);
        void InitializeUpdate(Article article);
    }
}
