/*
 * Contract for reading, inserting and deleting entries of the registre de révision, which are
 * keyed by an écriture id. Reads come as a filtered and paged list, as a GET with the id in the
 * path, or as a POST with the id as an Int32. Writes use POST for inserts and HTTP DELETE for
 * removal.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IRegistreRevisionService
    {
        [OperationContract]
        List<RegistreRevision> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Here the écriture id is a string, because a path variable can only bind to a string.
        /// RegistreRevisionByIdEcriture takes the same id as an Int32 carried in a POST body.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "GetRegistreRevision/{idEcriture}")]
        RegistreRevision RegistreRevision(String idEcriture);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "RegistreRevisionByIdEcriture")]
        RegistreRevision RegistreRevisionByIdEcriture(Int32 idEcriture);

        /// <summary>
        /// The guidCreateur argument is nullable and defaults to null for callers compiled against
        /// this interface. InsertV2 accepts the same call packed into one string and returns the
        /// inserted entry in the same way.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        RegistreRevision Insert(RegistreRevision registreRevision, Guid? guidCreateur = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]

        RegistreRevision InsertV2(string data);

        /// <summary>
        /// The id is sent in the request body of an HTTP DELETE, not in the URI, and the Boolean
        /// result reports the outcome to the caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        Boolean Delete(int idEcriture);
    }
}
