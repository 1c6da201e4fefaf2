/*
 * Declares the WCF contract for Banque records: paged listing, lookup by abrege or by id, insert,
 * update and deletion by id or by abrege. Some operations have a V2 twin that takes one data
 * string, and HTTP templates expose many of them.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = ServiceContractsInfos.NameSpace)]
    public interface IBanqueService
    {
        #region GetList

        [OperationContract]
        List<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Banque> GetListV2(string data);
        #endregion

        #region Banques

        [OperationContract]
        [WebGet(UriTemplate = "Banques?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Banque> Banques(int pageNumber = 0, int rowsPerPage = 0);

        #endregion

        #region GetByAbrege

        [OperationContract]
        Banque GetByAbrege(string abrege);

        #endregion GetByAbrege

        #region GetById

        /// <summary>
        /// banqueId is carried in the query string, so it can stay an int: BanqueById?banqueId=5
        /// binds 5.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "BanqueById?banqueId={banqueId}")]
        Banque GetById(int banqueId);

        #endregion

        #region BanquesAbrege

        /// <summary>
        /// abrege is a path segment, so it must be a string.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Banques/{abrege}")]
        Banque BanquesAbrege(string abrege);

        #endregion BanquesAbrege

        #region Insert

        /// <summary>
        /// The boolean flag defaults to true and guidCreateur to null, only for direct callers.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        Banque Insert(Banque banque, bool useSageProcess = true, System.Nullable<System.Guid> guidCreateur = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        Banque InsertV2(string data);
        #endregion

        #region Update

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        Banque Update(Banque banque);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        Banque UpdateV2(string data);
        #endregion

        #region DeleteById
        /// <summary>
        /// Deletion is offered by int id and by abrege; only the abrege route has a V2 twin.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteById")]
        bool DeleteById(int idBanque);

        #endregion

        #region DeleteByAbrege
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteByAbrege")]
        bool DeleteByAbrege(string abregeBanque);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteByAbregeV2")]
        bool DeleteByAbregeV2(string data);
        #endregion DeleteByAbrege
    }
}
