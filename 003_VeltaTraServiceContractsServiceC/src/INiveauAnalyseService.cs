/*
 * Contract for reading niveaux d'analyse, either one by short id or as a list. SOAP callers can
 * filter and sort with Criteria and Order objects, while the HTTP list route offers only paging
 * values taken from the query string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface INiveauAnalyseService
    {
        [OperationContract]
        List<NiveauAnalyse> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        [WebGet(UriTemplate = "NiveauxAnalyses?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<NiveauAnalyse> NiveauxAnalyses(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        NiveauAnalyse NiveauAnalyseById(short id);

        /// <summary>
        /// The path variable must bind to a string, so the id reaches this twin as text, such as
        /// "1", while NiveauAnalyseById takes a short.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "NiveauxAnalyses/{id}")]
        NiveauAnalyse NiveauAnalyseId(String id);
    }
}
