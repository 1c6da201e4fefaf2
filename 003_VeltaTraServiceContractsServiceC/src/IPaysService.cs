/*
 * Contract returning the full list of pays, through a SOAP operation and through an HTTP GET on
 * Pays.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IPaysService
    {
        [OperationContract]
        List<Pays> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "Pays")]
        List<Pays> PaysList();
    }
}
