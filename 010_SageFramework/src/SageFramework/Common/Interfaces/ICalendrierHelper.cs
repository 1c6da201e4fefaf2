/*
 * Calendar lookup by id, or by optional criteria, ordering and paging. Unlike the calendar mapper,
 * this contract is not declared IDisposable.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface ICalendrierHelper
    {
        Calendrier GetById(int idCalendrier);
        List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
