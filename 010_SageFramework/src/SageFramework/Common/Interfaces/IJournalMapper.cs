/*
 * Declares a disposable Journal mapper offering lookup by code, or a criteria query whose
 * criteria, orders and paging are all optional.
 */
using System;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IJournalMapper : IDisposable
    {
        Journal GetJournal(string code);

        List<Journal> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
