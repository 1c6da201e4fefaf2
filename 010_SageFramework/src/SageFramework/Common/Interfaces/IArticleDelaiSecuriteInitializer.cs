/*
 * Disposable contract with one void method that initializes an article's safety lead time.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleDelaiSecuriteInitializer : IDisposable
    {
        void InitializeDelaiSecurite(Article article);
    }
}
