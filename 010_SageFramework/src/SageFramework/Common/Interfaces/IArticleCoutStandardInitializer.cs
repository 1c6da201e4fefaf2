/*
 * Disposable contract with one void method that initializes an article's standard cost.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleCoutStandardInitializer : IDisposable
    {
        void InitializeCoutStandard(Article article);
    }
}
