/*
 * Declares the WCF contract for tiers and their sub-kinds: clients, fournisseurs, salariés and
 * autres tiers. It also covers payment conditions and routing for electronic invoice reception.
 * Several typed operations carry WebGet or WebInvoke themselves, so one method serves both SOAP
 * and REST. Others pair a SOAP operation with a REST twin. Nearly every operation has a V2 variant
 * that takes one packed string. Writes go through REST with POST for insert, PUT for update and
 * DELETE for removal.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ITiersService
    {
        /// <summary>
        /// On a REST endpoint the tiers number is taken from the path. Over SOAP the same method is
        /// called with an ordinary argument.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "GetTiers/{numeroTiers}")]
        Tiers GetTiers(string numeroTiers);

        /// <summary>
        /// Returns a single Client for ctnum, while ClientsList below returns a page of clients.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Clients/{ctnum}")]
        Client Clients(string ctnum);

        [OperationContract]
        [WebGet(UriTemplate = "Fournisseurs/{ctnum}")]
        Fournisseur Fournisseurs(string ctnum);

        [OperationContract]
        [WebGet(UriTemplate = "Salaries/{ctnum}")]
        Salarie Salaries(string ctnum);

        [OperationContract]
        [WebGet(UriTemplate = "AutreTiers/{ctnum}")]
        AutresTiers AutreTiers(string ctnum);

        [OperationContract]
        List<Tiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Tiers> GetListV2(string data);

        [OperationContract]
        List<Client> GetListClient(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Client> GetListClientV2(string data);

        /// <summary>
        /// Paging values come from the query string, and an omitted one arrives as 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Clients?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Client> ClientsList(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Fournisseur> GetListFournisseur(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Fournisseur> GetListFournisseurV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "Fournisseurs?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Fournisseur> FournisseursList(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Salarie> GetListSalarie(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Salarie> GetListSalarieV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "Salaries?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Salarie> SalariesList(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<AutresTiers> GetListAutresTiers(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<AutresTiers> GetListAutresTiersV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "AutresTiers?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<AutresTiers> AutresTiersList(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Criteria is sent as the POST body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCount")]
        int GetCount(Criteria criteria = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCountV2")]
        int GetCountV2(string data);

        /// <summary>
        /// guidCreateur is nullable and defaults to null in C#. WCF does not publish that default,
        /// so proxy callers pass it explicitly.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        Tiers Insert(Tiers tiers, Guid? guidCreateur = default);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        Tiers InsertV2(string data);
     
        /// <summary>
        /// Takes a list of conditions for one tiers and returns the resulting ReglementTiers
        /// entries.
        /// </summary>
        [OperationContract]
        IList<ReglementTiers> DefinirConditionReglement(string numeroTiers, List<ConditionReglement> listConditionReglement, Guid? guidCreateur = default);

        [OperationContract]
        IList<ReglementTiers> DefinirConditionReglementV2(string data);

        [OperationContract]
        IList<ReglementTiers> GetConditionReglementByNumeroTiers(string numeroTiers);

        [OperationContract]
        IList<ReglementTiers> GetConditionReglementByNumeroTiersV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "ConditionReglementByNumeroTiers/{numeroTiers}")]
        IList<ReglementTiers> ConditionReglementByNumeroTiers(string numeroTiers);

        /// <summary>
        /// Applies a payment model chosen by idModeleReglement to one tiers and returns nothing.
        /// Errors therefore surface only as faults.
        /// </summary>
        [OperationContract]
        void AppliquerModeleReglement(string numeroTiers, int idModeleReglement, Guid? guidCreateur = default);

        [OperationContract]
        void AppliquerModeleReglementV2(string data);

        /// <summary>
        /// On REST this is a PUT to Update, with the Tiers read from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        Tiers Update(Tiers tiers);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        Tiers UpdateV2(string data);

        /// <summary>
        /// Delete is not reached through the URL path. numeroTiers is absent from the UriTemplate,
        /// so WCF reads it from the DELETE request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        bool Delete(string numeroTiers);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteV2")]
        bool DeleteV2(string data);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListV2(string data);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListDuNumeroTiers(string numeroTiers);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListDuNumeroTiersV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "RoutageReceptionFactureElectroniqueList/{numeroTiers}")]
        List<RoutageReceptionFactureElectronique> RoutageReceptionFactureElectroniqueListDuNumeroTiers(string numeroTiers);
      
        /// <summary>
        /// The insert and replace operations below take the same data type. Only the operation name
        /// tells the service which action to perform.
        /// </summary>
        [OperationContract]
        List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(
            RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData data);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(string data);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumero(
            RoutageReceptionFactureElectroniqueInsertToNumTiersCollectionData data);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionFactureElectroniqueCollectionAuTiersNumeroV2(string data);

        /// <summary>
        /// Uses a different data type from the per-tiers insert above, so the two insert paths are
        /// not interchangeable.
        /// </summary>
        [OperationContract]
        List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollection(
            RoutageReceptionFactureElectroniqueInsertLightWithNumeroTiersCollectionData data);

        [OperationContract]
        List<RoutageReceptionFactureElectronique> InsertRoutageReceptionFactureElectroniqueCollectionV2(string data);

        /// <summary>
        /// On REST this is a PUT, with the collection data read from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateRoutageReception")]
        List<RoutageReceptionFactureElectronique> UpdateRoutageReceptionFactureElectroniqueCollection(
            RoutageReceptionFactureElectroniqueUpdateCollectionData data);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateRoutageReceptionV2")]
        List<RoutageReceptionFactureElectronique> UpdateRoutageReceptionFactureElectroniqueCollectionV2(string data);

        [OperationContract]
        TypeTiers GetTypeTiersByNumCompteGeneral(string numCompteGeneral);

        /// <summary>
        /// Here the Get-prefixed method carries the WebGet route and ListParametresTiers stays SOAP
        /// only. This is the reverse of the naming used by ClientsList and similar pairs in this
        /// contract.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ListParametresTiers")]
        List<ParametresTiers> GetListParametresTiers();

        [OperationContract]
        List<ParametresTiers> ListParametresTiers();
    }
}
