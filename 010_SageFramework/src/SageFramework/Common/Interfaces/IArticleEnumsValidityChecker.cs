/*
 * Disposable contract that checks whether an article's enum values are valid.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleEnumsValidityChecker : IDisposable
    {
        void CheckEnumsValueValidity(Article article);
    }
}
