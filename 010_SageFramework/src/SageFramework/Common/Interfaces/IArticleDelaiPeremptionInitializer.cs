/*
 * Disposable contract with one void method that initializes an article's expiry period.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleDelaiPeremptionInitializer : IDisposable
    {
        void InitializeDelaiPeremption(Article article);
    }
}
