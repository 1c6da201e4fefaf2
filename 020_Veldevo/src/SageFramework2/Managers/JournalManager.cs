/*
 * Exposes a journal lookup by code, plus criteria-based lists of journals and of journal periods.
 * Unlike managers that open a HelperHolder in a using block, each method hands a lambda to the
 * inherited ExecuteOnHelperHolder, which supplies the holder whose JournalMapper or
 * PeriodeJournalMapper does the work. Criteria, orders and paging values reach the mapper
 * unchanged.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL;
using SageFramework2.Common;
using System.Collections.Generic;

namespace SageFramework2.Managers
{
    internal class JournalManager : AbstractSageManagerable, IJournalManager
    {
        public JournalManager(ISageManager manager) : base(manager)
        {
        }

        public Journal GetJournal(string code)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.JournalMapper.GetJournal(code));
        }

        public IList<Journal> GetList(Criteria criteria, List<Order> orders, int pageNumber, int rowsPerPage)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.JournalMapper.GetByCriteria(criteria,
                orders, pageNumber, rowsPerPage));
        }

        public IList<PeriodeJournal> GetPeriodesJournal(Criteria criteria, List<Order> orders, int pageNumber, int rowsPerPage)
        {
            return ExecuteOnHelperHolder(helperHolder => helperHolder.PeriodeJournalMapper.GetByCriteria(criteria,
                orders, pageNumber, rowsPerPage));
        }
    }
}
