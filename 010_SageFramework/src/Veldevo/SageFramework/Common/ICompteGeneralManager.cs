namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les comptes généraux.
/// </summary>
public interface ICompteGeneralManager
{
    // Public methods

    /// <summary>
    /// Retourne le compte général spécifié.
    /// </summary>
    /// <param name="compte">Compte à retourner.</param>
    /// <returns>Le compte général associé au compte spécifié; <c>null</c> si le compte n'est associée à aucun compte général.</returns>
    CompteGeneral GetCompteGeneral(string compte);

    /// <summary>
    /// Retourne une liste de comptes généraux.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de comptes généraux.</returns>
    IList<CompteGeneral> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Ajoute le compte général spécifié.
    /// </summary>
    /// <param name="compte">Compte général à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du compte général; <c>null</c> pour spécifier l'utilisateur courant.</param>
    /// <param name="useSageProcess"><c>true</c> pour prendre en compte le métier Sage.</param>
    void Insert(CompteGeneral compte, Guid? guidCreateur, bool useSageProcess = true);

    /// <summary>
    /// Mettre à jour les info-libres du compte générale spécifié.
    /// </summary>
    /// <param name="numeroCompte">Numéro du compte général à mettre à jour.</param>
    /// <param name="infoLibreList">Liste des infos libres du compte général à mettre à jour.</param>
    void UpdateInfosLibres(string numeroCompte, List<InfoLibre> infoLibreList);

    /// <summary>
    /// Met à jour le compte général de même numéro que le compte spécifié.
    /// </summary>
    /// <param name="compte">Compte général à mettre à jour.</param>
    void Update(CompteGeneral compte);

    /// <summary>
    /// Supprime le compte général spécifié.
    /// </summary>
    /// <param name="numeroCompte">Numéro du compte général à supprimer.</param>
    void Delete(string numeroCompte);
}
