using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Model.DataContract;

namespace VeltaTra.ServiceContracts.ServiceContract
{
	[ServiceContract(Namespace = "http://www.vendor.example/VeltaTra")]
	public interface ITarifService
	{
		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="criteria"></param>
		/// <param name="orders"></param>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifArticle> GetListTarifArticles(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifArticle> GetListTarifArticlesV2(string data);


		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifArticles?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<TarifArticle> TarifArticles(int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="idCatTarif"></param>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifArticlesCategorie/{idCatTarif}?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<TarifArticle> TarifArticlesCategorie(string idCatTarif, int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des tarifs clients correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="criteria"></param>
		/// <param name="orders"></param>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifClient> GetListTarifClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des tarifs clients correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifClient> GetListTarifClientsV2(string data);


		/// <summary>
		/// Retourne la liste des tarifs clients correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifClients?numeroTiers={numeroTiers}&pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<TarifClient> TarifClients(string numeroTiers = "", int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des tarifs clients correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifClients/{refArticle}?idGamme1={idGamme1}&idGamme2={idGamme2}")]
		List<TarifClient> TarifClientsArticleGamme(string refArticle, int idGamme1 = 0, int idGamme2 = 0);

		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères de recherche demandé
		/// </summary>
		/// <param name="refArticle"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifArticle> GetListTarifArticle(string refArticle);

		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères de recherche demandé
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifArticle> GetListTarifArticleV2(string data);


		/// <summary>
		/// Retourne la liste des tarifs articles correspondants au critères de recherche demandé
		/// </summary>
		/// <param name="refArticle"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifArticles/{refArticle}")]
		List<TarifArticle> TarifArticlesByRefArticle(string refArticle);


		/// <summary>
		/// Retourne la liste des tarifs Client correspondant au critères de recherche demandé
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifClient> GetListTarifClient(string numeroTiers);

		/// <summary>
		/// Retourne la liste des tarifs Client correspondant au critères de recherche demandé
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifClient> GetListTarifClientV2(string data);


		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idCategorieTarifaire"></param>
		/// <returns></returns>
		[OperationContract]
		TarifArticle GetTarifArticle(string refArticle, Int16 idCategorieTarifaire);

		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifArticle GetTarifArticleV2(string data);


		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idCategorieTarifaire"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifArticleCategorie/{refArticle}/{idCategorieTarifaire}")]
		TarifArticle TarifArticleByCategorie(string refArticle, string idCategorieTarifaire);


		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		TarifArticle GetTarifArticleGamme(string refArticle, Int16 idCategorieTarifaire, int idGamme1, int idGamme2 = 0);

		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifArticle GetTarifArticleGammeV2(string data);


		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifArticlesGamme/{refArticle}/{idCategorieTarifaire}/{idGamme1}/{idGamme2}")]
		TarifArticle TarifArticlesGamme(string refArticle, string idCategorieTarifaire, string idGamme1, string idGamme2 = "0");

		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		TarifArticle GetTarifArticleGammeIntitule(string refArticle, Int16 idCategorieTarifaire, string intituleGamme1, string intituleGamme2 = "");

		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifArticle GetTarifArticleGammeIntituleV2(string data);


