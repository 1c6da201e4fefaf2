/*
 * Disposable contract with one void method that checks an article for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleUpdateChecker : IDisposable
    {
        void CheckUpdate(Article article);
    }
}
