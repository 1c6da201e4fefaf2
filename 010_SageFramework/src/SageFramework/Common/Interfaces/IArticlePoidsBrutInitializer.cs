/*
 * Disposable contract for an article's gross weight, with separate void methods for initialization
 * and for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticlePoidsBrutInitializer : IDisposable
    {
        void InitializePoidsBrut(Article article);
        void InitializeUpdate(Article article);
    }
}
