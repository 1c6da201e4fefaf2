/*
 * Contract for looking up modes de règlement by short indice, by name or as a full list. Each SOAP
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
    public interface IModeReglementService
    {
        [OperationContract]
        ModeReglement GetByIndice(short indice);

        /// <summary>
        /// The path variable binds only to a string, so the indice is text here, such as "2" for
        /// ModeReglements/2, while GetByIndice takes a short.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ModeReglements/{indice}")]
        ModeReglement ModeReglementsById(string indice);

        [OperationContract]
        ModeReglement GetByName(string name);

        [OperationContract]
        ModeReglement GetByNameV2(string data);

        /// <summary>
        /// This uses a separate ModeReglementsName prefix because, under ModeReglements/, a name
        /// segment would match the same template as an indice.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ModeReglementsName/{name}")]
        ModeReglement ModeReglementsName(string name);

        [OperationContract]
        List<ModeReglement> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "ModeReglements")]
        List<ModeReglement> ModeReglements();
    }
}
