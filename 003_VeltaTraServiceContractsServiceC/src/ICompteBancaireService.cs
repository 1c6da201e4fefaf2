using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
    /// <summary>
    /// Bank accounts are reachable by id, by abbreviation, or through their bank.
    /// </summary>
    [ServiceContract(Namespace = "http://www.veldevo.lu/VeltaTra")]
    public interface ICompteBancaireService
    {
        /// <summary>
        /// Filtered and paged list. No V2 variant exists for this operation.
        /// </summary>
        [OperationContract]
        List<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        [WebGet(UriTemplate = "ComptesBancaire?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<CompteBancaire> ComptesBancaire(int pageNumber = 0, int rowsPerPage = 0);

        [OperationContract]
        List<CompteBancaire> GetListByBanque(int idBanque);

        /// <summary>
        /// idBanque is a path segment and therefore a string. The SOAP form GetListByBanque takes
        /// an int.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ComptesBancaire/{idBanque}")]
        List<CompteBancaire> ComptesBancaireByBanque(string idBanque);

        /// <summary>
        /// The id goes in the query string and not in the path, so it can be bound directly as an
        /// int.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ComptesBancaireById?idCompteBancaire={idCompteBancaire}")]
        CompteBancaire GetById(int idCompteBancaire);

        /// <summary>
        /// The abbreviation is taken as is from the URI path segment.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "ComptesBancaireByAbrege/{abrege}")]
        CompteBancaire GetByAbrege(string abrege);

        /// <summary>
        /// Insert et retourne le CompteBancaire nouvellement introduit.
        /// </summary>
        /// <param name="compteBancaire">Le compte bancaire à insérer.</param>
        /// <param name="guidCreateur">Guid du Créateur du compteBancaire</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "Insert")]
        CompteBancaire Insert(CompteBancaire compteBancaire, Guid? guidCreateur = null);

        /// <summary>
        /// Insert et retourne le CompteBancaire nouvellement introduit.
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "InsertV2")]
        CompteBancaire InsertV2(String data);

        /// <summary>
        /// Modifie et retourne le CompteBancaire nouvellement modifié.
        /// Le numéro de compte bancaire ne sera pas modifié. 
        /// </summary>
        /// <param name="compteBancaire">Le compte bancaire à modifier.</param>
        /// <param name="guidUtilisateur">Identifiant unique de l'utilisateur. Sert à des fins de sécurité et de traçabilité.</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "Update")]
        CompteBancaire Update(CompteBancaire compteBancaire, Guid? guidUtilisateur = null);

        /// <summary>
        /// Modifie et retourne le CompteBancaire nouvellement modifié.
        /// Le numéro de compte bancaire ne sera pas modifié. 
        /// </summary>
        /// <param name="data">Objet contenant les paramètres</param>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "UpdateV2")]
        CompteBancaire UpdateV2(String data);

        /// <summary>
        /// Supprime le compte bancaire spécifié par le <paramref name="idCompteBancaire"/>.
        /// pour l'utilisateur <see cref="guidUtilisateur"/>.
        /// Si le compte bancaire ne peut pas être supprimé, une exception sera levée.
        /// </summary>
        /// <param name="idCompteBancaire">ID du Compte bancaire à supprimer.</param>
        /// <param name="guidUtilisateur">Identifiant unique de l'utilisateur. Sert à des fins de sécurité et de traçabilité.</param>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "Delete")]
        Boolean Delete(Int32 idCompteBancaire, Guid? guidUtilisateur = null);
    }
}
