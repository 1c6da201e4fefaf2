using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract {

	/// <summary>
	/// Services des objets Ecriture, EcritureAnalytique, GammeArticle, CombinaisonGammeArticle et Famille.
	/// </summary>
	[ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public interface IGammeService {

		#region GammeArticle

		/// <summary>
		/// Retourne une liste non ordonnée de Gamme articles.
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		List<Gamme> GetList();		


		/// <summary>
		/// Retourne une liste non ordonnée de Gamme articles avec les intitules articles associés.
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		List<GammeWithIntitules> GetListWithIntitules();

		/// <summary>
		/// Retourne une liste non ordonnée de Gamme articles.
		/// </summary>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "Gammes")]
		List<Gamme> Gammes();
		#endregion

		#region GammeArticle

		/// <summary>
		/// Retourne la liste des gammes articles du premier niveau.
		/// </summary>
		/// <param name="refArticle">Référence de l'article.</param>
		/// <returns>Liste de gammes articles.</returns>
		[OperationContract]
		List<GammeArticle> GetListGamme1ByRefArticle(string refArticle);
		#endregion

        #region GammeArticle

        /// <summary>
        /// Retourne la liste des gammes articles du premier niveau.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de gammes articles.</returns>
        [OperationContract]
        List<GammeArticle> GetListGamme1ByRefArticleV2(string data);
        #endregion

        #region GammeArticle

        /// <summary>
        /// Retourne la liste des gammes articles du premier niveau.
        /// </summary>
        /// <param name="refarticle">Référence de l'article.</param>
        /// <returns>Liste de gammes articles.</returns>
        [OperationContract]
		[WebGet(UriTemplate = "Gammes1?refArticle={refArticle}")]
		List<GammeArticle> Gammes1(string refarticle);

		#endregion

		#region GammeArticle

		/// <summary>
		/// Retourne la liste des gammes articles du second niveau.
		/// </summary>
		/// <param name="refArticle">Référence de l'article.</param>
		/// <returns>Liste de gamme articles.</returns>
		[OperationContract]
		List<GammeArticle> GetListGamme2ByRefArticle(string refArticle);
        #endregion

        #region GammeArticle

        /// <summary>
        /// Retourne la liste des gammes articles du second niveau.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de gamme articles.</returns>
        [OperationContract]
        List<GammeArticle> GetListGamme2ByRefArticleV2(string data);
        #endregion

        #region GammeArticle

        /// <summary>
        /// Retourne la liste des gammes articles du second niveau.
        /// </summary>
        /// <param name="refarticle">Référence de l'article.</param>
        /// <returns>Liste de gamme articles.</returns>
        [OperationContract]
		[WebGet(UriTemplate = "Gammes2?refArticle={refArticle}")]
		List<GammeArticle> Gammes2(string refarticle);
				
		#endregion

		#region CombinaisonGammeArticle

		/// <summary>
		/// Retourne une liste ordonnée de combinaisons gamme articles pour un critère de filtrage et une pagination donnés.
		/// </summary>
		/// <returns>Liste de combinaisons gammes articles</returns>
		[OperationContract]
		List<CombinaisonGammeArticle> GetCombinaisonGammeList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        #endregion

        #region CombinaisonGammeArticle

        /// <summary>
        /// Retourne une liste ordonnée de combinaisons gamme articles pour un critère de filtrage et une pagination donnés.
        /// </summary>
        /// <param name="data">string de PostDataContract encryptée à 2 niveaux.</param>
        /// <returns>Liste de combinaisons gammes articles</returns>
        [OperationContract]
        List<CombinaisonGammeArticle> GetCombinaisonGammeListV2(string data);
        #endregion

        #region CombinaisonGammeArticle

        /// <summary>
        /// Retourne une liste ordonnée de combinaisons gamme articles pour une pagination donnée.
        /// </summary>
        /// <returns>Liste de combinaisons gammes articles</returns>
        [OperationContract]
		[WebGet(UriTemplate = "CombinaisonsGamme?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<CombinaisonGammeArticle> CombinaisonsGamme(int pageNumber = 0, int rowsPerPage = 0);

		#endregion

		#region CombinaisonGammeArticle

		/// <summary>
		/// Retourne une liste ordonnée de combinaisons gamme articles pour une référence donnée.
		/// </summary>
		/// <param name="refArticle">Référence de l'article.</param>
		/// <returns>Liste de combinaisons gammes articles</returns>
		[OperationContract]
		[WebGet(UriTemplate = "GetCombinaisonGammeListByRefArticle?refArticle={refArticle}")]
		List<CombinaisonGammeArticle> GetCombinaisonGammeListByRefArticle(string refArticle);
		#endregion

		#region CombinaisonGammeArticle

		/// <summary>
		/// Retourne la liste des énumérés d'une gamme pour un intitulé de gamme et une pagination donnés.
		/// </summary>
		/// <returns>Liste des énumérés</returns>
		[OperationContract]
		[WebGet(UriTemplate = "GetEnumGammeByIntituleGamme?intituleGamme={intituleGamme}&pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<string> GetEnumGammeByIntituleGamme(string intituleGamme, int pageNumber = 0, int rowsPerPage = 0);
		#endregion

		#region CombinaisonGammeArticle

		/// <summary>
		/// Retourne la liste des énumérés d'une gamme pour un id de gamme et une pagination donnés.
		/// </summary>
		/// <returns>Liste des énumérés</returns>
		[OperationContract]
		[WebGet(UriTemplate = "GetEnumGammeById?idGamme={idGamme}&pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<string> GetEnumGammeById(int idGamme, int pageNumber = 0, int rowsPerPage = 0);
		#endregion
	}
}
