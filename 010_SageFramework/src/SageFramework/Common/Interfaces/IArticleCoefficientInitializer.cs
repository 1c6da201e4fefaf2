/*
 * Disposable contract for an article's coefficient, with separate void methods for initialization
 * and for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleCoefficientInitializer : IDisposable
    {
        void InitializeCoefficient(Article article);
        void InitializeUpdate(Article article);
    }
}
