/*
 * Declares the operations on tiers delivery addresses: delete, read or check by tiers number and
 * address id or label, count or list with optional criteria, orders and paging, then insert and
 * update.
 */
namespace Veldevo.SageFramework.Common;

using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

/// <summary>
/// Définit les méthodes permettant de gérer les adresses de livraison des tiers.
/// </summary>
public interface IAdresseLivraisonManager
{
    void Delete(string numeroTiers, int idAdresse);

    /// <summary>
    /// Looks the address up by tiers number and label rather than by id.
    /// </summary>
    AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule);

    AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse);

    int GetCount(Criteria criteria = null);

    IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);

    IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null);

    AdresseLivraison Insert(AdresseLivraison adresse, Guid? guidCreateur);

    void Update(AdresseLivraison adresse);
}
