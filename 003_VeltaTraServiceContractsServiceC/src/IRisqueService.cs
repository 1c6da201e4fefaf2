/*
 * Contract for reading risques, either one by short indice or as a full list. Each SOAP operation
 * has a WebGet twin.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IRisqueService
    {
        [OperationContract]
        Risque GetByIndice(short indice);

        [OperationContract]
        List<Risque> GetList();

        /// <summary>
        /// The path variable binds only to a string, so the indice is text here, such as "2" for
        /// Risques/2.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Risques/{indice}")]
        Risque RisqueIndice(string indice);

        [OperationContract]
        [WebGet(UriTemplate = "Risques")]
        List<Risque> Risques();
    }
}
