/*
 * Declares the WCF contract for collaborateurs and for contremarque records with their stock
 * lines. Collaborateur lookups by code, indice or name each pair a typed SOAP operation with a
 * WebGet twin that receives its values as strings. Listing and counting take optional Criteria,
 * Order and paging arguments. Most operations also have a V2 form that packs all inputs into one
 * string. Contremarque operations take idcontremarque directly and have no REST routes in this
 * contract.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICollaborateurService
    {
        [OperationContract]
        Collaborateur GetByCodePersonnalise(string code);

        [OperationContract]
        [WebGet(UriTemplate = "CollaborateurCode/{code}")]
        Collaborateur CollaborateurCode(string code);

        [OperationContract]
        Collaborateur GetByIndice(int indice);

        /// <summary>
        /// Path variables must be strings, so indice arrives as text here and must be converted to
        /// the int that GetByIndice takes.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CollaborateurIndice/{indice}")]
        Collaborateur CollaborateurIndice(string indice);

        [OperationContract]
        Collaborateur GetByNomPrenom(string nom, string prenom);

        [OperationContract]
        Collaborateur GetByNomPrenomV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "CollaborateurNomPrenom/{nom}/{prenom}")]
        Collaborateur CollaborateurNomPrenom(string nom, string prenom);

        [OperationContract]
        List<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Collaborateur> GetListV2(string data);

        /// <summary>
        /// pageNumber and rowsPerPage are query-string values, which WCF converts to int. If one is
        /// left out of the URL, it receives the int default of 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "List?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Collaborateur> ListCollaborateur(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        int GetCount(Criteria criteria = null);

        /// <summary>
        /// REST entry for counting: a POST to GetCount carries the Criteria in its body. GetCount
        /// above stays reachable through SOAP only.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCount")]
        int GetCountCollaborateur(Criteria criteria = null);

        [OperationContract]
        int GetCountV2(string data);

        [OperationContract]
        compta_contremarque_epicery GetContremarque(int idcontremarque);

        [OperationContract]
        List<contremarquestock> GetContremarqueStockList(int idcontremarque);

        [OperationContract]
        List<compta_contremarque_epicery> GetContremarqueList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<compta_contremarque_epicery> GetContremarqueListV2(string data);

        [OperationContract]
        List<compta_contremarque_epicery> ListCourtierElectronique(string CodeCollaborateur);

        [OperationContract]
        List<compta_contremarque_epicery> ListCourtierElectroniqueV2(string data);

        [OperationContract]
        bool DeleteContremarque(int idcontremarque);

        [OperationContract]
        bool DeleteContremarqueV2(string data);

        [OperationContract]
        compta_contremarque_epicery InsertContremarque(compta_contremarque_epicery contremarques);

        [OperationContract]
        compta_contremarque_epicery InsertContremarqueV2(string data);

        /// <summary>
        /// The record id is passed separately from the compta_contremarque_epicery object. Callers
        /// therefore supply both.
        /// </summary>
        [OperationContract]
        compta_contremarque_epicery UpdateContremarque(int id, compta_contremarque_epicery detailContremarque);

        [OperationContract]
        compta_contremarque_epicery UpdateContremarqueV2(string data);

        [OperationContract]
        bool ValidationContremarque(int idcontremarque);

        [OperationContract]
        bool ValidationContremarqueV2(string data);

        /// <summary>
        /// Two declarations share this line. The trailing OperationContract attribute applies to
        /// InsertDetailContremarqueStockV2 on the next line, so moving or removing it would drop
        /// that operation from the contract.
        /// </summary>
        [OperationContract]
        bool InsertDetailContremarqueStock(int id, compta_contremarque_epicerystock StockContremarquetb);        [OperationContract]
        bool InsertDetailContremarqueStockV2(string data);
    }
}
