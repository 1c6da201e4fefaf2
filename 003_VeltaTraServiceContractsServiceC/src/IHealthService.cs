/*
 * Declares a WCF service contract whose single operation returns a HealthStatus over HTTP GET.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public interface IHealthService
    {
        /// <summary>
        /// The "/" template binds this operation to a GET on the endpoint's base address itself.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/")]
        HealthStatus GetHealth();

    }
}
