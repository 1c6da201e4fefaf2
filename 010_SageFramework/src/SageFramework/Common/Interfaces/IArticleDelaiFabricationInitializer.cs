/*
 * Disposable contract with one void method that initializes an article's manufacturing lead time.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleDelaiFabricationInitializer : IDisposable
    {
        void InitializeDelaiFabrication(Article article);
    }
}
