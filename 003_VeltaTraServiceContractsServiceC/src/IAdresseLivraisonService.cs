using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = ServiceContractsInfos.NameSpace)]
    public interface IAdresseLivraisonService
    {
        #region GetAdresseLivraison
        /// <summary>
        /// Récupère une adresse de livraison.
        /// </summary>
        /// <param name="numeroTiers">Numéro d'un tiers.</param>
        /// <param name="idAdresse">Identifiant d'une adresse de livraison.</param>
        /// <returns><see cref="AdresseLivraison"/>: l'adresse de livraison. Retourne null si l'adresse de livraison n'est pas trouvée.</returns>
        [OperationContract]
        AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse);

        /// <summary>
        /// Same result as GetAdresseLivraison, with numeroTiers and idAdresse packed into the one
        /// string.
        /// </summary>
        [OperationContract]
        AdresseLivraison GetAdresseLivraisonV2(string data); 
        #endregion

        #region CheckAdresseLivraison
        /// <summary>
        /// Vérifie si l'adresse de livraison existe.
        /// </summary>
        /// <param name="numeroTiers">Numéro d'un tiers.</param>
        /// <param name="intitule">Intitulé de l'adresse de livraison.</param>
        /// <returns><see cref="AdresseLivraison"/>: l'adresse de livraison. Retourne null si l'adresse de livraison n'est pas trouvée.</returns>
        /// <remarks>L'intitule permet de retrouver une adresse de livraison.</remarks>
        [OperationContract]
        AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule);

        /// <summary>
        /// String-packed form of CheckAdresseLivraison, which looks up the address by its intitule.
        /// </summary>
        [OperationContract]
        AdresseLivraison CheckAdresseLivraisonV2(string data);

        #endregion

        #region AdresseLivraisonById

        /// <summary>
        /// Both segments are strings; id must be converted to the int address identifier.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "AdresseLivraison/{ctnum}/{id}")]
        AdresseLivraison AdresseLivraisonById(string ctnum, string id);

        #endregion AdresseLivraisonById

        #region GetList
        /// <summary>
        /// pageNumber and rowsPerPage default to 0 when omitted.
        /// </summary>
        [OperationContract]
        List<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<AdresseLivraison> GetListV2(string data);
        #endregion

        #region AdresseLivraisonList

        /// <summary>
        /// Uses the same "AdresseLivraison" prefix as the routes below; the query string form is
        /// what keeps it apart from AdresseLivraison/{ctnum}.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "AdresseLivraison?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<AdresseLivraison> AdresseLivraisonList(int pageNumber = 0, int rowsPerPage = 0);

        #endregion AdresseLivraisonList

        #region GetListByTiers
        /// <summary>Permet de récupérer les Adresses de livraison liées à un tiers.</summary>
        /// <param name="numeroTiers">Numéro de compte.</param>
        /// <param name="orders">Liste des tris.</param>
        /// <returns>Retourne les Adresses de livraison d'un tiers.</returns>
        [OperationContract]
        List<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null);

        [OperationContract]
        List<AdresseLivraison> GetListByTiersV2(string data);

        #endregion

        #region AdresseLivraisons

        /// <summary>
        /// A single segment after the prefix selects this route and two segments select
        /// AdresseLivraisonById.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "AdresseLivraison/{ctnum}")]
        List<AdresseLivraison> AdresseLivraisons(string ctnum);

        #endregion AdresseLivraisons

        #region NombreAdressesLivraisons
        /// <summary>
        /// A null criteria is the default.
        /// </summary>
        [OperationContract]
        int GetCount(Criteria criteria = null);

        [OperationContract]
        int GetCountV2(string data);
        #endregion

        #region Insert

        /// <summary>
        /// POST with a typed object plus an optional Guid requires a wrapped request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        AdresseLivraison InsertV2(string data);

        #endregion

        #region Update

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        AdresseLivraison Update(AdresseLivraison adresse);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        AdresseLivraison UpdateV2(string data);
        #endregion

        #region Delete
        /// <summary>
        /// A DELETE whose parameters are not in the UriTemplate, so they must come from the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        bool Delete(string numeroTiers, int idAdresse);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteV2")]
        bool DeleteV2(string data);
        #endregion
    }
}
