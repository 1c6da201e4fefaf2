/*
 * Disposable contract with one void method that checks an article's mandatory fields.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleMandatoryFieldChecker : IDisposable
    {
        void CheckMandatoryField(Article article);
    }
}
