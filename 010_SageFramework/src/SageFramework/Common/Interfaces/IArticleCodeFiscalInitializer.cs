/*
 * Disposable contract with one void method that initializes an article's fiscal code.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleCodeFiscalInitializer : IDisposable
    {
        void InitializeCodeFiscal(Article article);
    }
}
