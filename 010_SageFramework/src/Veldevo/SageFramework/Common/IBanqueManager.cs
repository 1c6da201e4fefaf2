namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les banques.
/// </summary>
public interface IBanqueManager
{
    // Public methods

    /// <summary>
    /// Retourne une liste de banques.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de banques.</returns>
    IList<Banque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne la banque à l'abrège spécifiée.
    /// </summary>
    /// <param name="abrege">Abrège de la banque à retourner.</param>
    /// <returns>La banque associée à l'abrège spécifiée; <c>null</c> si l'abrège n'est associée à aucune banque.</returns>
    Banque GetByAbrege(string abrege);

    /// <summary>
    /// Retourne la banque à l'identifiant spécifié.
    /// </summary>
    /// <param name="banqueId">Identifiant de la banque à retourner.</param>
    /// <returns>La banque associée à l'identifiant spécifié; <c>null</c> si l'identifiant n'est associée à aucun banque.</returns>
    Banque GetById(int banqueId);

    /// <summary>
    /// Ajoute la banque spécifiée.
    /// </summary>
    /// <param name="banque">Banque à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création de la banque; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Insert(Banque banque, Guid? guidCreateur);

    /// <summary>
    /// Met à jour la banque.
    /// </summary>
    /// <param name="banque">Banque à mettre à jour.</param>
    void Update(Banque banque);

    /// <summary>
    /// Supprime la banque à l'identifiant spécifié.
    /// </summary>
    /// <param name="idBanque">Identifiant de la banque à supprimer.</param>
    void Delete(int idBanque);

    /// <summary>
    /// Supprime la banque à l'abrège spécifiée.
    /// </summary>
    /// <param name="abregeBanque">Abrège de la banque à supprimer.</param>
    void Delete(string abregeBanque);
}
