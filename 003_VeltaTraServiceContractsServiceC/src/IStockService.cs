/*
 * Declares the WCF contract for depot, stock, location and lot/serial lookups, with no logic of
 * its own. Many lookups come in up to three forms: a typed operation for SOAP callers, a V2
 * operation taking one string in place of the typed arguments, and a WebGet operation that exposes
 * the lookup as an HTTP GET on a URI template. The GET forms take strings wherever a value sits in
 * the URI path, because WCF binds path segments only to string parameters.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Définit le contrat des opérations liées aux dépôts et aux stocks.
    /// </summary>
    [ServiceContract(Namespace = "http://www.provider.example/VeltaTra")]
    public interface IStockService
    {
        /// <summary>
        /// Takes the id as an int, while the GET operation below receives it as a string because
        /// {id} is a path segment.
        /// </summary>
        [OperationContract]
        Depot GetDepot(int idDepot);

        [OperationContract]
        [WebGet(UriTemplate = "Depots/{id}")]
        Depot DepotsById(string id);

        /// <summary>
        /// WCF does not carry C# optional-parameter defaults into the service contract, so these
        /// defaults help only callers compiled against this interface type.
        /// </summary>
        [OperationContract]
        List<Depot> GetListDepot(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Takes one string in place of the four typed arguments of GetListDepot, so no Criteria or
        /// Order appears in its signature.
        /// </summary>
        [OperationContract]
        List<Depot> GetListDepotV2(string data);

        /// <summary>
        /// Query-string variables, unlike path segments, may bind to int through WCF's query-string
        /// conversion, and a missing one leaves its parameter at 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Depots?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Depot> Depots(int pageNumber = 0, int rowsPerPage = 0);

        #region Get ListStock
        [OperationContract]
        List<StockDepot> GetListStock(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<StockDepot> GetListStockV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "StockDepot?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<StockDepot> StockDepots(int pageNumber = 0, int rowsPerPage = 0);
        #endregion

        [OperationContract]
        List<StockDepot> GetListStockGamme(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<StockDepot> GetListStockGammeV2(string data);

        [OperationContract]
        StockDepot GetStockByRefArticle(string refArticle, int idDepot);

        [OperationContract]
        StockDepot GetStockByRefArticleV2(string data);

        /// <summary>
        /// Both values come from path segments, so idDepot arrives as a string where
        /// GetStockByRefArticle takes an int.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StockDepot/{refArticle}/{idDepot}")]
        StockDepot StockDepotArticle(string refArticle, string idDepot);

        [OperationContract]
        StockDepot GetStockByRefArticleGamme(string refArticle, int idDepot, int idGamme1, int idGamme2);

        [OperationContract]
        StockDepot GetStockByRefArticleGammeV2(string data);

        /// <summary>
        /// Shares the StockDepot/ prefix with StockDepotArticle, and the two templates are told
        /// apart by segment count: four here against two.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StockDepot/{refArticle}/{idDepot}/{idGamme1}/{idGamme2}")]
        StockDepot StockDepotGamme(string refArticle, string idDepot, string idGamme1, string idGamme2);

        #region GetStockEmplacement
        [OperationContract]
        StockEmplacement GetStockEmplacement(string refArticle, int idDepot, int idEmplacement, int idGamme1 = 0, int idGamme2 = 0);

        [OperationContract]
        StockEmplacement GetStockEmplacementV2(string data);

        /// <summary>
        /// The template requires all five segments, so a matching URI always supplies idGamme1 and
        /// idGamme2, and the "0" defaults serve only direct C# calls.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StockEmplacement/{refArticle}/{idDepot}/{idEmplacement}/{idGamme1}/{idGamme2}")]
        StockEmplacement StockEmplacementById(string refArticle, string idDepot, string idEmplacement, string idGamme1 = "0", string idGamme2 = "0");
        #endregion

        [OperationContract]
        List<StockEmplacement> GetListStockEmplacement(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0);

        [OperationContract]
        List<StockEmplacement> GetListStockEmplacementV2(string data);

        /// <summary>
        /// Mixes path and query: refArticle and idDepot are path segments, while idGamme1 and
        /// idGamme2 are read from the query string.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StockEmplacement/{refArticle}/{idDepot}?idGamme1={idGamme1}&idGamme2={idGamme2}")]
        List<StockEmplacement> StockEmplacements(string refArticle, string idDepot, string idGamme1 = "0", string idGamme2 = "0");

        #region GetLotSerie
        [OperationContract]
        List<LotSerie> GetListLotSerie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<LotSerie> GetListLotSerieV2(string data);
        #endregion

        [OperationContract]
        List<LotSerie> GetListLotSerieDisponible(string refArticle, int idDepot = 0);

        [OperationContract]
        List<LotSerie> GetListLotSerieDisponibleV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "LotSeriesDisponibles/{refArticle}/{idDepot}")]
        List<LotSerie> ListLotSerieDisponible(string refArticle, string idDepot = "0");

        /// <summary>
        /// The {*refArticle} wildcard captures the whole remaining path, so a reference containing
        /// slashes reaches refArticle intact.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "LotSeries/{*refArticle}")]
        List<LotSerie> LotSeriesArticle(string refArticle);

        /// <summary>
        /// Path form, so the quantity arrives as text rather than a number.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CombinaisonLotSeries/{refArticle}/{idDepot}/{quantite}")]
        List<LotSerie> CombinaisonLotSeries(string refArticle, string idDepot, string quantite);

        /// <summary>
        /// Query-string form of the same lookup, where idDepot and quantite bind as int and decimal
        /// and WCF converts a value such as quantite=2.5 before the call.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CombinaisonLotSeries?refArticle={refArticle}&idDepot={idDepot}&quantite={quantite}")]
        List<LotSerie> GetCombinaisonLotSerie(string refArticle, int idDepot, decimal quantite);

        #region GetListEmplacement
        [OperationContract]
        List<Emplacement> GetListEmplacement(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Emplacement> GetListEmplacementV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "Emplacements?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Emplacement> Emplacements(int pageNumber = 0, int rowsPerPage = 0);
        #endregion

        [OperationContract]
        List<Emplacement> GetListEmplacementByDepot(int idDepot);

        /// <summary>
        /// Emplacements/{idDepot} and Emplacements/{idDepot}/{idEmplacement} differ only in segment
        /// count, and both differ from the query-only Emplacements template.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Emplacements/{idDepot}")]
        List<Emplacement> EmplacementsDepot(string idDepot);

        [OperationContract]
        Emplacement GetEmplacement(int idDepot, int idEmplacement);

        [OperationContract]
        [WebGet(UriTemplate = "Emplacements/{idDepot}/{idEmplacement}")]
        Emplacement EmplacementsDepotById(string idDepot, string idEmplacement);

        [OperationContract]
        Emplacement GetEmplacementParDefaut(string refArticle, int idDepot, int idGamme1 = 0, int idGamme2 = 0);

        [OperationContract]
        Emplacement GetEmplacementParDefautV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "EmplacementDefaut/{refArticle}/{idDepot}/{idGamme1}/{idGamme2}")]
        Emplacement EmplacementDefaut(string refArticle, string idDepot, string idGamme1 = "0", string idGamme2 = "0");
    }
}
