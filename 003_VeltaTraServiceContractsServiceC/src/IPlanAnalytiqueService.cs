/*
 * Contract for looking up plans analytiques by short indice, by name or as a full list. Each SOAP
 * operation has a WebGet twin, and GetByNameV2 takes its lookup packed into one string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IPlanAnalytiqueService
    {
        [OperationContract]
        PlanAnalytique GetByIndice(short indice);

        /// <summary>
        /// The indice travels as a path string, such as "1" for PlanAnalytiques/1, because
        /// UriTemplate path variables bind only to strings.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "PlanAnalytiques/{indice}")]
        PlanAnalytique PlanAnalytiquesById(string indice);

        [OperationContract]
        PlanAnalytique GetByName(string name);

        [OperationContract]
        PlanAnalytique GetByNameV2(string data);

        /// <summary>
        /// A separate PlanAnalytiquesName prefix keeps the name lookup apart from the indice route,
        /// since both take a single string segment.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "PlanAnalytiquesName/{name}")]
        PlanAnalytique PlanAnalytiquesName(String name);

        [OperationContract]
        List<PlanAnalytique> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "PlanAnalytiques")]
        List<PlanAnalytique> PlanAnalytiques();
    }
}
