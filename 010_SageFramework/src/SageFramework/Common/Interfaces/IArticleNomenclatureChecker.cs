/*
 * Disposable contract that checks an article's bill of materials, with separate methods for
 * creation and for update.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace SageFramework.Common.Interfaces
{
    public interface IArticleNomenclatureChecker : IDisposable
    {
        void CheckNomenclature(Article article);
        void CheckUpdateNomenclature(Article article);
    }
}