		/// <summary>
		/// Retourne le tarif article correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifArticlesGammeIntitule/{refArticle}/{idCategorieTarifaire}?intituleGamme1={intituleGamme1}&intituleGamme2={intituleGamme2}")]
		TarifArticle TarifArticlesGammeIntitule(string refArticle, string idCategorieTarifaire, string intituleGamme1,
			string intituleGamme2 = "");

		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroTiers"></param>
		/// <returns></returns>
		[OperationContract]
		TarifClient GetTarifClient(string refArticle, string numeroTiers);

		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifClient GetTarifClientV2(string data);


		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroTiers"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifClients/{refArticle}/{numeroTiers}")]
		TarifClient TarifClientsArticle(string refArticle, string numeroTiers);


		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroTiers"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		TarifClient GetTarifClientGamme(string refArticle, string numeroTiers, int idGamme1, int idGamme2 = 0);

		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifClient GetTarifClientGammeV2(string data);


		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroTiers"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifClients/{refArticle}/{numeroTiers}/{idGamme1}?idGamme2={idGamme2}")]
		TarifClient TarifClientsGamme(string refArticle, string numeroTiers, string idGamme1, int idGamme2 = 0);

		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroTiers"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		TarifClient GetTarifClientGammeIntitule(string refArticle, string numeroTiers, string intituleGamme1,
			string intituleGamme2 = "");

		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifClient GetTarifClientGammeIntituleV2(string data);


		/// <summary>
		/// Retourne le tarif client correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroTiers"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifClientsGammeIntitule/{refArticle}/{numeroTiers}?intituleGamme1={intituleGamme1}&intituleGamme2={intituleGamme2}")]
		TarifClient TarifClientsGammeIntitule(string refArticle, string numeroTiers, string intituleGamme1,
			string intituleGamme2 = "");

		/// <summary>
		/// Retourne la liste des tarifs fournisseurs correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="criteria"></param>
		/// <param name="orders"></param>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifFournisseur> GetListTarifFournisseursCritere(Criteria criteria = null, List<Order> orders = null,
			int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Retourne la liste des tarifs fournisseurs correspondants au critères et ordre données en entrée.
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifFournisseur> GetListTarifFournisseursCritereV2(string data);


		/// <summary>
		/// Retourne la liste des tarifs Fournisseurs correspondant au critères de recherche demandé
		/// </summary>
		/// <param name="numeroFournisseur"></param>
		/// <param name="refArticle"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifFournisseur> GetListTarifFournisseurs(string numeroFournisseur, string refArticle);

		/// <summary>
		/// Retourne la liste des tarifs Fournisseurs correspondant au critères de recherche demandé
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		List<TarifFournisseur> GetListTarifFournisseursV2(string data);


		/// <summary>
		/// Retourne la liste des tarifs Fournisseurs correspondant au critères de recherche demandé
		/// </summary>
		/// <param name="article"></param>
		/// <param name="fournisseur"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifFournisseurs/{article}/{fournisseur}")]
		List<TarifFournisseur> TarifFournisseursByArticleAndFournisseur(string article, string fournisseur);


		/// <summary>
		/// Retourne la liste des tarifs Fournisseurs correspondant au critères de recherche demandé
		/// </summary>
		/// <param name="fournisseur"></param>
		/// <param name="pageNumber"></param>
		/// <param name="rowsPerPage"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifFournisseurs?fournisseur={fournisseur}&pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<TarifFournisseur> TarifFournisseursByFournisseur(string fournisseur = "", int pageNumber = 0, int rowsPerPage = 0);


		/// <summary>
		/// Retourne le tarif fournisseur correspondant aux critères données en entrée
		/// </summary>
		/// <param name="numeroFournisseur"></param>
		/// <param name="refArticle"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		TarifFournisseur GetTarifFournisseur(string numeroFournisseur, string refArticle, int idGamme1 = 0,
			int idGamme2 = 0);

		/// <summary>
		/// Retourne le tarif fournisseur correspondant aux critères données en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		TarifFournisseur GetTarifFournisseurV2(string data);


		/// <summary>
		/// Retourne le tarif fournisseur correspondant aux critères données en entrée
		/// </summary>
		/// <param name="refArticle"></param>
		/// <param name="numeroFournisseur"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifFournisseursGamme/{refArticle}/{numeroFournisseur}/{idGamme1=0}/{idGamme2=0}")]
		TarifFournisseur TarifFournisseursGamme(string refArticle, string numeroFournisseur, string idGamme1 = "0",
			string idGamme2 = "0");


		/// <summary>
		/// Ajoute ou met à jour un Tarif article
		/// </summary>
		/// <param name="tarif"></param>
		/// <param name="guidCreateur"></param>
		/// <returns></returns>
		[OperationContract]
		bool InsertOrUpdateTarifArticle(TarifArticle tarif, Guid? guidCreateur = null);

		/// <summary>
		/// Ajoute ou met à jour un Tarif article
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		bool InsertOrUpdateTarifArticleV2(string data);


		/// <summary>
		/// Ajoute ou met à jour un Tarif client
		/// </summary>
		/// <param name="tarif"></param>
		/// <param name="guidCreateur"></param>
		/// <returns></returns>
		[OperationContract]
		bool InsertOrUpdateTarifClient(TarifClient tarif, Guid? guidCreateur = null);


		/// <summary>
		/// Ajoute ou met à jour un Tarif client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		bool InsertOrUpdateTarifClientV2(string data);


		/// <summary>
		/// Supprime un Tarif article
		/// </summary>
		/// <param name="tarif"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "DeleteTarifArticle")]
		bool DeleteTarifArticle(TarifArticle tarif);


		/// <summary>
		/// Supprime un Tarif article
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "DeleteTarifArticleV2")]
		bool DeleteTarifArticleV2(string data);


		/// <summary>
		/// Supprime un Tarif client
		/// </summary>
		/// <param name="tarif"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "DeleteTarifClient")]
		bool DeleteTarifClient(TarifClient tarif);


		/// <summary>
		/// Supprime un Tarif client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "DeleteTarifClientV2")]
		bool DeleteTarifClientV2(string data);

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le client le plus adapté, 
		/// pour la quantité correspondant à la quantité de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="refArticle"></param>
		/// <param name="quantite"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurQuantiteByClientAndRefArticle/{numeroTiers}/{refArticle}/{quantite}/{idGamme1}/{idGamme2}")]
		TarifRemise GetTarifRemiseSurQuantiteByClientAndRefArticle(string numeroTiers, string refArticle,
			string quantite, string idGamme1 = "0", string idGamme2 = "0");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le client le plus adapté, 
		/// pour le montant correspondant au montant de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="refArticle"></param>
		/// <param name="montant"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurMontantByClientAndRefArticle/{numeroTiers}/{refArticle}/{montant}/{idGamme1}/{idGamme2}")]
		TarifRemise GetTarifRemiseSurMontantByClientAndRefArticle(string numeroTiers, string refArticle,
			string montant, string idGamme1 = "0", string idGamme2 = "0");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le tarif le plus adapté, 
		/// pour la quantité correspondant à la quantité de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="refArticle"></param>
		/// <param name="quantite"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurQuantiteByCategorieTarifaireAndRefArticle/{idCategorieTarifaire}/{refArticle}/{quantite}/{idGamme1}/{idGamme2}")]
		TarifRemise GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticle(string idCategorieTarifaire,
			string refArticle, string quantite, string idGamme1 = "0", string idGamme2 = "0");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le tarif le plus adapté, 
		/// pour le montant correspondant au montant de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="refArticle"></param>
		/// <param name="montant"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurMontantByCategorieTarifaireAndRefArticle/{idCategorieTarifaire}/{refArticle}/{montant}/{idGamme1}/{idGamme2}")]
		TarifRemise GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticle(string idCategorieTarifaire,
			string refArticle, string montant, string idGamme1 = "0", string idGamme2 = "0");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le client le plus adapté, 
		/// pour la quantité correspondant à la quantité de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="refArticle"></param>
		/// <param name="quantite"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurQuantiteByClientAndRefArticleWithIntitulesGammes/{numeroTiers}/{refArticle}/{quantite}?intituleGamme1={intituleGamme1}&intituleGamme2={intituleGamme2}")]
		TarifRemise GetTarifRemiseSurQuantiteByClientAndRefArticleWithIntitulesGammes(string numeroTiers,
			string refArticle, string quantite, string intituleGamme1, string intituleGamme2 = "");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le client le plus adapté, 
		/// pour le montant correspondant au montant de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="refArticle"></param>
		/// <param name="montant"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurMontantByClienAndRefArticleWithIntitulesGammes/{numeroTiers}/{refArticle}/{montant}?intituleGamme1={intituleGamme1}&intituleGamme2={intituleGamme2}")]
		TarifRemise GetTarifRemiseSurMontantByClientAndRefArticleWithIntitulesGammes(string numeroTiers,
			string refArticle, string montant, string intituleGamme1, string intituleGamme2 = "");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le tarif le plus adapté, 
		/// pour la quantité correspondant à la quantité de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="refArticle"></param>
		/// <param name="quantite"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurQuantiteByCategorieTarifaireAndRefArticleWithIntitulesGammes/{idCategorieTarifaire}/{refArticle}/{quantite}/{intituleGamme1}/{*intituleGamme2}")]
		TarifRemise GetTarifRemiseSurQuantiteByCategorieTarifaireAndRefArticleWithIntitulesGammes(
			string idCategorieTarifaire, string refArticle, string quantite, string intituleGamme1,
			string intituleGamme2 = "");

		/// <summary>
		/// Retourne la remise sur l'article trouvée pour le tarif le plus adapté, 
		/// pour le montant correspondant au montant de l'enveloppe/ligne de l'article donné
		/// </summary>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="refArticle"></param>
		/// <param name="montant"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "TarifRemiseSurMontantByCategorieTarifaireAndRefArticleWithIntitulesGammes/{idCategorieTarifaire}/{refArticle}/{montant}/{intituleGamme1}/{*intituleGamme2}")]
		TarifRemise GetTarifRemiseSurMontantByCategorieTarifaireAndRefArticleWithIntituleGammes(
			string idCategorieTarifaire, string refArticle, string montant, string intituleGamme1,
			string intituleGamme2 = "");


		/// <summary>
		/// Retourne une liste de remises correspondants aux critères données en entrée
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="refArticle"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "ListTarifRemiseClient?numeroTiers={numeroTiers}&refArticle={refArticle}&idGamme1={idGamme1}&idGamme2={idGamme2}")]
		IList<TarifRemise> GetListTarifRemiseClient(string numeroTiers, string refArticle,
			int idGamme1 = 0, int idGamme2 = 0);

		/// <summary>
		/// Retourne une liste de remises correspondants aux critères données en entrée
		/// </summary>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="refArticle"></param>
		/// <param name="idGamme1"></param>
		/// <param name="idGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "ListTarifRemiseCategorieTarifaire?idCategorieTarifaire={idCategorieTarifaire}&refArticle={refArticle}&idGamme1={idGamme1}&idGamme2={idGamme2}")]
		IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(Int16 idCategorieTarifaire,
			string refArticle, int idGamme1 = 0, int idGamme2 = 0);


		/// <summary>
		/// Retourne une liste de tarifs remises clients correspondants aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="numeroTiers"></param>
		/// <param name="refArticle"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "ListTarifRemiseClientWithIntitulesGammes?numeroTiers={numeroTiers}&refArticle={refArticle}&intituleGamme1={intituleGamme1}&intituleGamme2={intituleGamme2}")]
		IList<TarifRemise> GetListTarifRemiseClientWithIntitulesGammes(string numeroTiers, string refArticle,
			string intituleGamme1, string intituleGamme2 = "");

		/// <summary>
		/// Retourne une liste de tarifs remises correspondants aux critères et ordre données en entrée.
		/// </summary>
		/// <param name="idCategorieTarifaire"></param>
		/// <param name="refArticle"></param>
		/// <param name="intituleGamme1"></param>
		/// <param name="intituleGamme2"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "ListTarifRemiseCategorieTarifaireWithIntitulesGammes?idCategorieTarifaire={idCategorieTarifaire}&refArticle={refArticle}&intituleGamme1={intituleGamme1}&intituleGamme2={intituleGamme2}")]
		IList<TarifRemise> GetListTarifRemiseCategorieTarifaireWithIntitulesGammes(Int16 idCategorieTarifaire, string refArticle,
			string intituleGamme1, string intituleGamme2 = "");

		/// <summary>
		/// Retourne la liste des remises famille client correspondants aux critères données en entrée
		/// </summary>
		/// <param name="numeroClient"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "RemiseFamilleClient/NumeroClient/{numeroClient}")]
		List<RemiseFamilleClient> GetListRemiseFamilleClientByNumeroClient(string numeroClient);

		/// <summary>
		/// Retourne la liste des remises famille client correspondants aux critères données en entrée
		/// </summary>
		/// <param name="codeFamille"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "RemiseFamilleClient/CodeFamille/{codeFamille}")]
		List<RemiseFamilleClient> GetListRemiseFamilleClientByCodeFamille(string codeFamille);

		/// <summary>
		/// Retourne la remise famille client correspondants aux critères données en entrée
		/// </summary>
		/// <param name="codeFamille"></param>
		/// <param name="numeroClient"></param>
		/// <returns></returns>
		[OperationContract]
		[WebGet(UriTemplate = "RemiseFamilleClient?codeFamille={codeFamille}&numeroClient={numeroClient}")]
		RemiseFamilleClient GetRemiseFamilleClient(string codeFamille, string numeroClient);

        /// <summary>
        /// Retourne la liste des remises famille client correspondants aux critères données en entrée
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        [OperationContract]
        List<RemiseFamilleClient> GetListRemiseFamilleClient(Criteria criteria = null, List<Order> orders = null,
			int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des remises famille client correspondants aux critères données en entrée
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [OperationContract]
        List<RemiseFamilleClient> GetListRemiseFamilleClientV2(string data);

        /// <summary>
        /// Retourne la liste des remises famille client correspondants aux critères et ordre données en entrée.
        /// </summary>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        [OperationContract]
		[WebGet(UriTemplate = "RemisesFamilleClient?pageNumber={pageNumber}&rowsPerPage={rowsPerPage}")]
		List<RemiseFamilleClient> RemisesFamilleClient(int pageNumber = 0, int rowsPerPage = 0);

		/// <summary>
		/// Créer une remises famille client
		/// </summary>
		/// <param name="remiseFamilleClient"></param>
		/// <param name="guidCreateur"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "InsertRemiseFamilleClient")]
		RemiseFamilleClient InsertRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur = null);

		/// <summary>
		/// Créer une remises famille client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "InsertRemiseFamilleClientV2")]
		RemiseFamilleClient InsertRemiseFamilleClientV2(string data);

		/// <summary>
		/// Créer une liste de remises famille client
		/// </summary>
		/// <param name="remiseFamilleClientList"></param>
		/// <param name="guidCreateur"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "InsertListRemiseFamilleClient")]
		List<RemiseFamilleClient> InsertListRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList, Guid? guidCreateur = null);

		/// <summary>
		/// Créer une liste de remises famille client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "POST", UriTemplate = "InsertListRemiseFamilleClientV2")]
		List<RemiseFamilleClient> InsertListRemiseFamilleClientV2(string data);

		/// <summary>
		/// Mettre à jour une remises famille client
		/// </summary>
		/// <param name="remiseFamilleClient"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "UpdateRemiseFamilleClient")]
		RemiseFamilleClient UpdateRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient);

		/// <summary>
		/// Mettre à jour une remises famille client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "UpdateRemiseFamilleClientV2")]
		RemiseFamilleClient UpdateRemiseFamilleClientV2(string data);

		/// <summary>
		/// Mettre à jour une liste de remises famille client
		/// </summary>
		/// <param name="remiseFamilleClientList"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "UpdateListRemiseFamilleClient")]
		List<RemiseFamilleClient> UpdateListRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList);

		/// <summary>
		/// Mettre à jour une liste de remises famille client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "PUT", UriTemplate = "UpdateListRemiseFamilleClientV2")]
		List<RemiseFamilleClient> UpdateListRemiseFamilleClientV2(string data);

		/// <summary>
		/// Supprimer la remises famille client
		/// </summary>
		/// <param name="codeFamille"></param>
		/// <param name="numeroTiers"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "DeleteRemiseFamilleClient")]
		bool DeletRemiseFamilleClient(string codeFamille, string numeroTiers);

		/// <summary>
		/// Supprimer la remises famille client
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		[WebInvoke(Method = "DELETE", UriTemplate = "DeleteRemiseFamilleClientV2")]
		bool DeletRemiseFamilleClientV2(string data);



		/// <summary>
		/// Retourne le prix de vente brut d'un article/gamme à partir de critères donnés en entrée
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns></returns>
		[OperationContract]
		PrixUnitaireLigneArticle GetPrixUnitaireLigneArticle(PrixUnitaireLigneArticleParams parameters);

		/// <summary>
		/// Retourne le prix de vente brut d'un article/gamme à partir de critères donnés en entrée
		/// </summary>
		/// <param name="data"></param>
		/// <returns></returns>
		[OperationContract]
		PrixUnitaireLigneArticle GetPrixUnitaireLigneArticleV2(string data);

	}
}
