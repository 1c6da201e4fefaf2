/*
 * Internal disposable contract that reads a StockDepot by article, depot and gamme ids, with the
 * second gamme optional.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IStockArticleGammeMapper : IDisposable
    {
        StockDepot Get(String arRef, Int32 idDepot, Int32 idGamme1, Int32 idGamme2 = 0);
    }
}
