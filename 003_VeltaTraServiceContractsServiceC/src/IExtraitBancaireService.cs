using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract {

    /// <summary>
    /// Services des objets ReleveBancaire et LigneReleveBancaire.
    /// </summary>
    [ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
    public interface IExtraitBancaireService
    {
        #region ReleveBancaire

        /// <summary>
        /// Retourne une liste ordonnée de relevés bancaires.
        /// </summary>
        /// <param name="criteria">Critère de filtrage.</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns>Liste de lignes de relevés bancaires </returns>
        [OperationContract]
        List<ReleveBancaire> GetRelevesBancaires(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste ordonnée de relevés bancaires.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de lignes de relevés bancaires </returns>
        [OperationContract]
        List<ReleveBancaire> GetRelevesBancairesV2(String data);

        /// <summary>
        /// Retourne une liste ordonnée de relevés bancaires.
        /// </summary>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns>Liste de lignes de relevés bancaires</returns>
        [OperationContract]
        [WebGet(UriTemplate = "RelevesBancaires?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
        List<ReleveBancaire> RelevesBancaires(Int32 pageNumber = 0, Int32 rowsPerPage = 0);
        #endregion

        #region LigneReleveBancaire

        /// <summary>
        /// Retourne la liste des ligne d'ub relevé donné en paramètre
        /// </summary>
        /// <param name="idReleve">id du relevé</param>
        /// <returns></returns>
        [OperationContract]
        List<LigneReleveBancaire> GetLignesByReleve(Int32 idReleve);

        /// <summary>
        /// Retourne la liste des ligne d'ub relevé donné en paramètre
        /// </summary>
        /// <param name="idReleve">id du relevé</param>
        /// <returns></returns>
        [OperationContract]
        [WebGet(UriTemplate = "LignesReleve/{idReleve}")]
        List<LigneReleveBancaire> LignesReleve(String idReleve);

        /// <summary>
        /// Retourne une liste ordonnée de lignes de relevés bancaires.
        /// </summary>
        /// <param name="criteria">Critère de filtrage.</param>
        /// <param name="orders">Critère de tri.</param>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns>Liste de lignes de relevés bancaires </returns>
        [OperationContract]
        List<LigneReleveBancaire> GetLignesRelevesBancaires(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste ordonnée de lignes de relevés bancaires.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de lignes de relevés bancaires </returns>
        [OperationContract]
        List<LigneReleveBancaire> GetLignesRelevesBancairesV2(String data);        
        #endregion
    }
}
