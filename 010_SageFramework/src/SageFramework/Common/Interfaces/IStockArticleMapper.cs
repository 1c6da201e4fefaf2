/*
 * Internal disposable contract that reads the StockDepot of one article reference in one depot.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IStockArticleMapper : IDisposable
    {
        StockDepot GetByRefArticleAndIdDepot(String refArticle, Int32 idDepot);
    }
}
