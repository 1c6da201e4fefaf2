/*
 * Declares a disposable mapper for delivery addresses that reads them by tiers and id, searches
 * and counts them, inserts them and updates them.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    internal interface IAdresseLivraisonMapper : IDisposable
    {
        AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse);
        /// <summary>
        /// Searches by tiers number and address title rather than by id, and returns a single
        /// AdresseLivraison.
        /// </summary>
        AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule);
        /// <summary>
        /// Criteria, orders and paging are optional, with zero as the default page values.
        /// </summary>
        IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null);
        int GetCount(Criteria criteria = null);
        /// <summary>
        /// useSageProcess defaults to true and guidCreateur may be null; the inserted address is
        /// returned to the caller.
        /// </summary>
        AdresseLivraison InsertAndRead(AdresseLivraison adresse, Nullable<Guid> guidCreateur, bool useSageProcess = true);
        void Update(AdresseLivraison adresse);

    }
}
