/*
 * Declares the WCF contract for activities and their resource list. Lookups come in pairs: a SOAP
 * operation with typed parameters, and a REST twin bound by WebGet whose path value arrives as a
 * string, because UriTemplate path variables must be strings. List, delete, insert, update and
 * return calls each have a V2 variant that takes all inputs as one string, and this contract does
 * not fix that string's layout. WCF forbids overloaded operation names, so every variant needs its
 * own name.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IActiviteService
    {
        [OperationContract]
        Activite GetActivite(int idActivite);

        /// <summary>
        /// REST form of GetActivite. The id comes from the URL as text, so the implementation must
        /// parse it to an int and decide what to do with non-numeric input.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Activite/{idActivite}")]
        Activite Activite(string idActivite);

        [OperationContract]
        List<RessourceService> GetRessourceListe();

        [OperationContract]
        [WebGet(UriTemplate = "RessourceListe")]
        List<RessourceService> RessourceListe();

        /// <summary>
        /// C# default values stay on this interface. WCF does not publish them, so clients that use
        /// generated proxies pass every argument explicitly.
        /// </summary>
        [OperationContract]
        List<ActiviteDetailService> GetActiviteListe(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<ActiviteDetailService> GetActiviteListeV2(string data);

        [OperationContract]
        List<ActiviteDetailService> GetActiviteListeFromExterne(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<ActiviteDetailService> GetActiviteListeFromExterneV2(string data);

        [OperationContract]
        bool DeleteActivite(int idActivite);

        [OperationContract]
        bool DeleteActiviteV2(string data);

        [OperationContract]
        Activite InsertActivite(Activite activite);

        [OperationContract]
        Activite InsertActiviteV2(string data);

        [OperationContract]
        Activite UpdateActivite(Activite activite);

        [OperationContract]
        Activite UpdateActiviteV2(string data);

        [OperationContract]
        void RetourActivite(int idActivite);

        [OperationContract]
        void RetourActiviteV2(string data);

    }
}
