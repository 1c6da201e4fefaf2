using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface ITarifManager
    {
        /// <summary>
        /// Retourne la liste des tarifs d'articles (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<TarifArticle> GetListTarifArticles(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des tarifs associés à un article.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        IList<TarifArticle> GetListTarifArticle(string refArticle);

        /// <summary>
        /// Retourne le tarif article spécifié associé à la catégorie tarifaire.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idCategorieTarifaire"></param>
        /// <returns></returns>
        TarifArticle GetTarifArticle(string refArticle, short idCategorieTarifaire);

        /// <summary>
        /// Retourne le tarif associé à l'article et la catégorie tarifaire pour la gamme sélectionnée.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        TarifArticle GetTarifArticle(string refArticle, short idCategorieTarifaire, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif associé à l'article et la catégorie tarifaire pour les gamme sélectionnées.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="intituleGamme1"></param>
        /// <param name="intituleGamme2"></param>
        /// <returns></returns>
        TarifArticle GetTarifArticle(string refArticle, short idCategorieTarifaire, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Ajoute ou met à jour un tarif article.
        /// </summary>
        /// <param name="tarif"></param>
        /// <param name="guidCreateur"></param>
        void InsertOrUpdateTarif(TarifArticle tarif, Guid? guidCreateur);

        /// <summary>
        /// Supprime un tarif article
        /// </summary>
        /// <param name="tarif"></param>
        void DeleteTarif(TarifArticle tarif);

        /// <summary>
        /// Retourne la liste des tarifs d'articles hors remises (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<TarifClient> GetListTarifClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des tarifs hors remises associés à un client.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        IList<TarifClient> GetListTarifClient(string numeroTiers);

        /// <summary>
        /// Retourne la liste des tarifs d'articles hors remises pour un client donné.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        IList<TarifClient> GetTarifClientsByArticle(string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif d'un client pour l'article spécifié.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        TarifClient GetTarifClient(string refArticle, string numeroTiers);

        /// <summary>
        /// Retourne le tarif d'un client pour l'article spécifié.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numeroTiers"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        TarifClient GetTarifClient(string refArticle, string numeroTiers, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif d'un client pour l'article et les gammes spécifiés.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <param name="numeroTiers"></param>
        /// <param name="intituleGamme1"></param>
        /// <param name="intituleGamme2"></param>
        /// <returns></returns>
        TarifClient GetTarifClient(string refArticle, string numeroTiers, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Ajoute ou met à jour un tarif pour un client et article.
        /// </summary>
        /// <param name="tarif"></param>
        /// <param name="guidCreateur"></param>
        void InsertOrUpdateTarif(TarifClient tarif, Guid? guidCreateur);

        /// <summary>
        /// Supprime le tarif pour un client et un article.
        /// </summary>
        /// <param name="tarif"></param>
        void DeleteTarif(TarifClient tarif);

        /// <summary>
        /// Retourne la liste des tarifs d'articles hors remises pour les fournisseurs (la liste est limitée à 2000 informations pour des raisons de performances ; des paramètres
        /// de filtrage sont nécessaires : <paramref name="criteria"/> et <paramref name="orders"/>.
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        /// <remarks>
        /// Le Nombre maximal de lignes extraites est de 2000.
        /// </remarks>
        IList<TarifFournisseur> GetListTarifFournisseurs(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des tarifs hors remises pour les fournisseurs.
        /// </summary>
        /// <param name="numeroFournisseur"></param>
        /// <returns></returns>
        IList<TarifFournisseur> GetListTarifFournisseurs(string numeroFournisseur, string refArticle);

        /// <summary>
        /// Retourne le tarif d'articles hors remises pour un fournisseur donné pour les combinaisons des gammes.
        /// </summary>
        /// <param name="numeroFournisseur"></param>
        /// <param name="refArticle"></param>
        /// <param name="idGamme1"></param>
        /// <param name="idGamme2"></param>
        /// <returns></returns>
        TarifFournisseur GetTarifFournisseur(string numeroFournisseur, string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne la liste des tarifs hors remises pour les fournisseurs.
        /// </summary>
        /// <param name="idFournisseur"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        IList<TarifFournisseur> GetListTarifFournisseursByIdFournisseur(string idFournisseur, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des tarifs d'articles hors remises pour un article pour les fournisseurs.
        /// </summary>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        IList<TarifFournisseur> GetListTarifFournisseursByArticle(string refArticle);

        /// <summary>
        /// Retourne le tarif de la remise en fonction de la quntité
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="refArticle"></param>
        /// <param name="quantite"></param>
        /// <returns></returns>

        TarifRemise GetTarifRemiseSurQuantite(string numeroTiers, string refArticle, decimal quantite, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif de la remise en fonction du montant
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="refArticle"></param>
        /// <param name="montant"></param>
        /// <returns></returns>

        TarifRemise GetTarifRemiseSurMontant(string numeroTiers, string refArticle, decimal montant, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif de la remise en fonction de la quantité et la catégorie tarifaire
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="refArticle"></param>
        /// <param name="quantite"></param>
        /// <returns></returns>

        TarifRemise GetTarifRemiseSurQuantite(short idCategorieTarifaire, string refArticle, decimal quantite, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif de la remise en fonction du montant et la catégorie tarifaire
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="refArticle"></param>
        /// <param name="montant"></param>
        /// <returns></returns>
        TarifRemise GetTarifRemiseSurMontant(short idCategorieTarifaire, string refArticle, decimal montant, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne le tarif de la remise en fonction de la quantité et la gamme
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="refArticle"></param>
        /// <param name="quantite"></param>
        /// <returns></returns>
        TarifRemise GetTarifRemiseSurQuantite(string numeroTiers, string refArticle, decimal quantite, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Retourne le tarif de la remise en fonction du montant et la gamme
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="refArticle"></param>
        /// <param name="montant"></param>
        /// <returns></returns>
        TarifRemise GetTarifRemiseSurMontant(string numeroTiers, string refArticle, decimal montant, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Retourne le tarif de la remise en fonction de la quantité et la catégorie tarifaire et la gamme
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="refArticle"></param>
        /// <param name="quantite"></param>
        /// <returns></returns>
        TarifRemise GetTarifRemiseSurQuantite(short idCategorieTarifaire, string refArticle, decimal quantite, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Retourne le tarif de la remise en fonction du montant et la catégorie tarifaire et la gamme TARIFREMISE
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="refArticle"></param>
        /// <param name="montant"></param>
        /// <returns></returns>
        TarifRemise GetTarifRemiseSurMontant(short idCategorieTarifaire, string refArticle, decimal montant, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Retourne la liste des remises associés à un article et à un client.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        IList<TarifRemise> GetListTarifRemiseClient(string numeroTiers, string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne la liste des remises associés à un article et à une catégorie tarifaire.
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(short idCategorieTarifaire, string refArticle, int idGamme1 = 0, int idGamme2 = 0);

        /// <summary>
        /// Retourne la liste des remises associés à un article et à un client.
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        IList<TarifRemise> GetListTarifRemiseClient(string numeroTiers, string refArticle, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Retourne la liste des remises associés à un article et à une catégorie tarifaire.
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <param name="refArticle"></param>
        /// <returns></returns>
        IList<TarifRemise> GetListTarifRemiseCategorieTarifaire(short idCategorieTarifaire, string refArticle, string intituleGamme1, string intituleGamme2 = "");

        /// <summary>
        /// Retourne la liste des tarifs remises familles clients (la liste est limitée à 2000 informations pour des raisons de performances)
        /// </summary>
        /// <param name="criteria"></param>
        /// <param name="orders"></param>
        /// <param name="pageNumber"></param>
        /// <param name="rowsPerPage"></param>
        /// <returns></returns>
        IList<RemiseFamilleClient> GetListRemiseFamilleClients(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

        /// <summary>
        /// Retourne la liste des tarifs remises familles clients liées à une famille d'articles (la liste est limitée à 2000 informations pour des raisons de performances)
        /// </summary>
        /// <returns></returns>
        IList<RemiseFamilleClient> GetListRemiseFamilleClientsParFamille(string codeFamille);

        /// <summary>
        /// Retourne la liste des tarifs remises familles clients liées à un client (la liste est limitée à 2000 informations pour des raisons de performances)
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        IList<RemiseFamilleClient> GetListRemiseFamilleClientsParClient(string numeroTiers);

        /// <summary>
        /// Retourne la tarif remise famille clients pour la famille d'article et le client spécifiés
        /// </summary>
        /// <param name="codeFamille"></param>
        /// <param name="numeroTiers"></param>
        /// <returns></returns>
        RemiseFamilleClient GetRemiseFamilleClient(string codeFamille, string numeroTiers);

        /// <summary>
        /// Ajoute un tarif remise famille client
        /// </summary>
        /// <param name="remiseFamilleClient"></param>
        /// <param name="guidCreateur"></param>
        void InsertRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient, Guid? guidCreateur);

        /// <summary>
        /// Ajoute des tarifs remises familles clients
        /// </summary>
        /// <param name="remiseFamilleClientList"></param>
        /// <param name="guidCreateur"></param>
        void InsertRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList, Guid? guidCreateur);

        /// <summary>
        /// Met à jour le tarif remise famille client
        /// </summary>
        /// <param name="remiseFamilleClient"></param>
        void UpdateRemiseFamilleClient(RemiseFamilleClient remiseFamilleClient);

        /// <summary>
        /// Met à jour les tarifs remises familles clients
        /// </summary>
        /// <param name="remiseFamilleClientList"></param>
        void UpdateRemiseFamilleClient(List<RemiseFamilleClient> remiseFamilleClientList);

        /// <summary>
        /// Supprime le tarif remise famille client pour la famille d'article et le client spécifiés
        /// </summary>
        /// <param name="codeFamille"></param>
        /// <param name="numeroTiers"></param>
        void DeleteRemiseFamilleClient(string codeFamille, string numeroTiers);

        /// <summary>
        /// Computes a line unit price from a single parameter object. It is the only price method
        /// here that does not take the item, customer and range arguments separately.
        /// </summary>
        PrixUnitaireLigneArticle GetPrixUnitaireLigneArticle(PrixUnitaireLigneArticleParams parameters);
    }
}
