/*
 * Internal disposable contract that reads one StockEmplacement by article reference, depot id and
 * emplacement id.
 */
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    internal interface IStockArticleEmplacementMapper : IDisposable
    {
        StockEmplacement Get(String refArticle, Int32 idDepot, Int32 idEmplacement);
    }
}
