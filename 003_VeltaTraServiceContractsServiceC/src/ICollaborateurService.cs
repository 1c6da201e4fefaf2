using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICollaborateurService
    {
        /// <summary>
        /// Lookup by int id. The REST route Collaborateurs/{id} takes the id as a string.
        /// </summary>
        [OperationContract]
        Collaborateur GetCollaborateur(int id);

        [OperationContract]
        [WebGet(UriTemplate = "Collaborateurs/{id}")]
        Collaborateur CollaborateursById(string id);

        /// <summary>
        /// Null criteria and orders, and zero for page and row count, are the declared defaults.
        /// SOAP callers must still send them explicitly.
        /// </summary>
        [OperationContract]
        List<Collaborateur> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Collaborateur> GetListV2(string data);

        /// <summary>
        /// Only paging is exposed over REST. Filters and sort order are available only through
        /// GetList and GetListV2.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Collaborateurs?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Collaborateur> Collaborateurs(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Counts with the same Criteria as GetList, so a caller can size its pages before
        /// requesting them.
        /// </summary>
        [OperationContract]
        int GetCount(Criteria criteria = null);

        /// <summary>
        /// Same count as GetCount, with the criteria packed into a single string.
        /// </summary>
        [OperationContract]
        int GetCountV2(string data);

        /// <summary>
        /// Insert et retourne le collaborateur nouvellement introduit.
        /// </summary>
        /// <param name="collaborateur">Collaborateur à introduire.</param>
        /// <param name="guidCreateur">Guid du Créateur du collaborateur</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        Collaborateur Insert(Collaborateur collaborateur, Guid? guidCreateur = null);

        /// <summary>
        /// Insert et retourne le collaborateur nouvellement introduit.
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        Collaborateur InsertV2(String data);

        /// <summary>
        /// Modifie et retourne le collaborateur nouvellement modifié.
        /// </summary>
        /// <param name="collaborateur">Collaborateur à modifier.</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        Collaborateur Update(Collaborateur collaborateur);

        /// <summary>
        /// Modifie et retourne le collaborateur nouvellement modifié.
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        Collaborateur UpdateV2(String data);

        /// <summary>
        /// Supprime le collaborateur spécifié par le <paramref name="id"/>.
        /// Si le collaborateur ne peut pas être supprimé, une exception sera levée.
        /// </summary>
        /// <param name="id">ID du collaborateur à supprimer.</param>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        Boolean Delete(Int32 id);

    }
}
