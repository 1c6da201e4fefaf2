namespace Veldevo.SageFramework.Common;

using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes pour la récupération des catégories comptables Achat
/// </summary>
public interface ICategorieComptableManager
{
    // Public methods

    /// <summary>
    /// Retourne la catégorie comptable Achat à l'indice spécifié.
    /// </summary>
    /// <param name="indice">Indice de la catégorie comptable Achat à retourner.</param>
    /// <returns>la catégorie comptable Achat à l'indice spécifié.</returns>
    CategorieComptable GetByIndiceAchat(short indice);

    /// <summary>
    /// Retourne la catégorie comptable Achat au nom spécifié.
    /// </summary>
    /// <param name="name">Nom de la catégorie comptable Achat à retourner.</param>
    /// <returns>la catégorie comptable Achat au nom spécifié.</returns>
    CategorieComptable GetByNameAchat(string name);

    /// <summary>
    /// Retourne la liste de toutes les catégories comptables Achat.
    /// </summary>
    /// <returns>la liste de toutes les catégories comptables Achat.</returns>
    IList<CategorieComptable> GetListAchat();

    /// <summary>
    /// Retourne la catégorie comptable Vente à l'indice spécifié.
    /// </summary>
    /// <param name="indice">Indice de la catégorie comptable Vente à retourner.</param>
    /// <returns>la catégorie comptable Vente à l'indice spécifié.</returns>
    CategorieComptable GetByIndiceVente(short indice);

    /// <summary>
    /// Retourne la catégorie comptable Vente au nom spécifié.
    /// </summary>
    /// <param name="name">Nom de la catégorie comptable Vente à retourner.</param>
    /// <returns>la catégorie comptable Vente au nom spécifié.</returns>
    CategorieComptable GetByNameVente(string name);

    /// <summary>
    /// Retourne la liste de toutes les catégories comptables Vente.
    /// </summary>
    /// <returns>la liste de toutes les catégories comptables Vente.</returns>
    IList<CategorieComptable> GetListVente();

    /// <summary>
    /// Retourne la catégorie comptable Stock à l'indice spécifié.
    /// </summary>
    /// <param name="indice">Indice de la catégorie comptable Stock à retourner.</param>
    /// <returns>la catégorie comptable Stock à l'indice spécifié.</returns>
    CategorieComptable GetByIndiceStock(short indice);

    /// <summary>
    /// Retourne la catégorie comptable Stock au nom spécifié.
    /// </summary>
    /// <param name="name">Nom de la catégorie comptable Stock à retourner.</param>
    /// <returns>la catégorie comptable Stock au nom spécifié.</returns>
    CategorieComptable GetByNameStock(string name);

    /// <summary>
    /// Retourne la liste de toutes les catégories comptables Stock.
    /// </summary>
    /// <returns>la liste de toutes les catégories comptables Stock.</returns>
    IList<CategorieComptable> GetListStock();
}
