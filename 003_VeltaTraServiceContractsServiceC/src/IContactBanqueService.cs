using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IContactBanqueService
    {
        /// <summary>
        /// The contact id is in the query string, so it binds directly as an int.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ContactBanqueById?idContact={idContact}")]
        ContactBanque GetContactBanque(int idContact);

        [OperationContract]
        List<ContactBanque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<ContactBanque> GetListV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "ContactsBanque?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<ContactBanque> ContactsBanque(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// The contacts are restricted to one bank. Orders is optional and null by default.
        /// </summary>
        [OperationContract]
        List<ContactBanque> GetListByBanque(Int32 idBanque, List<Order> orders = null);

        [OperationContract]
        List<ContactBanque> GetListByBanqueV2(string data);

        /// <summary>
        /// The bank id comes from the path as a string. The SOAP form takes an Int32.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ContactsBanque/{idBanque}")]
        List<ContactBanque> ContactsBanqueByIdBanque(string idBanque);

        /// <summary>
        /// Retourne le nombre de contactBanque. Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="criteria"/>.
        /// </summary>
        /// <param name="criteria">Les filtres à appliquer</param>
        [OperationContract]
        Int32 GetCount(Criteria criteria = null);

        /// <summary>
        /// Insert et retourne le ContactBanque nouvellement introduit.
        /// </summary>
        /// <param name="contact">Le contact de banque à introduire.</param>
        /// <param name="guidCreateur">Guid du Créateur du contact</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        ContactBanque Insert(ContactBanque contact, Guid? guidCreateur = null);

        /// <summary>
        /// Insert et retourne le ContactBanque nouvellement introduit.
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        ContactBanque InsertV2(String data);

        /// <summary>
        /// Modifie et retourne le ContactBanque nouvellement modifié.
        /// </summary>
        /// <param name="contact">Le contact de banque à modifier.</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        ContactBanque Update(ContactBanque contact);

        /// <summary>
        /// Modifie et retourne le ContactBanque nouvellement modifié.
        /// </summary>
        /// <param name="data"></param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        ContactBanque UpdateV2(String data);

        /// <summary>
        /// Supprime le contact spécifié par le <paramref name="idContact"/>.
        /// Si le contact ne peut pas être supprimé, une exception sera levée.
        /// </summary>
        /// <param name="idContact">ID de l'article à supprimer.</param>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        Boolean Delete(Int32 idContact);
    }
}
