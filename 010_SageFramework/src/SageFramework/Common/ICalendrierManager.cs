/*
 * Declares read access to Calendrier records, either as a filtered, ordered, paged list or as one
 * record found by its integer id.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace SageFramework.Common
{
    public interface ICalendrierManager
    {
        /// <summary>
        /// All four parameters are optional, with null criteria and orders and zero page values as
        /// the defaults.
        /// </summary>
        List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0);
        Calendrier GetById(int idCalendrier);
    }
}
