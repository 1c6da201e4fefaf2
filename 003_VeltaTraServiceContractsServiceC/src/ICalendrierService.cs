using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// The namespace is part of every SOAP message and WSDL name. Changing it breaks existing
    /// clients even if the operations stay the same.
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICalendrierService
    {
        /// <summary>
        /// SOAP entry taking a typed id. The REST twin below takes a string because WebGet path
        /// segments bind only to strings.
        /// </summary>
        [OperationContract]
        Calendrier GetCalendrier(int idCalendrier);

        /// <summary>
        /// The id arrives as a string from the URI path and must be parsed before it can be used
        /// for the lookup.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Calendrier/{idCalendrier}")]
        Calendrier Get(string idCalendrier);

        /// <summary>
        /// Query-string values, unlike path segments, can bind directly to int. A parameter missing
        /// from the URL arrives as 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Calendriers?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Calendrier> Calendriers(int pageNumber = 0, int rowsPerPage = 0);


        /// <summary>
        /// Retourne une liste de calendriers. Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="criteria"/>, <paramref name="orders"/>, <paramref name="pageNumber"/> et <paramref name="rowsPerPage"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber">Numéro de page dans la <see cref="List<>"/> de resultats</param>
        /// <param name="rowsPerPage">Nombres de lignes retournées dans une page </param>
        /// <returns></returns>
        [OperationContract]
        List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste de calendriers. Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="criteria"/>, <paramref name="orders"/>, <paramref name="pageNumber"/> et <paramref name="rowsPerPage"/>.
        /// </summary>
        /// <param name="data">Objet contenant tous les paramètres</param>
        /// <returns></returns>
        [OperationContract]
        List<Calendrier> GetListV2(string data);
    }
}
