/*
 * Exposes a single GET at the service's root address that returns a HealthStatus.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IVersionService
    {
        [OperationContract]
        [WebGet(UriTemplate = "/")]
        HealthStatus GetVersion();
    }
}
