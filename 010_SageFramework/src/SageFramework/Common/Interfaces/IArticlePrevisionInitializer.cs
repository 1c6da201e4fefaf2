/*
 * Disposable contract with one void method that initializes an article's forecast.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticlePrevisionInitializer : IDisposable
    {
        void InitializePrevision(Article article);
    }
}
