/*
 * Declares a read-only WCF contract for Devise, with a lookup by short index, a full list, and
 * HTTP GET routes for both.
 */
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IDeviseService
    {
        [OperationContract]
        Devise GetByIndice(short indice);

        /// <summary>
        /// The route's variable is named id and binds to the string id parameter, while GetByIndice
        /// names the same lookup value indice.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Devises/{id}")]
        Devise DevisesById(string id);

        [OperationContract]
        List<Devise> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "Devises")]
        List<Devise> Devises();

    }
}
