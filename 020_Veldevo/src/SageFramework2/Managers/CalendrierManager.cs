/*
 * Reads Calendrier records through the calendrier mapper, opening a HelperHolder for each call and
 * disposing it on return. One method fetches by id; the other fetches by criteria with ordering
 * and paging.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL;
using SageFramework2.Common;
using System.Collections.Generic;


namespace SageFramework2.Managers
{
    internal class CalendrierManager : AbstractSageManagerable, ICalendrierManager
    {
        public CalendrierManager(Veldevo.SageFramework.Common.ISageManager manager)
            : base(manager)
        {
        }



        public Calendrier GetById(int idCalendrier)
        {
            // Negative ids return null without opening a holder; zero is still queried.
            if (idCalendrier < 0)
                return null;
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CalendrierMapper.GetById(idCalendrier); ;
            }
        }
        public List<Calendrier> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            using (IHelperHolder helperHolder = new HelperHolder(this.Manager))
            {
                return helperHolder.CalendrierMapper.GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
            }
        }
    }
}
