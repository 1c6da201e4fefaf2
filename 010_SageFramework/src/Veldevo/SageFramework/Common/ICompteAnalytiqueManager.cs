namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les comptes analytiques.
/// </summary>
public interface ICompteAnalytiqueManager
{
    // Public methods

    /// <summary>
    /// Retourne le compte analytique pour le plan analytique et le compte spécifié.
    /// </summary>
    /// <param name="idPlanAnalytique">ID du plan analytique.</param>
    /// <param name="compte">Le compte à retourner.</param>
    /// <returns>Le compte analytique associé à l'identifiant spécifié; <c>null</c> si l'identifiant n'est associé à aucune compte.</returns>
    CompteAnalytique GetCompteAnalytique(short idPlanAnalytique, string compte);

    /// <summary>
    /// Retourne une liste de comptes analytiques.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de comptes analytiques.</returns>
    IList<CompteAnalytique> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Ajoute le compte analytique spécifié.
    /// </summary>
    /// <param name="compteAnalytique">Compte analytique à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du compte analytique; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Insert(CompteAnalytique compteAnalytique, Guid? guidCreateur);

    /// <summary>
    /// Met à jour le compte analytique.
    /// </summary>
    /// <param name="compteAnalytique">Compte analytique à mettre à jour.</param>
    void Update(CompteAnalytique compteAnalytique);

    /// <summary>
    /// Retourne une liste de comptes analytiques.
    /// </summary>
    /// <param name="idPlanAnalytique">ID du plan analytique.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <returns>Une liste de comptes analytiques.</returns>
    IEnumerable<CompteAnalytique> GetListByIdPlan(short idPlanAnalytique, List<Order> orders = null);

}
