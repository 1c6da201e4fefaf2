/*
 * Disposable contract with one void method that initializes an article's country.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticlePaysInitializer : IDisposable
    {
        void InitializePays(Article article);
    }
}
