using System;

namespace Keygen.Data
{
    /// <summary>
    /// TaskLog database repository interface.
    /// </summary>
    public interface ITaskLogRepository : IRepository<TaskLog>
    {
        /// <summary>
        /// Deletes all entities between a range of dates.
        /// </summary>
        void Delete(DateTime date1, DateTime date2);
    }

}
