/*
 * Contract for reading journals, either one by code or as lists, and for reading their periods.
 * SOAP callers pass Criteria and Order objects to GetList and GetPeriodesJournalList, or pack the
 * same inputs into one string for the V2 forms. HTTP callers use the WebGet operations, which
 * accept only a code and paging values.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IJournalService
    {
        [OperationContract]
        Journal GetJournal(string code);

        [OperationContract]
        [WebGet(UriTemplate = "Journaux/{code}")]
        Journal JournauxCode(String code);

        /// <summary>
        /// Optional parameter values are C# compile-time defaults, so only callers compiled against
        /// this interface receive them. They are not part of the service metadata.
        /// </summary>
        [OperationContract]
        List<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<Journal> GetListV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "Journaux?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<Journal> Journaux(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Query-string variables, unlike path segments, can bind to int. A query value that is
        /// left out reaches the method as 0, which matches the C# defaults.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "GetPeriodesJournal?code={code}&pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<PeriodeJournal> GetPeriodesJournal(string code, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<PeriodeJournal> GetPeriodesJournalList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<PeriodeJournal> GetPeriodesJournalListV2(string data);
    }
}
