/*
 * Disposable contract that checks an article reference given as a string.
 */
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleReferenceChecker : IDisposable
    {
        void CheckReferenceArticle(string refArticle);
    }
}
