/*
 * Lists, inserts, replaces, updates and deletes the electronic invoice reception routings attached
 * to tiers. Listing can be filtered and paged, or restricted to one tiers number. Writes take and
 * return collections, so one call can cover several routings.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    public interface IRoutageReceptionFactureElectroniqueManager
    {
        List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListe(
            Criteria criteria = null,
            List<Order> orders = null,
            int pageNumber = 0,
            int rowsPerPage = 0);

        List<RoutageReceptionFactureElectronique> GetRoutageReceptionFactureElectroniqueListeDuTiers(
            string numeroTiers);

        /// <summary>
        /// The tiers number is given once and applies to every item in the collection; the "Light"
        /// items carry no tiers number of their own.
        /// </summary>
        IEnumerable<RoutageReceptionFactureElectronique> Insert(
            string numeroTiers,
            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection,
            Guid? guidCreateur = null);

        /// <summary>
        /// Unlike the overload above, each item carries its own tiers number, so a single call may
        /// target several tiers.
        /// </summary>
        IEnumerable<RoutageReceptionFactureElectronique> Insert(
            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataWithNumTiers> routageReceptionFactureElectroniqueCollection,
            Guid? guidCreateur = null);

        /// <summary>
        /// Takes the same inputs as the single-tiers Insert, but is named to replace that tiers'
        /// existing routings rather than add to them.
        /// </summary>
        IEnumerable<RoutageReceptionFactureElectronique> ReplaceRoutageReceptionDuTiers(
            string numeroTiers,
            IEnumerable<RoutageReceptionFactureElectroniqueInsertDataLight> routageReceptionFactureElectroniqueCollection,
            Guid? guidCreateur = null);

        IEnumerable<RoutageReceptionFactureElectronique> Update(
            IEnumerable<RoutageReceptionFactureElectronique> routageReceptionFactureElectroniqueCollection);

        /// <summary>
        /// Deletion is by numeric identifier only, for any number of routings in one call.
        /// </summary>
        void Delete(IEnumerable<int> identifiantCollection);
    }
}
