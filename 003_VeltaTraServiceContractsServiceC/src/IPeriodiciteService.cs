/*
 * Contract for reading périodicités, either one by indice or as a full list, with a WebGet twin
 * for each SOAP operation.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IPeriodiciteService
    {
        [OperationContract]
        Periodicite GetByIndice(short indice);

        /// <summary>
        /// The path variable binds only to a string, so the indice is text, such as "4" for
        /// Periodicites/4, while GetByIndice takes a short.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Periodicites/{indice}")]
        Periodicite PeriodiciteIndice(string indice);

        [OperationContract]
        List<Periodicite> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "Periodicites")]
        List<Periodicite> Periodicites();
    }
}
