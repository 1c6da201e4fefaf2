/*
 * Contract for looking up modes d'expédition by indice, by name or as a full list. Each SOAP
 * operation has a WebGet twin, and GetByNameV2 carries its lookup in a single string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IModeExpeditionService
    {
        [OperationContract]
        ModeExpedition GetByIndice(short indice);

        /// <summary>
        /// Here the indice arrives as text, because UriTemplate path segments bind only to strings,
        /// while GetByIndice takes a short. For example, GET ModesExpedition/3 passes indice = "3".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ModesExpedition/{indice}")]
        ModeExpedition ModesExpeditionIndice(string indice);

        [OperationContract]
        ModeExpedition GetByName(string name);

        [OperationContract]
        ModeExpedition GetByNameV2(string data);

        /// <summary>
        /// The name lookup uses its own literal prefix. A name and an indice are each a single
        /// string segment, so under one prefix the two templates could not be told apart.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ModesExpeditionName/{name}")]
        ModeExpedition ModesExpeditionName(String name);

        [OperationContract]
        List<ModeExpedition> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "ModesExpedition")]
        List<ModeExpedition> ModesExpedition();
    }
}
