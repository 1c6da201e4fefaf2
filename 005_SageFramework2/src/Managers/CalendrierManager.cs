/*
 * Reads calendars either by id or as a filtered, ordered and paged list. Each call opens its own
 * HelperHolder on Manager and disposes it once the mapper's result is returned.
 */
using System.Collections.Generic;
using DataModel = Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.Common;
using Veldevo.SageFramework.Common;

namespace SageFramework2.Managers
{
    internal class CalendrierManager : AbstractSageManagerable, ICalendrierManager
    {
        public CalendrierManager(ISageManager manager)
            : base(manager, null) { }

        public DataModel.Calendrier GetById(int idCalendrier)
        {
            // Negative ids return null without opening a holder; zero still goes on to the mapper.
            if(idCalendrier < 0)
                return null;

            using (IHelperHolder HelperHolder = new HelperHolder(this.Manager))
            {
                return HelperHolder.CalendrierMapper.GetById(idCalendrier);
            }
        }

        public List<DataModel.Calendrier> GetList(DataModel.Criteria criteria = null, List<DataModel.Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder HelperHolder = new HelperHolder(this.Manager))
            {
                return HelperHolder.CalendrierMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }                        
        }
    }
}
