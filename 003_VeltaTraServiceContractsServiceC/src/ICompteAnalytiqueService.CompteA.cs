/*
 * Declares the WCF contract for analytic accounts (CompteA), each keyed by a plan id of type short
 * and an account number. Single lookups and top-account lists each have a typed SOAP form and a
 * WebGet form whose path values are all strings. Create, update and delete have V2 variants that
 * take one packed string. Lookups and lists also take a codeCollaborateur alongside the account
 * keys.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICompteAnalytiqueService
    {
        [OperationContract]
        CompteA GetByNumCompteAnalytique(short idPlanAnalytique, string strNumCompteAnalytique, string codeCollaborateur);

        /// <summary>
        /// idPlanAnalytique arrives as text and must fit in a short. For example, "12" converts,
        /// but "40000" exceeds 32767 and cannot be converted.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CompteA/{idPlanAnalytique}/{strNumCompteAnalytique}/{codeCollaborateur}")]
        CompteA CompteA(string idPlanAnalytique, string strNumCompteAnalytique, string codeCollaborateur);

        [OperationContract]
        List<CompteA> GetList(Criteria criteria = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<CompteA> GetListV2(string data);

        [OperationContract]
        [WebGet(UriTemplate = "List?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<CompteA> ListCompteA(int pageNumber = 0, int rowsPerPage = 0);


        [OperationContract]
        List<CompteAliste> GetListeByTopCompte(short idPlanAnalytique, string numCompte, string orderName, string codeCollaborateur);

        /// <summary>
        /// orderName travels as a path segment, so it is a plain string here. The contract does not
        /// define its allowed values.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "CompteAliste/{idPlanAnalytique}/{numCompte}/{orderName}/{codeCollaborateur}")]
        List<CompteAliste> CompteAliste(string idPlanAnalytique, string numCompte, string orderName, string codeCollaborateur);

        /// <summary>
        /// The plan id and account number are passed beside the CompteA object, and guidCreateur
        /// identifies who creates it.
        /// </summary>
        [OperationContract]
        CompteA Insert(short idPlanAnalytique, string strNumCompteAnalytique, CompteA compteAnalytique, Guid guidCreateur);

        [OperationContract]
        CompteA InsertV2(string data);

        [OperationContract]
        CompteA Update(short idPlanAnalytique, CompteA compteAnalytique);

        [OperationContract]
        CompteA UpdateV2(string data);

        [OperationContract]
        bool Delete(short idPlanAnalytique, string strNumCompteAnalytique);

        [OperationContract]
        bool DeleteV2(string data);
    }
}
