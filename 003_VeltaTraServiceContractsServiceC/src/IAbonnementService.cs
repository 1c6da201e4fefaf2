/*
 * Declares a WCF service contract over Abonnement records and their AbonnementEntete,
 * AbonnementLigne, ConditionReglement and AbonnementPeriode data. Several write operations come in
 * pairs: a typed SOAP operation and a V2 twin that takes one data string in place of the typed
 * arguments. A separate set of WebGet and WebInvoke operations exposes the same kinds of data at
 * HTTP URI templates. Several reads appear twice, once with an int id and once with a string id
 * bound from a URI path segment, because WCF binds path variables only to string parameters.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// The Namespace value becomes the XML namespace of this contract's messages and WSDL, so
    /// changing it breaks clients built against the current one.
    /// </summary>
    [ServiceContract(Namespace = ServiceContractsInfos.NameSpace)]
    public interface IAbonnementService
    {
        #region GetAbonnementList

        /// <summary>
        /// pageNumber and rowsPerPage default to 0, criteria and orders to null; these C# defaults
        /// only help callers that use this interface directly, since they are not carried in the
        /// WCF message contract.
        /// </summary>
        [OperationContract]
        IList<Abonnement> GetAbonnementList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// WCF does not accept two operations with the same name, hence the V2 suffix on the twin
        /// that takes a single data string.
        /// </summary>
        [OperationContract]
        IList<Abonnement> GetAbonnementListV2(string data);
        #endregion

        #region AbonnementList

        /// <summary>
        /// Both paging values come from the query string, where WCF can convert to int, e.g.
        /// Abonnements?pageNumber=2&amp;rowsPerPage=50 binds 2 and 50.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Abonnements?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        IList<Abonnement> AbonnementList(int pageNumber = 0, int rowsPerPage = 0);

        #endregion AbonnementList

        #region GetAbonnementById

        [OperationContract]
        Abonnement GetAbonnementById(int idAbonnement);

        #endregion

        #region GetModeleAbonnementListByTypeTiers

        [OperationContract]
        IList<Abonnement> GetModeleAbonnementListByTypeTiers(AbonnementTypeTiers abonnementTypeTiers);

        #endregion

        #region ModelesAbonnement

        /// <summary>
        /// Takes the tiers type as a string because it comes from a path segment, whereas
        /// GetModeleAbonnementListByTypeTiers takes the AbonnementTypeTiers enum.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ModelesAbonnement/{abonnementTypeTiers}")]
        IList<Abonnement> ModelesAbonnementByTypeTiers(string abonnementTypeTiers);

        #endregion ModelesAbonnement

        #region Insert

        /// <summary>
        /// Takes the Abonnement together with its entete and list of lignes in one call and returns
        /// an int; guidCreateur and paramInsert are optional.
        /// </summary>
        [OperationContract]
        int Insert(Abonnement abonnement, AbonnementEntete entete, List<AbonnementLigne> ligneList, Guid? guidCreateur = null, ParametresInsertAbonnement paramInsert = null);

        [OperationContract]
        int InsertV2(string data);

        #endregion

        #region DefinirConditionReglement

        [OperationContract]
        IList<ConditionReglement> DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement);

        [OperationContract]
        IList<ConditionReglement> DefinirConditionReglementV2(string data);

        #endregion

        #region GetConditionReglementByIdAbonnement

        [OperationContract]
        IList<ConditionReglement> GetConditionReglementByIdAbonnement(int idAbonnement);

        #endregion

        #region ConditionReglementByIdAbonnement

        /// <summary>
        /// idAbonnement is a string because it is a path variable, e.g.
        /// ConditionReglementByIdAbonnement/42 passes "42".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ConditionReglementByIdAbonnement/{idAbonnement}")]
        IList<ConditionReglement> ConditionReglementByIdAbonnement(string idAbonnement);

        #endregion ConditionReglementByIdAbonnement

        #region Update

        /// <summary>
        /// Exposed both as a SOAP operation and as HTTP PUT at the template Update; UpdateV2 gets
        /// its own template.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        Abonnement Update(Abonnement abonnement, ParametresUpdateAbonnement paramUpdate = null);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        Abonnement UpdateV2(string data);
        #endregion

        #region UpdateLignesAbonnement

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateLignesAbonnement")]
        void UpdateLignesAbonnement(List<AbonnementLigne> lignes, ParametresUpdateLignesAbonnement paramUpdate, Guid? guidUtilisateur = null);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateLignesAbonnementV2")]
        void UpdateLignesAbonnementV2(string data);
        #endregion

        #region DeleteLignesAbonnement

        /// <summary>
        /// Removes lines by a list of their ids, mapped to HTTP DELETE, and has no V2 twin.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteListeLigneAbonnement")]
        void DeleteLignesAbonnement(List<int> ligneAbonnementIds, Guid? guidUtilisateur = null);

        #endregion

        #region UpdateEnteteAbonnement

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateEnteteAbonnement")]
        AbonnementEntete UpdateEnteteAbonnement(AbonnementEntete entete, Guid? guidUtilisateur = null);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateEnteteAbonnementV2")]
        AbonnementEntete UpdateEnteteAbonnementV2(string data);
        #endregion

        #region DefinirHistorique

        /// <summary>
        /// Takes the subscription id with a list of AbonnementPeriode; DeleteAbonnementsPeriodes
        /// removes periods by their own ids instead.
        /// </summary>
        [OperationContract]
        void DefinirHistorique(int idAbonnement, List<AbonnementPeriode> periodes);

        [OperationContract]
        void DefinirHistoriqueV2(string data);
        #endregion

        #region DeleteAbonnementsPeriodes

        [OperationContract]
        void DeleteAbonnementsPeriodes(List<int> idPeriodeAbonnementList);

        #endregion

        #region GetEnteteByIdAbonnement

        [OperationContract]
        AbonnementEntete GetEnteteByIdAbonnement(int idAbonnement);

        #endregion

        #region EnteteAbonnementByIdAbonnement

        [OperationContract]
        [WebGet(UriTemplate = "EnteteAbonnement/{idAbonnement}")]
        AbonnementEntete EnteteAbonnementByIdAbonnement(string idAbonnement);

        #endregion EnteteAbonnementByIdAbonnement

        #region GetListAbonnementLigneByIdAbonnement

        [OperationContract]
        IList<AbonnementLigne> GetListAbonnementLigneByIdAbonnement(int idAbonnement);

        #endregion

        #region ListAbonnementLigneByIdAbonnement

        [OperationContract]
        [WebGet(UriTemplate = "LignesAbonnement/{idAbonnement}")]
        IList<AbonnementLigne> ListAbonnementLigneByIdAbonnement(string idAbonnement);

        #endregion ListAbonnementLigneByIdAbonnement

        #region InsertLignes

        [OperationContract]
        void InsertLignes(List<AbonnementLigne> lignes, Guid? guidCreateur);

        [OperationContract]
        void InsertLignesV2(string data);

        #endregion

        #region GetMotifResiliationList

        /// <summary>
        /// HTTP clients reach this operation at MotifsResilation, exactly as the template text is
        /// written, not at the method name.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "MotifsResilation")]
        IList<MotifResiliation> GetMotifResiliationList();

        #endregion

        #region GetHistoriqueByIdAbonnement

        [OperationContract]
        IList<AbonnementPeriode> GetHistoriqueByIdAbonnement(int idAbonnement);

        #endregion

        #region HistoriqueByIdAbonnement

        /// <summary>
        /// Path-segment twin of GetHistoriqueByIdAbonnement, so the id arrives as a string.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Historique/{idAbonnement}")]
        IList<AbonnementPeriode> HistoriqueByIdAbonnement(string idAbonnement);

        #endregion HistoriqueByIdAbonnement
    }
}
