using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Analytic accounts are identified by the pair plan index and account code, never by the code
    /// alone.
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICompteAnalytiqueService
    {
        /// <summary>
        /// Retourne un compte analytique
        /// </summary>
        /// <param name="compte">Compte Analytique à rechercher</param>
        /// <param name="IdPlanAnalytique">Indice du Plan Analytique</param>
        [OperationContract]
        CompteAnalytique GetCompteAnalytique(Int16 IdPlanAnalytique, String compte);

        /// <summary>
        /// Retourne un compte analytique
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        CompteAnalytique GetCompteAnalytiqueV2(string data);

        /// <summary>
        /// Retourne un compte analytique
        /// </summary>
        /// <param name="compte">Compte Analytique à rechercher</param>
        /// <param name="IdPlanAnalytique">Indice du Plan Analytique</param>
        [OperationContract]
        [WebGet(UriTemplate = "CompteAnalytiques/{IdPlanAnalytique}/{compte}")]
        CompteAnalytique CompteAnalytiquesPlan(String IdPlanAnalytique, String compte);

        /// <summary>
        /// Retourne une liste comptes analytiques. 
        /// Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="criteria"/>, <paramref name="orders"/> et <paramref name="pageNumber"/> et <paramref name="rowsPerPage"/>.
        /// </summary>
        /// <param name="criteria">Les filtres à appliquer</param>
        /// <param name="orders">Le tri à appliquer</param>
        /// <param name="pageNumber">Numéro de page dans la <see cref="List<>"/> de resultats</param>
        /// <param name="rowsPerPage">Nombres de lignes retournées dans une page </param>
        [OperationContract]
        List<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste comptes analytiques. 
        /// Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="data"/>.
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        List<CompteAnalytique> GetListV2(string data);

        /// <summary>
        /// Retourne une liste de CompteAnalytique d'une page 
        /// Les filtres peuvent être appliqués à l'aide de l'objet <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="pageNumber">Numéro de page dans la <see cref="List<>"/> de resultats</param>
        /// <param name="rowsPerPage">Nombres de lignes retournées dans une page </param>
        [OperationContract]
        [WebGet(UriTemplate = "CompteAnalytiques?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<CompteAnalytique> CompteAnalytiques(int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Insert et retourne le Compte Analytique nouvellement introduit.
        /// </summary>
        /// <param name="compteAnalytique">Le Compte Analytique à insérer.</param>
        /// <param name="guidCreateur">Guid du Créateur du compte analytique</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        CompteAnalytique Insert(CompteAnalytique compteAnalytique, Guid? guidCreateur = null);

        /// <summary>
        /// Insert et retourne le Compte Analytique nouvellement introduit.
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        CompteAnalytique InsertV2(String data);

        /// <summary>
        /// Modifie et retourne le Compte Analytique nouvellement modifié.
        /// </summary>
        /// <param name="compteAnalytique">Le Compte Analytique à modifier.</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        CompteAnalytique Update(CompteAnalytique compteAnalytique);

        /// <summary>
        /// Modifie et retourne le Compte Analytique nouvellement modifié.
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        CompteAnalytique UpdateV2(String data);
    }
}
