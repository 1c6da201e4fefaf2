namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les contacts des tiers.
/// </summary>
public interface IContactTiersManager
{
    // Public methods

    /// <summary>
    /// Retourne le contact du tiers à l'identifiant spécifié.
    /// </summary>
    /// <param name="numeroTiers">Numéro du tiers.</param>
    /// <param name="idContact">Identifiant du contact à retourner dans le tiers.</param>
    /// <returns>Le contact associé à l'identifiant spécifié; <c>null</c> si l'identifiant n'est associé à aucun contact.</returns>
    ContactTiers GetContactTiers(string numeroTiers, int idContact);

    /// <summary>
    /// Retourne une liste de contacts.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de contacts.</returns>
    IList<ContactTiers> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    
    /// <summary>
    /// Retourne un contact si il existe déjà
    /// </summary>
    /// <param name="numeroTiers">Numéro du tiers.</param>
    /// <param name="contactName">Nom du contact.</param>
    /// <param name="contactFirstName">Prénom du contact.</param>
    /// <returns>Le contact s'il existe déjà</returns>
    ContactTiers CheckContactTiers(string numeroTiers, string contactName, string contactFirstName);

    /// <summary>
    /// Retourne une liste de contact spécifique à un tiers.
    /// </summary>
    /// <param name="numeroTiers">Le numéro du tiers pour filtrer.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <returns>Une liste de contacts correspondant au tiers sélectionné; <c>null</c> si aucun contact trouvé.</returns>
    IList<ContactTiers> GetListByTiers(string numeroTiers, List<Order> orders = null);

    /// <summary>
    /// Retourne le nombre de contacts correspondant aux filtres spécifiés.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de contacts correspondant aux filtres.</returns>
    int GetCount(Criteria criteria = null);

    /// <summary>
    /// Ajoute le contact spécifié
    /// </summary>
    ContactTiers Insert(ContactTiers contact, Guid? guidCreateur);

    /// <summary>
    /// Met a jour le contact spécifié
    /// </summary>
    void Update(ContactTiers contact);

    /// <summary>
    /// Supprime un contact d'un tiers.
    /// </summary>
    /// <param name="numeroTiers">Le numéro du tiers à filtrer.</param>
    /// <param name="idContact">Identifiant du contact à supprimer.</param>
    void Delete(string numeroTiers, int idContact);
}
