/*
 * Disposable read contract over stock data in three groups: depots and their StockDepot
 * quantities, with or without gammes; lot and serial entries; and emplacements, including a
 * per-article default. Where gamme ids are optional they default to zero. List queries take the
 * same criteria, order and paging parameters as the other mappers, and paging arguments default to
 * zero.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IStockMapper : IDisposable
    {
        Depot GetDepot(Int32 idDepot);
        IList<Depot> GetListDepot();
        IList<StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);
        IList<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);
        StockDepot GetStockByRefArticle(String refArticle, Int32 idDepot);
        StockDepot GetStockByRefArticleGamme(String refArticle, Int32 idDepot, Int32 idGamme1, Int32 idGamme2);
        StockEmplacement GetStockEmplacement(String refArticle, Int32 idDepot, Int32 idEmplacement, Int32 idGamme1 = 0, Int32 idGamme2 = 0);
        IList<StockEmplacement> GetListStockEmplacement(String refArticle, Int32 idDepot, Int32 idGamme1 = 0, Int32 idGamme2 = 0);

        IList<LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);
        IList<LotSerie> GetListLotSerieDisponible(String refArticle, Int32 idDepot = 0);
        /// <summary>
        /// Unlike GetListLotSerieDisponible, this method also takes a Decimal quantity, and its
        /// depot id has no default.
        /// </summary>
        IList<LotSerie> GetCombinaisonLotSerie(String refArticle, Int32 idDepot, Decimal quantite);

        IList<Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);
        IList<Emplacement> GetListEmplacementByDepot(Int32 idDepot);
        Emplacement GetEmplacement(Int32 idDepot, Int32 idEmplacement);
        /// <summary>
        /// This is the only emplacement reader that takes an article and gamme ids without an
        /// emplacement id.
        /// </summary>
        Emplacement GetEmplacementParDefaut(String refArticle, Int32 idDepot, Int32 idGamme1 = 0, Int32 idGamme2 = 0);
    }
}
