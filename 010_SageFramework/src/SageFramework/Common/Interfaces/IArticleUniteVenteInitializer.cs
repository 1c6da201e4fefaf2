/*
 * Disposable contract that checks or initializes an article's sales unit, given a useSageProcess
 * flag.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleUniteVenteInitializer : IDisposable
    {
        void CheckOrInitialize(Article article, bool useSageProcess);
    }
}
