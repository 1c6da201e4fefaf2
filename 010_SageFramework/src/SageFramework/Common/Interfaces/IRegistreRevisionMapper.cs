/*
 * Disposable contract that queries RegistreRevision rows by criteria with ordering and paging,
 * counts matches, or inserts one and returns its cbMarq.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IRegistreRevisionMapper : IDisposable
    {
        List<RegistreRevision> GetByCriteria(Criteria criteria = null, List<Order> orders = null,
            Int32 pageNumber = 0, Int32 rowsPerPage = 0);

        Int32 GetCountByCriteria(Criteria criteria);
        Int32 InsertAndGetCbMarq(RegistreRevision registreRevision, Guid? guidCreateur);
    }
}
