/*
 * Declares the WCF contract that reads lists of infos libres for tiers, general and analytic
 * accounts, écritures, articles, documents and document lines. It also reads the intitulés of
 * table-type infos libres for those kinds and for ressources. Every lookup is declared twice: a
 * Get-prefixed operation for SOAP callers, and a WebGet twin with the same return type that
 * answers an HTTP GET on a fixed UriTemplate. No state is declared, so the operations stand alone
 * and can be called in any order.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;
using System.Collections.Generic;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface IInfoLibreService
    {
        [OperationContract]
        ListInfoLibre GetInfosLibresTiers();

        /// <summary>
        /// The UriTemplate is a literal with no variables, so this twin takes no parameters and
        /// answers a GET on the relative path InfosLibresTiers under the endpoint address. The same
        /// shape repeats for each entity kind below.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresTiers")]
        ListInfoLibre InfosLibresTiers();

        [OperationContract]
        ListInfoLibre GetInfosLibresCompteGeneral();

        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresCompteGeneral")]
        ListInfoLibre InfosLibresCompteGeneral();

        [OperationContract]
        ListInfoLibre GetInfosLibresCompteAnalytique();

        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresCompteAnalytique")]
        ListInfoLibre InfosLibresCompteAnalytique();

        [OperationContract]
        ListInfoLibre GetInfosLibresEcriture();

        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresEcriture")]
        ListInfoLibre InfosLibresEcriture();

        [OperationContract]
        ListInfoLibre GetInfosLibresArticle();

        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresArticle")]
        ListInfoLibre InfosLibresArticle();

        [OperationContract]
        ListInfoLibre GetInfosLibresDocument();

        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresDocument")]
        ListInfoLibre InfosLibresDocument();

        [OperationContract]
        ListInfoLibre GetInfosLibresLigneDocument();

        [OperationContract]
        [WebGet(UriTemplate = "InfosLibresLigneDocument")]
        ListInfoLibre InfosLibresLigneDocument();

        /// <summary>
        /// Takes the name of one info libre and returns a flat list of strings rather than
        /// ListInfoLibre. The same Get/WebGet pairing repeats below for document lines, documents,
        /// tiers, general and analytic accounts, écritures and ressources.
        /// </summary>
        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableArticle(string nomInfoLibre);

        /// <summary>
        /// The {nom} segment binds by name to the string parameter nom, and UriTemplate path
        /// variables can only bind to strings. For example, GET InfoLibreTypeTableArticle/Couleur
        /// passes nom = "Couleur", and a name with spaces or slashes must be URL-encoded.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableArticle/{nom}")]
        List<string> InfoLibreTypeTableArticle(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableLigneDocument(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableLigneDocument/{nom}")]
        List<string> InfoLibreTypeTableLigneDocument(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableDocument(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableDocument/{nom}")]
        List<string> InfoLibreTypeTableDocument(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableTiers(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableTiers/{nom}")]
        List<string> InfoLibreTypeTableTiers(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableCompteGeneral(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableCompteGeneral/{nom}")]
        List<string> InfoLibreTypeTableCompteGeneral(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableCompteAnalytique(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableCompteAnalytique/{nom}")]
        List<string> InfoLibreTypeTableCompteAnalytique(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableEcriture(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableEcriture/{nom}")]
        List<string> InfoLibreTypeTableEcriture(string nom);

        [OperationContract]
        List<string> GetListIntituleInfoLibreTypeTableRessources(string nomInfoLibre);

        [OperationContract]
        [WebGet(UriTemplate = "/InfoLibreTypeTableRessources/{nom}")]
        List<string> InfoLibreTypeTableRessources(string nom);
    }
}
