/*
 * Reads warehouse (depot) and stock data: depots, stock per depot with or without gamme, stock per
 * location, lot and serial numbers, and locations. Lookups identify an article by reference and a
 * depot by numeric id. Optional gamme ids are added where the article varies by gamme. List
 * methods take optional criteria, ordering and paging.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface IStockManager
    {
        Depot GetDepot(int idDepot);

        IList<Depot> GetListDepot(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        IList<StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Returns the same StockDepot type as GetListStock, but for stock held per gamme
        /// combination.
        /// </summary>
        IList<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        StockDepot GetStockByRefArticle(string refArticle, int idDepot);

        StockDepot GetStockByRefArticleGamme(string refArticle, int idDepot, int idGamme1, int idGamme2);

        /// <summary>
        /// Both gamme identifiers default to 0, so callers can leave them out.
        /// </summary>
        StockEmplacement GetStockEmplacement(string refArticle, int idDepot, int idEmplacement, int idGamme1 = 0, int idGamme2 = 0);

        IList<StockEmplacement> GetListStockEmplacement(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0);

        IList<LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Both the depot id and the quantity threshold are optional, with defaults of 0 and 0.0M.
        /// </summary>
        IList<LotSerie> GetListLotSerieDisponible(string refArticle, int idDepot = 0, decimal qteDispo = 0.0M);

        /// <summary>
        /// Unlike GetListLotSerieDisponible, the depot and the requested quantity are required
        /// here; the result is a list of lots or serials rather than a single one.
        /// </summary>
        IList<LotSerie> GetCombinaisonLotSerie(string refArticle, int idDepot, decimal quantite);

        IList<Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        IList<Emplacement> GetListEmplacementByDepot(int idDepot);

        Emplacement GetEmplacement(int idDepot, int idEmplacement);

        /// <summary>
        /// Finds the default location for an article in a depot; the gamme ids are optional, as in
        /// GetStockEmplacement.
        /// </summary>
        Emplacement GetEmplacementParDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0);
    }
}
