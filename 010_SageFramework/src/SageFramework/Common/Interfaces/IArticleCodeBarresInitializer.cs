/*
 * Disposable contract with one void method that initializes an article's bar codes.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleCodeBarresInitializer : IDisposable
    {
        void InitializeCodeBarres(Article article);
    }
}
