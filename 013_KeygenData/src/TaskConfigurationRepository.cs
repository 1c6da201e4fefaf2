/*
 * Stores task definitions and sets their run bookkeeping dates by direct SQL on the row keyed by
 * TaskConfigurationId, without touching UpdatedBy or UpdatedDate.
 */
using System;
using System.Linq;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class TaskConfigurationRepository : RepositoryMain<TaskConfiguration>, ITaskConfigurationRepository
    {
        public TaskConfigurationRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }
        
        /// <summary>
        /// The result is an IQueryable from the same context, so callers can filter before the
        /// query runs.
        /// </summary>
        public IQueryable<TaskConfigurationInfo> GetInfoList() 
            => Query<TaskConfigurationInfo>();
        
        /// <summary>
        /// A null date writes NULL; {0} is the id and {1} the date.
        /// </summary>
        public void SetLastRunning(int id, DateTime? date) 
            => Context.ExecuteSqlUpdate($"UPDATE TaskConfiguration SET LastRunning={{1}} WHERE {KeyName}={{0}}", id, date);
        
        public void SetLastUpdate(int id, DateTime? date) 
            => Context.ExecuteSqlUpdate($"UPDATE TaskConfiguration SET LastUpdate={{1}} WHERE {KeyName}={{0}}", id, date);
        
        public void SetLastUpdateData(int id, DateTime? date) 
            => Context.ExecuteSqlUpdate($"UPDATE TaskConfiguration SET LastUpdateData={{1}} WHERE {KeyName}={{0}}", id, date);
        
        /// <summary>
        /// Clears both update dates together but keeps LastRunning.
        /// </summary>
        public void ResetLastUpdates(int id) 
            => Context.ExecuteSqlUpdate($"UPDATE TaskConfiguration SET LastUpdate=NULL, LastUpdateData=NULL WHERE {KeyName}={{0}}", id);
    }
}
