namespace Veldevo.SageFramework.Common;

using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes pour la récupération des catégories tarifaires
/// </summary>
public interface ICategorieTarifaireManager
{
    // Public methods

    /// <summary>
    /// Retourne la catégorie tarifaire à l'indice spécifié.
    /// </summary>
    /// <param name="indice">Indice de la catégorie tarifaire à retourner.</param>
    /// <returns>la catégorie tarifaire à l'indice spécifié.</returns>
    CategorieTarifaire GetByIndice(short indice);

    /// <summary>
    /// Retourne la catégorie tarifaire au nom spécifié.
    /// </summary>
    /// <param name="name">Nom de la catégorie tarifaire à retourner.</param>
    /// <returns>la catégorie tarifaire au nom spécifié.</returns>
    CategorieTarifaire GetByName(string name);

    /// <summary>
    /// Retourne la liste des catégories tarifaires.
    /// </summary>
    /// <returns>la liste des catégories tarifaires.</returns>
    IList<CategorieTarifaire> GetList();
}
