using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// A third-party contact is identified by the pair third-party number and contact id.
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IContactTiersService
    {
        /// <summary>
        /// The third-party number comes first, then the contact id. In the REST route below, the
        /// order is reversed.
        /// </summary>
        [OperationContract]
        ContactTiers GetContactTiers(String numeroTiers, Int32 idContact);

        /// <summary>
        /// Both segments bind as strings, and they are matched by name, not by position.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ContactTiers/{idContact}/tiers/{numeroTiers}")]
        ContactTiers ContactTiersList(String numeroTiers, String idContact);

        [OperationContract]
        List<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<ContactTiers> GetListV2(string data);

        /// <summary>
        /// Looks up a contact of the third party by last name and first name rather than by id.
        /// </summary>
        [OperationContract]
        ContactTiers CheckContactTiers(String numeroTiers, String contactName, String contactFirstName);

        [OperationContract]
        ContactTiers CheckContactTiersV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "ContactTiers?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<ContactTiers> ContactsTiers(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Lists the contacts of a single third party. The sort order is optional.
        /// </summary>
        [OperationContract]
        List<ContactTiers> GetListByTiers(String numeroTiers, List<Order> orders = null);

        [OperationContract]
        List<ContactTiers> GetListByTiersV2(string data);

        /// <summary>
        /// The REST route for the contacts of a third party returns them without a sort order.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ContactTiers/tiers/{numeroTiers}")]
        List<ContactTiers> ContactTiersByTiers(string numeroTiers);

        /// <summary>
        /// Retourne le nombre de contacts tiers. Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="criteria"/>.
        /// </summary>
        /// <param name="criteria">Les filtres à appliquer</param>
        [OperationContract]
        Int32 GetCount(Criteria criteria = null);

        /// <summary>
        /// Same count as GetCount, with the criteria packed into a single string.
        /// </summary>
        [OperationContract]
        int GetCountV2(String data);

        /// <summary>
        /// Insert et retourne le contact nouvellement introduit.
        /// </summary>
        /// <param name="contact">Le contact du tiers à introduire.</param>
        /// <param name="guidCreateur">Guid du Créateur du contact</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        ContactTiers Insert(ContactTiers contact, Guid? guidCreateur = null);

        /// <summary>
        /// Insert et retourne le contact nouvellement introduit.
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        ContactTiers InsertV2(String data);

        /// <summary>
        /// Modifie et retourne le contact nouvellement modifié.
        /// </summary>
        /// <param name="contact">Le contact du tiers à modifier.</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        ContactTiers Update(ContactTiers contact);

        /// <summary>
        /// Modifie et retourne le contact nouvellement modifié.
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        ContactTiers UpdateV2(string data);

        /// <summary>
        /// Supprime le contact spécifié par le <paramref name="idContact"/>.
        /// Si le contact ne peut pas être supprimé, une exception sera levée.
        /// </summary>
        /// <param name="idContact">ID de l'article à supprimer.</param>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        Boolean Delete(String numeroTiers, Int32 idContact);

        /// <summary>
        /// Same deletion as Delete, with the third-party number and contact id packed into a single
        /// string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteV2")]
        Boolean DeleteV2(String data);
    }
}
