/*
 * Declares one WCF operation, reachable by HTTP GET at HaveGescomInstalled, that takes no input
 * and returns a Boolean.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IDatabaseStructureService
    {
        [OperationContract]
        [WebGet(UriTemplate = "HaveGescomInstalled")]
        Boolean HaveGescomInstalled();
    }
}
