/*
 * Disposable contract that lists the ReglementTiers of one tiers number, optionally ordered by an
 * Order list.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IReglementTiersHelper : IDisposable
    {
        IEnumerable<ReglementTiers> GetListByTiers(String numeroTiers, List<Order> orders = null);
    }
}
