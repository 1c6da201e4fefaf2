/*
 * Disposable contract with one void method that checks an ArticleGamme.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleGammesChecker : IDisposable
    {
        void CheckGammes(ArticleGamme articleGamme);
    }
}
