namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les comptes bancaires.
/// </summary>
public interface ICompteBancaireManager
{
    // Public methods

    /// <summary>
    /// Retourne une liste de comptes bancaires.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de comptes bancaires.</returns>
    IList<CompteBancaire> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne une liste de comptes bancaires pour une banque.
    /// </summary>
    /// <param name="idBanque">Identifiant de la banque.</param>
    /// <returns>Une liste de comptes bancaires correspondants à la banque demandée; <c>null</c> si aucun compte trouvé.</returns>
    IList<CompteBancaire> GetListByBanque(int idBanque);

    /// <summary>
    /// Retourne le compte banquaire à l'identifiant spécifié.
    /// </summary>
    /// <param name="idCompteBancaire">Identifiant du compte bancaire à retourner.</param>
    /// <returns>Le compte bancaire associé à l'identifiant spécifié; <c>null</c> si l'identifiant n'est associé à aucune compte bancaire.</returns>
    CompteBancaire GetById(int idCompteBancaire);

    /// <summary>
    /// Retourne le compte banquaire à l'abrège spécifié.
    /// </summary>
    /// <param name="abrege">Abrège du compte bancaire à retourner.</param>
    /// <returns>Le compte bancaire associé à l'abrège spécifiée; <c>null</c> si l'abrège n'est associé à aucun compte bancaire.</returns>
    CompteBancaire GetByAbrege(string abrege);

    /// <summary>
    /// Ajoute le compte banquaire spécifié.
    /// </summary>
    /// <param name="compteBancaire">Compte bancaire à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du compte bancaire; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Insert(CompteBancaire compteBancaire, Guid? guidCreateur);

    /// <summary>
    /// Met à jour le compte banquaire.
    /// </summary>
    /// <param name="compteBancaire">Compte bancaire à mettre à jour.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la mise à jour du compte bancaire; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Update(CompteBancaire compteBancaire, Guid? guidUtilisateur);

    /// <summary>
    /// Supprime le compte banquaire à l'identifiant spécifié.
    /// </summary>
    /// <param name="idCompteBancaire">Identifiant du compte bancaire à supprimer.</param>
    /// <param name="guidUtilisateur">Utilisateur à l'origine de la suppression du compte bancaire; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Delete(int idCompteBancaire, Guid? guidUtilisateur);
}
