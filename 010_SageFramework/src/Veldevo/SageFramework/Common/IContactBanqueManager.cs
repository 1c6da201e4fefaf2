namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les contacts des banques.
/// </summary>
public interface IContactBanqueManager
{
    // Public methods

    /// <summary>
    /// Retourne le contact associé à l'identifiant du contact banque.
    /// </summary>
    /// <param name="idContact">Identifiant du contact.</param>
    /// <returns>Le contact à l'identifiant spécifié; <c>null</c> si le contact n'existe pas.</returns>
    ContactBanque GetContactBanque(int idContact);

    /// <summary>
    /// Retourne une liste de contacts de banques.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <param name="pageNumber">Numéro de la page à retourner; <c>0</c> si sans pagination.</param>
    /// <param name="rowsPerPage">Nombre d'éléments par page à retourner; <c>0</c> si sans pagination.</param>
    /// <returns>Une liste de contacts banques.</returns>
    IList<ContactBanque> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    /// <summary>
    /// Retourne une liste de contacts spécifique à une banque.
    /// </summary>
    /// <param name="idBanque">L'identifiant de la banque à filtrer.</param>
    /// <param name="orders">Ordre du résultat; <c>null</c> si aucun ordre.</param>
    /// <returns>Une liste de contacts correspondants à la banque sélectionnée, <c>null</c> si aucun contact trouvé.</returns>
    IList<ContactBanque> GetListByBanque(int idBanque, List<Order> orders = null);

    /// <summary>
    /// Retourne le nombre de contacts correspondant aux filtres spécifiés.
    /// </summary>
    /// <param name="criteria">Critères à appliquer; <c>null</c> si aucun filtre.</param>
    /// <returns>Le nombre de contacts correspondant aux filtres.</returns>
    int GetCount(Criteria criteria = null);

    /// <summary>
    /// Ajoute le contact banque spécifié.
    /// </summary>
    /// <param name="contact">Contact à ajouter.</param>
    /// <param name="guidCreateur">Utilisateur à l'origine de la création du contact banque; <c>null</c> pour spécifier l'utilisateur courant.</param>
    void Insert(ContactBanque contact, Guid? guidCreateur);

    /// <summary>
    /// Met à jour le contact banque spécifié.
    /// </summary>
    /// <param name="contact">Contact banque à mettre à jour.</param>
    void Update(ContactBanque contact);

    /// <summary>
    /// Supprime un contact d'une banque.
    /// </summary>
    /// <param name="idContact">Identifiant du contact à supprimer.</param>
    void Delete(int idContact);
}
