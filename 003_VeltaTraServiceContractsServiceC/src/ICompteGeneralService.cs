/*
 * Declares a WCF contract to read, create, update and delete CompteGeneral records keyed by an
 * account number string. Most typed operations have a V2 twin that takes all its input in one
 * string argument named data. The account and list reads have GET routes. The writes use POST, PUT
 * and DELETE at fixed templates with no URI variables, so their arguments travel in the request
 * body. GetList pages with pageNumber and rowsPerPage, both defaulting to 0.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICompteGeneralService
    {
        [OperationContract]
        CompteGeneral GetCompteGeneral(string compte);

        [OperationContract]
        [WebGet(UriTemplate = "CompteGeneraux/{compte}")]
        CompteGeneral CompteGenerauxCompte(string compte);

        /// <summary>
        /// Criteria and orders default to null; the GET route below exposes only the paging pair,
        /// so filtering and sorting need this typed call or GetListV2.
        /// </summary>
        [OperationContract]
        List<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<CompteGeneral> GetListV2(String data);

        [OperationContract]
        [WebGet(UriTemplate = "CompteGeneraux?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<CompteGeneral> CompteGeneraux(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// useSageProcess defaults to true and guidCreateur to null, so a caller that sends only
        /// the account gets those two values.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        CompteGeneral Insert(CompteGeneral compte, Boolean useSageProcess = true, Guid? guidCreateur = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        CompteGeneral InsertV2(String data);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateInfosLibres")]
        Boolean UpdateInfosLibres(String numeroCompte, List<InfoLibre> infoLibreList);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateInfosLibresV2")]
        Boolean UpdateInfosLibresV2(String data);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        CompteGeneral Update(CompteGeneral compte);

        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        CompteGeneral UpdateV2(String data);

        /// <summary>
        /// Supprime le compte général spécifié par le <paramref name="numeroCompte"/>.
        /// Si le compte général ne peut pas être supprimé, une exception sera levée.
        /// </summary>
        /// <param name="numeroCompte">numero de compte général à supprimer.</param>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        Boolean Delete(String numeroCompte);

        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "DeleteV2")]
        Boolean DeleteV2(String data);
    }
}
