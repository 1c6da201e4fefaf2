/*
 * Contract for reading statistiques tiers, either one by short indice, one by intitulé, or as a
 * full list. Each SOAP operation has a WebGet twin, and GetByIntituleV2 takes its lookup in one
 * string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IStatistiqueTiersService
    {
        [OperationContract]
        StatistiqueTiers GetByIndice(short indice);

        /// <summary>
        /// The indice is carried in the query string, which can bind to short. For example,
        /// StatistiqueTiers?indice=2 passes 2, and a missing indice passes 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StatistiqueTiers?indice={indice}")]
        StatistiqueTiers StatistiqueTiersByIndice(short indice);

        [OperationContract]
        StatistiqueTiers GetByIntitule(string intitule);

        [OperationContract]
        StatistiqueTiers GetByIntituleV2(string data);

        /// <summary>
        /// The intitulé shares the StatistiqueTiers prefix but travels as a path segment. That
        /// makes this template distinct from the query-string route, and the segment binds only as
        /// a string.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "StatistiqueTiers/{intitule}")]
        StatistiqueTiers StatistiqueTiersByIntitule(string intitule);

        [OperationContract]
        List<StatistiqueTiers> GetList();

        [OperationContract]
        [WebGet(UriTemplate = "StatistiquesTiers")]
        List<StatistiqueTiers> StatistiquesTiers();
    }
}
