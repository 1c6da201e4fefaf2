/*
 * Serves journals and journal periods by reading them through the Maestria journal manager and
 * turning the data-model objects into data-contract objects with the mapper singletons. Each
 * method that touches the manager runs its work in a lambda given to
 * ExecuteWithSageManagerInTryCatch. The shorter-named methods and the V2 methods wrap
 * ExecuteFuncInTryCatch and hand off to those. V2 methods take one string, read it as a JSON
 * object, pull out criteria, orders, pageNumber and rowsPerPage, and pass them to the plain list
 * methods.
 */
using System.Collections.Generic;
using System.Linq;

using DMJournal = Veldevo.SageFramework.DataModel.Journal;
using VeltaTra.Core.Mappers;
using VeltaTra.Model.DataContract;
using VeltaTra.ServiceContracts.ServiceContract;
using VeltaTra.Core.Helpers;
using VeltaTra.Core.Services;
using System.ServiceModel.Activation;

namespace VeltaTra.Core
{
    /// <summary>
    /// With Required, WCF activates this service only when the host enables ASP.NET compatibility
    /// mode.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class JournalService : WSServiceBase, IJournalService
    {
        public Journal GetJournal(string code)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // A null or blank code is refused before any query reaches the journal manager.
                EnsureNotNullOrWhiteSpace(code, nameof(code));
                return JournalMapper.Instance.Map(manager.Maestria.JournalManager.GetJournal(code));
            });
        }

        /// <summary>
        /// Hands off to GetJournal, so the code check and the mapping are the same, with a second
        /// ExecuteFuncInTryCatch around a call that is already wrapped.
        /// </summary>
        public Journal JournauxCode(string code)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                Journal journal = GetJournal(code);
                return journal;
            });
        }

        public List<Journal> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Contract criteria and orders are mapped to the data-model form first. ToList
                // fetches the manager's result into a list inside the lambda, so the mapper works
                // on rows already read.
                List<DMJournal> journaux = manager.Maestria.JournalManager.GetList(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage).ToList();
                return JournalMapper.Instance.Map(journaux);
            });
        }

        public List<Journal> GetListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Each GetObject call reads one named property. For example, a payload with
                // pageNumber 2 and rowsPerPage 50 reaches GetList as (criteria, orders, 2, 50),
                // just as if the values had been passed in directly.
                var json = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(json, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(json, "orders");
                var pageNumber = JSonHelper.GetObject<int>(json, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(json, "rowsPerPage");
               
                return GetList(criteria, orders, pageNumber, rowsPerPage);
            });
        }

        /// <summary>
        /// Returns a page of journals with no filter or sort, so Journaux(1, 20) becomes
        /// GetList(null, null, 1, 20).
        /// </summary>
        public List<Journal> Journaux(int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                var result = GetList(null, null, pageNumber, rowsPerPage);
                return result;
            });
        }

        public List<PeriodeJournal> GetPeriodesJournal(string code, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Runs before the criterion is built, so a blank code never turns into an equality
                // test on an empty value.
                EnsureNotNullOrWhiteSpace(code, nameof(code));
                // The periods of one journal: F_JMOUV rows whose JO_Num is the code.
                var criteria = new Veldevo.SageFramework.DataModel.CriteriaComparison("CodeJournal", Veldevo.SageFramework.DataModel.ComparisonOperator.Equals, code);
                // The criterion is already built in data-model form, so no CommonMapper call is
                // needed. Orders are passed as null, so no sort is requested.
                return PeriodeJournalMapper.Instance.Map(manager.Maestria.JournalManager.GetPeriodesJournal(criteria, null, pageNumber, rowsPerPage));
            });
        }

        /// <summary>
        /// This is the same period query, but the caller supplies any criteria and orders. It is
        /// not tied to one journal code and does no code check.
        /// </summary>
        public List<PeriodeJournal> GetPeriodesJournalList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                return PeriodeJournalMapper.Instance.Map(manager.Maestria.JournalManager.GetPeriodesJournal(CommonMapper.Instance.Map(criteria), CommonMapper.Instance.Map(orders), pageNumber, rowsPerPage));
            });
        }

        public List<PeriodeJournal> GetPeriodesJournalListV2(string data)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Decoded the same way as GetListV2, with the four values sent to
                // GetPeriodesJournalList.
                var json = JSonHelper.GetJObjectFrom64(data, true);
                var criteria = JSonHelper.GetObject<Criteria>(json, "criteria");
                var orders = JSonHelper.GetObject<List<Order>>(json, "orders");
                var pageNumber = JSonHelper.GetObject<int>(json, "pageNumber");
                var rowsPerPage = JSonHelper.GetObject<int>(json, "rowsPerPage");

                return GetPeriodesJournalList(criteria, orders, pageNumber, rowsPerPage);
            });
        }
    }
}
