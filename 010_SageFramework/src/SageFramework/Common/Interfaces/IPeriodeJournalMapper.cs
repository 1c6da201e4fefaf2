/*
 * Disposable contract that queries PeriodeJournal rows by criteria with ordering and paging,
 * inserts one and returns its cbMarq, or reads a cbMarq by journal code and date.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPeriodeJournalMapper : IDisposable
    {
        List<PeriodeJournal> GetByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);

        Int32 InsertAndGetCbMarq(PeriodeJournal journal, Guid? guidCreateur);
        Int32 GetCbMarq(string codeJournal, DateTime jmDate);
    }
}
