/*
 * Declares a read-only WCF contract for CategorieTarifaire, with lookup by short index, by name, a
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
    public interface ICategorieTarifaireService
    {
        [OperationContract]
        CategorieTarifaire GetByIndice(short indice);

        /// <summary>
        /// The index arrives here as a string path segment, unlike the short taken by GetByIndice.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CategorieTarifaires/{indice}")]
        CategorieTarifaire CategorieTarifairesIndice(string indice);

        [OperationContract]
        CategorieTarifaire GetByName(string name);

        [OperationContract]
        CategorieTarifaire GetByNameV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "CategorieTarifairesName/{name}")]
        CategorieTarifaire CategorieTarifairesName(string name);

        [OperationContract]
        List<CategorieTarifaire> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "CategorieTarifaires")]
        List<CategorieTarifaire> CategorieTarifaires();

    }
}
