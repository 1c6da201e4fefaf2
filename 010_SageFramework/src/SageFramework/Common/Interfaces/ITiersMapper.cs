/*
 * Disposable contract for Tiers storage: read by number, insert then read back, update, query and
 * count by criteria, and get the cbMarq of a tiers number.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface ITiersMapper : IDisposable
    {
        Tiers GetById(String numeroTiers);
        Tiers InsertAndRead(Tiers tiers, Guid? guidCreateur, Boolean useSageProcess = true);
        void Update(Tiers tiers);
        List<Tiers> GetByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);

        Int32 GetCountByCriteria(Criteria criteria);
        Int32 GetCbMarq(String numeroTiers);
    }
}
