/*
 * Internal disposable calendar mapper that returns all calendars, one calendar by id, or a
 * filtered, ordered and paged list. Every parameter of GetByCriteria is optional.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System;

namespace SageFramework.Common.Interfaces
{
    internal interface ICalendrierMapper : IDisposable
    {
        List<Calendrier> GetAll();
        Calendrier GetById(int id);
        List<Calendrier> GetByCriteria(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
    }
}
