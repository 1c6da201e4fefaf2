/*
 * Disposable contract with one void method that initializes an article's languages.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleLanguesInitializer : IDisposable
    {
        void InitializeLangues(Article article);
    }
}
