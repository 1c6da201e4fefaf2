namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les articles.
/// </summary>
public interface IArticleManager
{
    // Public methods

    /// <summary>
    /// Retourne l'article à la référence spécifiée.
    /// </summary>
    /// <param name="reference">Référence de l'article à retourner.</param>
    /// <returns>L'article associé à la référence spécifiée; <c>null</c> si la référence n'est associée à aucun article.</returns>
    Article GetArticle(string reference);

    /// <summary>
    /// Retourne une liste d'articles.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste d'articles.</returns>
    IList<Article> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne le nombre d'articles.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre d'articles.</returns>
    int GetCount(Criteria criteria = null);

    /// <summary>
    /// Ajoute l'article spécifié.
    /// </summary>
    /// <param name="article">Article à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création de l'article; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess">Métier Sage pris en compte; <c>true</c> pour respecter le processus de création décrit par Sage, <c>false</c> pour utiliser directement des requêtes SQL.</param>
    /// <param name="enumeresGamme1">Liste des énumérés gamme1 à inclure dans la création</param>
    /// <param name="includeEnumeres1">Indicatif d'inclusion de l'énuméré gamme1; <c>true</c> si inclus</param>
    /// <param name="enumeresGamme2">Liste des énumérés gamme2 à inclure dans la création</param>
    /// <param name="includeEnumeres2">Indicatif d'inclusion de l'énuméré gamme2; <c>true</c> si inclus</param>
    void Insert(Article article, Guid? guidCreateur, bool useSageProcess = true, IEnumerable<string> enumeresGamme1 = null, bool? includeEnumeres1 = false, IEnumerable<string> enumeresGamme2 = null, bool? includeEnumeres2 = false);

    /// <summary>
    /// Met à jour l'article.
    /// </summary>
    /// <param name="article">Article à mettre à jour.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la mise à jour de l'article; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Update(Article article, Guid? guidUtilisateur);

    /// <summary>
    /// Supprime l'article à la référence spécifiée.
    /// </summary>
    /// <param name="reference">Référence de l'article à supprimer.</param>
    void Delete(string reference);

    /// <summary>
    /// Retourne la liste des codes unités de ventes
    /// </summary>
    /// <returns>la liste des codes unités de ventes</returns>
    IList<UniteVente> GetUniteVenteList();

    /// <summary>
    /// Retourne l'unité de vente
    /// </summary>
    /// <param name="id">L'identifiant de l'unité de vente</param>
    /// <returns>L'unité de vente</returns>
    UniteVente GetUniteVenteById(int id);

    /// <summary>
    /// Retourne l'unité de vente
    /// </summary>
    /// <param name="name">Le libellé de l'unité de vente</param>
    /// <returns>L'unité de vente</returns>
    UniteVente GetUniteVenteByName(string name);

    /// <summary>
    /// Retourne la liste des catalogues
    /// </summary>
    /// <returns>la liste des catalogues</returns>
    IList<Catalogue> GetCatalogueList();

    /// <summary>
    /// Retourne le catalogue correspondant à l'identifiant en paramètre
    /// </summary>
    /// <param name="id">
    /// Identifiant du catalogue à retourner
    /// </param>
    /// <returns>
    /// le catalogue correspondant à l'identifiant en paramètre
    /// </returns>
    Catalogue GetCatalogue(int id);

    /// <summary>
    /// Retourne la liste des catalogue selon l'identifiant parent en paramètre
    /// </summary>
    /// <param name="parentId">
    /// Identifiant du catalogue parent à utiliser comme filtre
    /// </param>
    /// <returns>
    /// la liste des catalogues ayant l'identifiant du parent en paramètre comme parent
    /// </returns>
    IList<Catalogue> GetCataloguesByParent(int parentId);

    /// <summary>
    /// Retourne la liste des catalogues racines
    /// </summary>
    /// <returns>la liste des catalogue racine; null si aucun trouvé</returns>
    List<Catalogue> GetCataloguesRacines();

