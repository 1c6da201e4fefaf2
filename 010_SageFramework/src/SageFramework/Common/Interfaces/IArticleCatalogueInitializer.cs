/*
 * Disposable contract with one void method that initializes an article's catalogue, given a
 * useSageProcess flag.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleCatalogueInitializer: IDisposable
    {
        void InitializeCatalogue(Article article, bool useSageProcess);
    }
}
