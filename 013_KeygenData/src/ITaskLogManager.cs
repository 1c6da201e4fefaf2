using System;
using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// TaskLog management interface.
    /// </summary>
    public interface ITaskLogManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<TaskLog> GetList();

        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<TaskLog> GetList(DateTime date1, DateTime date2);

        /// <summary>
        /// Adds a log.
        /// </summary>
        void Add(LogTypes logType, TaskTypes taskType, string description, string data);

        /// <summary>
        /// Deletes an item by identifier.
        /// </summary>
        void Delete(int id);

        /// <summary>
        /// Deletes all items between a range of dates.
        /// </summary>
        void Delete(DateTime date1, DateTime date2);
    }

}
