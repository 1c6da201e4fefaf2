/*
 * A disposable CheckStock call over a list of LigneArticle that returns nothing.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface ILigneArticleStockChecker : IDisposable
    {
        void CheckStock(List<LigneArticle> lignesArticles);
    }
}
