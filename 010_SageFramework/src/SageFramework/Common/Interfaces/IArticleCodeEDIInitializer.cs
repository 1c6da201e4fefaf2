/*
 * Disposable contract with one void method that initializes an article's EDI code.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleCodeEDIInitializer : IDisposable
    {
        void InitializeCodeEDI(Article article);
    }
}
