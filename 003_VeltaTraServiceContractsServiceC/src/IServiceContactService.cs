/*
 * Contract for looking up services contact by short indice, by name or as a full list. Each SOAP
 * operation has a WebGet twin, and GetByNameV2 carries its lookup in one string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IServiceContactService
    {
        [OperationContract]
        ServiceContact GetByIndice(short indice);

        /// <summary>
        /// The path variable binds only to a string, so the indice is text here, such as "5" for
        /// ServicesContact/5, while GetByIndice takes a short.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/ServicesContact/{indice}")]
        ServiceContact ServicesContactIndice(string indice);

        [OperationContract]
        ServiceContact GetByName(string name);

        [OperationContract]
        ServiceContact GetByNameV2(string data);

        /// <summary>
        /// A separate ServicesContactName prefix keeps a name segment from matching the indice
        /// template.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/ServicesContactName/{name}")]
        ServiceContact ServicesContactName(string name);

        [OperationContract]
        List<ServiceContact> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "/ServicesContact")]
        List<ServiceContact> ServicesContact();
    }
}
