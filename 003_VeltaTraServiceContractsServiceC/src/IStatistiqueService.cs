/*
 * Contract for reading and creating statistiques. Reads go by int indice, by name, by intitulé
 * over HTTP, or as a full list, and inserts go through POST. GetByNameV2 and InsertV2 carry their
 * inputs in one string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IStatistiqueService
    {
        [OperationContract]
        Statistique GetByIndice(int indice);

        [OperationContract]
        Statistique GetByName(string name);

        [OperationContract]
        Statistique GetByNameV2(string data);

        /// <summary>
        /// The intitulé is a path segment bound as a string, so a value with spaces must be
        /// URL-encoded.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StatistiqueIntitule/{intitule}")]
        Statistique StatistiqueIntitule(string intitule);

        [OperationContract]
        List<Statistique> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "Statistiques")]

        List<Statistique> Statistiques();
        /// <summary>
        /// The guidCreateur argument is nullable and defaults to null only for callers compiled
        /// against this interface. The method returns the inserted Statistique to the caller.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        Statistique Insert(Statistique statistique, Guid? guidCreateur = null);

        /// <summary>
        /// Takes the same insert packed into a single string and returns the inserted Statistique
        /// in the same way.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        Statistique InsertV2(string data);
    }
}
