using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IApporteurService
    {
        /// <summary>
        /// Criteria is not named in the UriTemplate, so a POST to Apporteurs binds it from the
        /// request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Apporteurs")]
        List<AnalyseApporteur> GetListeAnalyseApporteur(Criteria criteria = null);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ApporteursV2")]
        List<AnalyseApporteur> GetListeAnalyseApporteurV2(string data);

        [OperationContract]
        Client GetClient(int idApporteur);

        [OperationContract]
        [WebGet(UriTemplate = "Client/{idApporteur}")]
        Client Client(string idApporteur);
    }
}