    /// <summary>
    /// Retourne la liste des statistiques articles
    /// </summary>
    /// <returns>la liste des statistiques articles</returns>
    IList<StatistiqueArticle> GetStatistiqueList();

    /// <summary>
    /// Retourne la statistique article pour un des champs de stat
    /// </summary>
    /// <param name="idChamp">le champ de la stat a recuperer, 0 ou 1</param>
    /// <returns>la liste des statistiques articles pour un des champs de stat</returns>
    StatistiqueArticle GetStatistiqueArticleListByIdChamp(short idChamp);

    /// <summary>
    /// Retourne la liste des articles fournisseur selon le filtre
    /// </summary>
    /// <param name="criteria">le filtre des article fournisseur retourné</param>
    /// <returns>la liste des articles fournisseur selon le filtre</returns>
    IList<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null);

    /// <summary>
    /// Retourne l'article fournisseur selon la référence de l'article et le numéro du tiers
    /// </summary>
    /// <param name="refArticle">la référence de l'article pour filtrer</param>
    /// <param name="numeroTiers">le numéro de tiers pour filtrer</param>
    /// <returns>l'article fournisseur selon la référence de l'article et le numéro du tiers</returns>
    ArticleFournisseur GetArticleFournisseur(string refArticle, string numeroTiers);

    /// <summary>
    /// Retourne la nomenclature d'un article
    /// </summary>
    /// <param name="refArticle">L'article</param>
    /// <returns>La nomenclature de l'article</returns>
    IList<NomenclatureArticle> GetNomenclature(
        string refArticle,
        int idGamme1 = 0,
        int idGamme2 = 0);

    /// <summary>
    /// Retourne la liste des énumérés de COnditionnnement d'Achat
    /// </summary>
    /// <param name="criteria">Critère define</param>
    /// <param name="orders">Liste des critère selon les quels le résultat est trié.</param>
    /// <param name="pageNumber">Numéro de page de la liste à retourner. Défault value 0</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page. Default value 0</param>
    /// <returns>Liste des énumérés de Conditionnnement d'Achat</returns>
    IList<EnumereConditionnement> GetEnumereConditionnementList(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0);

    /// <summary>
    /// Retourne la liste des énumérés de COnditionnnement d'Achat
    /// </summary>
    /// <param name="refArticle">Réference article du condtionnemant</param>
    /// <returns>Liste des Conditionnnement dAchat</returns>
    IList<EnumereConditionnement> GetEnumereConditionnementByRefArticle(string refArticle);

    /// <summary>
    /// Retourne la liste des énumérés de COnditionnnement d'Achat
    /// </summary>
    /// <param name="idConditionnement">Identifiant du condtionnemant</param>
    /// <returns>Liste des Conditionnnement dAchat</returns>
    IList<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement);

    /// <summary>
    /// Retourne la liste des Conditionnnemets d'Achat des articles
    /// </summary>
    /// <param name="criteria">Critère define</param>
    /// <param name="orders">Liste des critère selon les quels le résultat est trié.</param>
    /// <param name="pageNumber">Numéro de page de la liste à retourner. Défault value 0</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page. Default value 0</param>
    /// <returns>Liste des Conditionnnemet d'Achat</returns>
    IList<ConditionnementArticle> GetConditionnementArticleList(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0);

    /// <summary>
    /// Retourne la liste des Conditionnnemet d'Achat
    /// </summary>
    /// <param name="refArticle">Réference article du condtionnemant</param>
    /// <returns>Liste des Conditionnnemet d'Achat de l'article</returns>
    IList<ConditionnementArticle> GetConditionnementArticleListByRefArticle(string refArticle);

    /// <summary>
    /// Retourne la liste des Conditionnnemets d'Achat
    /// </summary>
    /// <returns>Liste des Conditionnnemet d'Achat</returns>
    IList<Conditionnement> GetConditionnementList();
}
