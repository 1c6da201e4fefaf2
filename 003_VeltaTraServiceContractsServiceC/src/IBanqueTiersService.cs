/*
 * Declares the WCF contract for BanqueTiers records, listed with paging or filtered by
 * numeroTiers, and inserted, updated, deleted or read by int id. Several operations have a V2 twin
 * that takes one data string, and HTTP templates map most of them.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;


namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = ServiceContractsInfos.NameSpace)]
    public interface IBanqueTiersService
    {
        #region GetList

        [OperationContract]
        List<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<BanqueTiers> GetListV2(string data);
        #endregion

        #region BanquesTiers

        [OperationContract]
        [WebGet(UriTemplate = "BanquesTiers?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<BanqueTiers> BanquesTiers(int pageNumber = 0, int rowsPerPage = 0);

        #endregion

        #region GetListBanqueTiers

        /// <summary>
        /// Filters by numeroTiers; BanquesTiersByNum is the HTTP path-segment twin.
        /// </summary>
        [OperationContract]
        List<BanqueTiers> GetListBanqueTiers(string numeroTiers);

        [OperationContract]
        List<BanqueTiers> GetListBanqueTiersV2(string data);
        #endregion

        #region BanquesTiersByNum

        [OperationContract]
        [WebGet(UriTemplate = "BanquesTiers/{numeroTiers}")]
        List<BanqueTiers> BanquesTiersByNum(string numeroTiers);

        #endregion BanquesTiersByNum

        #region Insert

        /// <summary>
        /// guidCreateur defaults to null for direct callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        BanqueTiers Insert(BanqueTiers banqueTiers, System.Nullable<System.Guid> guidCreateur = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        BanqueTiers InsertV2(string data);

        #endregion

        #region Update

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        BanqueTiers Update(BanqueTiers banqueTiers, System.Nullable<System.Guid> guidUtilisateur = null);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        BanqueTiers UpdateV2(string data);

        #endregion

        #region Delete
        /// <summary>
        /// setFirstBanqueAsPrincipaleSiPrincipaleSupprimee defaults to false and guidUtilisateur to
        /// null; there is no V2 twin.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        bool Delete(int id, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false, System.Nullable<System.Guid> guidUtilisateur = null);

        #endregion Delete

        #region GetById
        /// <summary>
        /// id comes from the query string, BanqueTiers?id=7, so it stays an int, unlike the string
        /// path segment in BanquesTiers/{numeroTiers}.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "BanqueTiers?id={id}")]
        BanqueTiers GetById(int id);

        #endregion GetById
    }
}
