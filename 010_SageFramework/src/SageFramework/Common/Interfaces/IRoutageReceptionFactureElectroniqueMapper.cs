/*
 * Disposable contract that stores electronic invoice reception routes: it queries them by criteria
 * with paging, lists them by tiers number, inserts one and returns a route, updates one, and
 * reports through CanInsert whether insertion is available.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IRoutageReceptionFactureElectroniqueMapper : IDisposable
    {
        Boolean CanInsert { get; }

        List<RoutageReceptionFactureElectronique> GetByCriteria(Criteria criteria = null,
            List<Order> orders = null, Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        List<RoutageReceptionFactureElectronique> GetByNumeroTiers(String numeroTiers);

        RoutageReceptionFactureElectronique Insert(RoutageReceptionFactureElectronique routageReceptionFactureElectronique,
            Guid? guidCreateur);

        void Update(RoutageReceptionFactureElectronique routageReceptionFactureElectronique);
    }
}
