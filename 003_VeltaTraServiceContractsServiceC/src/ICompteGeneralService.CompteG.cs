/*
 * Declares the WCF contract for general ledger accounts (CompteG), identified by account number.
 * Reads, lists and counts have typed SOAP operations, REST routes and V2 single-string variants.
 * Access checks, create, update and delete are SOAP only, each with a V2 twin. Lookup by number
 * also takes a codeCollaborateur.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICompteGeneralService
    {
        [OperationContract]
        CompteG GetByNumCompteGeneral(string strNumCompteGeneral, string codeCollaborateur);

        [OperationContract]
        [WebGet(UriTemplate = "CompteG/{strNumCompteGeneral}/{codeCollaborateur}")]
        CompteG CompteG(string strNumCompteGeneral, string codeCollaborateur);

        [OperationContract]
        List<CompteG> GetList(Criteria criteria = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<CompteG> GetListV2(string data);

        /// <summary>
        /// Name overrides the wire name. SOAP clients call GetCompteGeneralCount, and renaming the
        /// C# method would not change what they call.
        /// </summary>
        [OperationContract(Name = "GetCompteGeneralCount")]
        int GetCount(Criteria criteria = null);

        /// <summary>
        /// REST count: a POST to Comptes/Count sends the Criteria as the request body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Comptes/Count")]
        int GetComptesCount(Criteria criteria = null);
        
        [OperationContract]
        int GetCountV2(string data);
        
        /// <summary>
        /// Absent query values reach the method as 0.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "List?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<CompteG> ListCompteG(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        bool AccesCompteG(string strNumCompteGeneral);

        [OperationContract]
        bool AccesCompteGV2(string data);

        [OperationContract]
        CompteG Insert(CompteG compteGeneral, Guid guidCreateur);

        [OperationContract]
        CompteG InsertV2(string data);

        [OperationContract]
        CompteG Update(CompteG compteGeneral);

        [OperationContract]
        CompteG UpdateV2(string data);

        [OperationContract]
        bool DeleteCompteG(string strNumCompteGeneral);

        [OperationContract]
        bool DeleteCompteGV2(string data);
    }
}
