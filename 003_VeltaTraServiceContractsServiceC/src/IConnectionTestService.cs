using VeltaTra.Model.DataContract;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// The test covers both an HTTP call and an ADO database connection, and returns both results
    /// together.
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    [InternalApi]
    public interface IConnectionTestService
    {
        /// <summary>
        /// Vérifie les connexion à OneMind (HTTP) et en SQL (ADO)
        /// </summary>
        [OperationContract]
        [WebGet]
        OMConnectionTestResult TestOMConnection();
    }
}
