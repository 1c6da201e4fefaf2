/*
 * Declares a read-only WCF contract for ConditionLivraison, with lookup by short index, by name, a
 * V2 name lookup taking one string argument named data, and a full list, plus GET routes for the
 * index, name and list cases.
 */
using VeltaTra.Model.DataContract;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IConditionLivraisonService
    {
        [OperationContract]
        ConditionLivraison GetByIndice(short indice);

        /// <summary>
        /// The index arrives here as a string path segment, while GetByIndice takes a short.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ConditionsLivraison/{indice}")]
        ConditionLivraison ConditionsLivraisonIndice(string indice);

        [OperationContract]
        ConditionLivraison GetByName(string name);

        [OperationContract]
        ConditionLivraison GetByNameV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "ConditionsLivraisonName/{name}")]
        ConditionLivraison ConditionsLivraisonName(string name);

        [OperationContract]
        List<ConditionLivraison> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "ConditionsLivraison")]
        List<ConditionLivraison> ConditionsLivraison();

    }
}
