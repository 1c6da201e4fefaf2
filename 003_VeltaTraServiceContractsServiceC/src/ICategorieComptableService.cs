/*
 * Declares a read-only WCF contract for CategorieComptable in three parallel families, Achat,
 * Vente and Stock, each with the same operations. Each family has a lookup by short index, a
 * lookup by name, a V2 name lookup that takes one string argument named data, and a full list. The
 * index, name and list lookups are each paired with an HTTP GET route that carries its value in
 * the URI.
 */
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICategorieComptableService
    {
        [OperationContract]
        CategorieComptable GetByIndiceAchat(short indice);

        /// <summary>
        /// The {indice} path variable must match the parameter name, and path segment variables
        /// bind only to string parameters, so this takes a string where GetByIndiceAchat takes a
        /// short.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableAchat/{indice}")]
        CategorieComptable CategoriesComptableAchatIndice(string indice);

        [OperationContract]
        CategorieComptable GetByNameAchat(string name);

        [OperationContract]
        CategorieComptable GetByNameAchatV2(string data);

        /// <summary>
        /// Every route template in this contract is distinct; two GET operations sharing one
        /// template make the host throw when it opens.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableAchatName/{name}")]
        CategorieComptable CategoriesComptableAchatName(string name);

        /// <summary>
        /// The typed list methods take no filter or paging arguments, unlike the list methods in
        /// the other contracts.
        /// </summary>
        [OperationContract]
        List<CategorieComptable> GetListAchat();

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableAchat")]
        List<CategorieComptable> CategoriesComptableAchat();

        [OperationContract]
        CategorieComptable GetByIndiceVente(short indice);

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableVente/{indice}")]
        CategorieComptable CategoriesComptableVenteIndice(string indice);

        [OperationContract]
        CategorieComptable GetByNameVente(string name);

        [OperationContract]
        CategorieComptable GetByNameVenteV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableVenteName/{name}")]
        CategorieComptable CategoriesComptableVenteName(string name);

        [OperationContract]
        List<CategorieComptable> GetListVente();

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableVente")]
        List<CategorieComptable> CategoriesComptableVente();

        [OperationContract]
        CategorieComptable GetByIndiceStock(short indice);

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableStock/{indice}")]
        CategorieComptable CategoriesComptableStockIndice(string indice);

        [OperationContract]
        CategorieComptable GetByNameStock(string name);

        [OperationContract]
        CategorieComptable GetByNameStockV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableStockName/{name}")]
        CategorieComptable CategoriesComptableStockName(string name);

        [OperationContract]
        List<CategorieComptable> GetListStock();

        [OperationContract]
        [WebGet(UriTemplate = "CategoriesComptableStock")]
        List<CategorieComptable> CategoriesComptableStock();

    }
}
