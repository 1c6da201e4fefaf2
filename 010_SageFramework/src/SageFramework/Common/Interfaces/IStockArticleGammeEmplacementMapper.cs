/*
 * Internal disposable contract that reads one StockEmplacement by article, depot, emplacement and
 * gamme ids; the second gamme defaults to zero.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IStockArticleGammeEmplacementMapper : IDisposable
    {
        StockEmplacement Get(String refArticle, Int32 idDepot, Int32 idEmplacement, Int32 idGamme1,
            Int32 idGamme2 = 0);
    }
}
