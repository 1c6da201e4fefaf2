using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract {

	/// <summary>
	/// Services des objets Ecriture, EcritureAnalytique, GammeArticle, CombinaisonGammeArticle et Famille.
	/// </summary>
	[ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public interface IFamilleService
    {
        #region Famille

        #region GetList
        /// <summary>
        /// Retourne une liste ordonnée de famille paginée.
        /// </summary>
        /// <param name="criteria">Critère de filtrage.</param>
		/// <param name="orders">Critère de tri.</param>
		/// <param name="pageNumber">Numéro de page.</param>
		/// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns>Liste de famille </returns>
		[OperationContract]
		List<Famille> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste ordonnée de famille paginée.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de famille </returns>
        [OperationContract]
        List<Famille> GetListV2(string data);

        /// <summary>
        /// Retourne une liste ordonnée de famille paginée.
        /// </summary>
        /// <param name="pageNumber">Numéro de page.</param>
        /// <param name="rowsPerPage">Nombre de lignes par page.</param>
        /// <returns>Liste de famille </returns>
        [OperationContract]
		[WebGet(UriTemplate = "Familles?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<Famille> Familles(int pageNumber = 0, int rowsPerPage = 0);
        #endregion

        #region GetByType
        /// <summary>
        /// Retourne une liste de familles à partir d'un type donné.
        /// </summary>
        /// <param name="typeFamille">Type de famille</param>
        /// <param name="orders">Critère de tri</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de familles</returns>
        [OperationContract]
		List<Famille> GetByType(TypeFamille typeFamille, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne une liste de familles à partir d'un type donné.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>        
        /// <returns>Liste de familles</returns>
        [OperationContract]
        List<Famille> GetByTypeV2(string data);

        /// <summary>
        /// Retourne une liste de familles à partir d'un type donné.
        /// </summary>
        /// <param name="typeFamille">Type de famille</param>
        /// <param name="pageNumber">Numéro de page</param>
        /// <param name="rowsPerPage">Nombre de lignes par page</param>
        /// <returns>Liste de familles</returns>
        [OperationContract]
		[WebGet(UriTemplate = "FamillesType/{typeFamille}?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<Famille> FamillesType(string typeFamille, int pageNumber = 0, int rowsPerPage = 0);
        #endregion

        #region GetFamille
        /// <summary>
        /// Retourne une famille à partir d'un code donné.
        /// </summary>
        /// <param name="code">Code de la famille</param>        
        /// <returns>Une famille</returns>
        [OperationContract]
        Famille GetFamille(string code);

        /// <summary>
        /// Retourne une famille à partir d'un code donné.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>               
        /// <returns>Une famille</returns>
        [OperationContract]
        Famille GetFamilleV2(string data);

        /// <summary>
        /// Retourne une famille à partir d'un code donné.
        /// </summary>
        /// <param name="code">Code de la famille</param>        
        /// <returns>Une famille</returns>
        [OperationContract]
        [WebGet(UriTemplate = "Familles/{code}")]
        Famille FamillesCode(string code);
        #endregion
        #endregion
    }
}
