/*
 * Deletes task log rows created within a date range, with both ends included by BETWEEN; if date1
 * is after date2, no row matches.
 */
using System;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class TaskLogRepository : RepositoryMain<TaskLog>, ITaskLogRepository
    {
        public TaskLogRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }
        
        public void Delete(DateTime date1, DateTime date2)
        {
            Context.ExecuteSql("DELETE FROM TaskLog WHERE CreatedDate BETWEEN {0} AND {1}", date1, date2);
        }
    }
}
