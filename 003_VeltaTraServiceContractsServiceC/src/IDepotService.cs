/*
 * Declares the WCF contract for depots. A depot can be read by int indice, by an angsana string or
 * as the default depot. Depots can also be listed, counted, inserted, updated and deleted. Most
 * reads have WebGet routes that take strings, and most operations have V2 forms that take one
 * packed string.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IDepotService
    {
        [OperationContract]
        Depot GetByIndice(int indice);

        /// <summary>
        /// indice comes from the path as text and must be converted to the int that GetByIndice
        /// uses.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Depot/{indice}")]
        Depot Depot(string indice);

        [OperationContract]
        Depot GetByAngsana(string depot);

        [OperationContract]
        Depot GetByAngsanaV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "DepotAngsana/{depot}")]
        Depot DepotAngsana(string depot);

        /// <summary>
        /// Takes no arguments, so callers cannot choose which depot is returned. That choice lies
        /// with the implementation.
        /// </summary>
        [OperationContract]
        Depot GetParDefaut();

        [OperationContract]
        List<Depot> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Depot> GetListV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "List?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Depot> ListDepot(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        int GetCount(Criteria criteria = null);

        /// <summary>
        /// A POST to GetCount reads the Criteria from the request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "GetCount")]
        int GetCountDepot(Criteria criteria = null);

        [OperationContract]
        int GetCountV2(string data);

        [OperationContract]
        Depot Insert(Depot depot);

        [OperationContract]
        Depot InsertV2(string data);

        [OperationContract]
        Depot Update(Depot depot);

        [OperationContract]
        Depot UpdateV2(string data);

        [OperationContract]
        bool Delete(int indice);

        [OperationContract]
        bool DeleteV2(string data);
    }
}
