/*
 * Disposable contract with one void method that initializes an article's substitute.
 */
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleSubstitutInitializer : IDisposable
    {
        void InitializeSubstitut(Article article);
    }
}
