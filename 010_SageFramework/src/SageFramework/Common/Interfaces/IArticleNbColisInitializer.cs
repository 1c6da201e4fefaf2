/*
 * Disposable contract with one void method that initializes an article's number of parcels.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleNbColisInitializer : IDisposable
    {
        void InitializeNbColis(Article article);
    }
}
