/*
 * Contract for looking up modèles de règlement by indice, by name or as a full list. Each SOAP
 * operation has a WebGet twin, and GetByNameV2 carries its lookup in one string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IModeleReglementService
    {
        /// <summary>
        /// The indice is an int here, unlike the short used for modes de règlement and modes
        /// d'expédition.
        /// </summary>
        [OperationContract]
        ModeleReglement GetByIndice(int indice);

        /// <summary>
        /// The path segment binds only to a string, so the indice is text, such as "12" for
        /// ModelesReglement/12.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ModelesReglement/{indice}")]
        ModeleReglement ModelesReglementIndice(string indice);

        [OperationContract]
        ModeleReglement GetByName(string name);

        [OperationContract]
        ModeleReglement GetByNameV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "ModelesReglementName/{name}")]
        ModeleReglement ModelesReglementName(String name);

        [OperationContract]
        List<ModeleReglement> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "ModelesReglement")]
        List<ModeleReglement> ModelesReglement();
    }
}
