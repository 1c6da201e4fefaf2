/*
 * Disposable contract with one void method that initializes an article's quantities.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleQuantitesInitializer : IDisposable
    {
        void InitializeQuantites(Article article);
    }
}
