/*
 * Runs a raw SQL statement: ExecuteQuery hands the query to a newly created generic repository and
 * returns the integer that repository reports.
 */
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
    internal class SqlOMHelper : AbstractHelperHolderable, ISqlOMHelper
    {
        public SqlOMHelper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        public int ExecuteQuery(string query)
        {
            return GetNewGenericRepository().ExecuteQuery(query);
        }
    }
}
