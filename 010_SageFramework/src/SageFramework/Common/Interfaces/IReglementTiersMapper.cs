/*
 * Disposable contract that queries ReglementTiers by criteria with paging, builds one from a tiers
 * number and a ConditionReglement, or inserts one and reads it back.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IReglementTiersMapper : IDisposable
    {
        List<ReglementTiers> GetByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);

        ReglementTiers Map(String numeroTiers, ConditionReglement reglement);

        ReglementTiers InsertAndRead(ReglementTiers reglementTiers, Guid? guidCreateur, Boolean useSageProcess = true);
    }
}
