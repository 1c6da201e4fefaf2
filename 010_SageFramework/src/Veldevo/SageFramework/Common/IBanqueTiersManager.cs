namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les banques des tiers.
/// </summary>
public interface IBanqueTiersManager
{
    // Public methods

    /// <summary>
    /// Retourne une liste de banque des tiers.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de banques de tiers.</returns>
    IList<BanqueTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne une liste de banques d'un tiers.
    /// </summary>
    /// <param name="numeroTiers">Numéro du tiers dont on retourne les banques.</param>
    /// <returns>Une liste de banques du tiers.</returns>
    IList<BanqueTiers> GetListBanqueTiers(string numeroTiers);

    /// <summary>
    /// Retourne une banque du tiers en spécifiant son numéro et son index.
    /// </summary>
    /// <param name="numeroTiers">Numéro du tiers.</param>
    /// <param name="index">Index de la banque.</param>
    /// <returns>Une banque de tiers.</returns>
    BanqueTiers GetBanqueTiers(string numeroTiers, short index);

    /// <summary>
    /// Retourne la banque du tiers à l'identifiant spécifié.
    /// </summary>
    /// <param name="id">Identifiant de la banque du tiers à retourner.</param>
    /// <returns>La banque du tiers associée à l'identifiant spécifié; <c>null</c> si l'identifiant n'est associée à aucune banque du tiers.</returns>
    BanqueTiers GetBanqueTiers(int id);

    /// <summary>
    /// Ajoute la banque du tiers spécifiée.
    /// </summary>
    /// <param name="banqueTiers">Banque du tiers à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création de la banque du tiers; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Insert(BanqueTiers banqueTiers, Guid? guidCreateur);

    /// <summary>
    /// Met à jours une banque du tiers
    /// </summary>
    /// <param name="banqueTiers">Banque à mettre à jour.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la mise à jour de la banque du tiers; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Update(BanqueTiers banqueTiers, Guid? guidUtilisateur);

    /// <summary>
    /// Supprime la banque du tiers spécifiée par son numeroTiers et index. Si la banque est principale, les contacts l'utilisant seront désassignés.
    /// </summary>
    /// <param name="numeroTiers">Numéro du tiers.</param>
    /// <param name="index">Index de la banque.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression de la banque du tiers; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="setFirstBanqueAsPrincipaleSiPrincipaleSupprimee">si <c>false</c>, ne sélectionne pas de banque principale lorsque la banque principale est supprimée; si <c>true</c>, désigne alors la première banque du tiers restante comme banque principale.</param>
    void Delete(string numeroTiers, short index, Guid? guidUtilisateur, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false);

    /// <summary>
    /// Supprime la banque du tiers spécifiée par son Id. Si la banque est principale, les contacts l'utilisant seront désassignés.
    /// </summary>
    /// <param name="idBanqueTiers">Identifiant de la banque du tiers à supprimer.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression de la banque du tiers; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="setFirstBanqueAsPrincipaleSiPrincipaleSupprimee">si <c>false</c>, ne sélectionne pas de banque principale lorsque la banque principale est supprimée; si <c>true</c>, désigne alors la première banque du tiers restante comme banque principale.</param>
    void Delete(int idBanqueTiers, Guid? guidUtilisateur, bool setFirstBanqueAsPrincipaleSiPrincipaleSupprimee = false);
}
