/*
 * Contract that reads three parallel families of souches: achat, vente and interne. Each family
 * offers a full list, a lookup by int id and a lookup by name. Every operation is a WebGet and
 * there are no separate SOAP twins, so SOAP and HTTP callers share the same methods.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ISoucheService
    {
        [OperationContract]
        [WebGet(UriTemplate = "SouchesAchat")]
        List<SoucheAchat> GetSoucheAchatList();

        /// <summary>
        /// The id comes from the query string, which can bind to int, so SoucheAchat?id=3 passes 3.
        /// If id is left out, the method receives 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "SoucheAchat?id={id}")]
        SoucheAchat GetSoucheAchatByIndice(int id);

        /// <summary>
        /// The name is a path segment, so it binds as a string. For example, SouchesAchat/ACH
        /// passes nomSouche = "ACH".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "SouchesAchat/{nomSouche}")]
        SoucheAchat GetSoucheAchatByName(String nomSouche);

        [OperationContract]
        [WebGet(UriTemplate = "SouchesVente")]
        List<SoucheVente> GetSoucheVenteList();

        /// <summary>
        /// This follows the same query-string pattern as the achat lookup, binding the id to an
        /// int. The vente and interne families reuse both templates under their own prefixes.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "SoucheVente?id={id}")]
        SoucheVente GetSoucheVenteByIndice(int id);

        [OperationContract]
        [WebGet(UriTemplate = "SouchesVente/{nomSouche}")]
        SoucheVente GetSoucheVenteByName(String nomSouche);

        [OperationContract]
        [WebGet(UriTemplate = "SouchesInterne")]
        List<SoucheInterne> GetSoucheInterneList();

        [OperationContract]
        [WebGet(UriTemplate = "SoucheInterne?id={id}")]
        SoucheInterne GetSoucheInterneByIndice(int id);

        [OperationContract]
        [WebGet(UriTemplate = "SouchesInterne/{nomSouche}")]
        SoucheInterne GetSoucheInterneByName(String nomSouche);
    }
}
