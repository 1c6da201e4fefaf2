/*
 * Declares the WCF contract for contact types. A contact type can be read by short indice or by
 * name, and all of them can be listed. Each read is offered through a typed SOAP operation and a
 * WebGet route.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ITypeContactService
    {
        [OperationContract]
        TypeContact GetByIndice(short indice);

        /// <summary>
        /// indice arrives as text and must fit the short that GetByIndice takes.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "TypesContact/{indice}")]
        TypeContact TypesContact(string indice);

        [OperationContract]
        TypeContact GetByName(string name);

        [OperationContract]
        TypeContact GetByNameV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "TypesContactName/{name}")]
        TypeContact TypesContactName(string name);

        [OperationContract]
        List<TypeContact> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "Types")]
        List<TypeContact> Types();
    }
}
