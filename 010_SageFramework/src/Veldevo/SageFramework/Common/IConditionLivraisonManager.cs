namespace Veldevo.SageFramework.Common;

using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes pour la récupération des conditions de livraison
/// </summary>
public interface IConditionLivraisonManager
{
    // Public methods

    /// <summary>
    /// Retourne la  condition de livraison à l'indice spécifié.
    /// </summary>
    /// <param name="indice">Indice de la condition de livraison à retourner.</param>
    /// <returns>la  condition de livraison à l'indice spécifié.</returns>
    ConditionLivraison GetByIndice(short indice);

    /// <summary>
    /// Retourne la  condition de livraison au nom spécifié.
    /// </summary>
    /// <param name="name">Nom de la condition de livraison à retourner.</param>
    /// <returns>la  condition de livraison au nom spécifié.</returns>
    ConditionLivraison GetByName(string name);

    /// <summary>
    /// Retourne la liste des conditions de livraison de tous les conditions de livraison.
    /// </summary>
    /// <returns>la liste des conditions de livraison de tous les conditions de livraison.</returns>
    IList<ConditionLivraison> GetList();
}
