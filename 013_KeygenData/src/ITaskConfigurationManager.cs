using System;
using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// TaskConfiguration management interface.
    /// </summary>
    public interface ITaskConfigurationManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<TaskConfiguration> GetList();

        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        List<TaskConfigurationInfo> GetInfoList();

        /// <summary>
        /// Gets the list of all active items.
        /// </summary>
        List<TaskConfigurationInfo> GetActiveList();

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        TaskConfiguration GetById(int id);

        /// <summary>
        /// Gets an info item by identifier.
        /// </summary>
        TaskConfigurationInfo GetInfoById(int id);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(TaskConfiguration entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id);

        /// <summary>
        /// Sets the LastRunning property.
        /// </summary>
        void SetLastRunning(int id, DateTime? date);

        /// <summary>
        /// Sets the LastUpdate property.
        /// </summary>
        void SetLastUpdate(int id, DateTime? date);

        /// <summary>
        /// Sets the LastUpdateData property.
        /// </summary>
        void SetLastUpdateData(int id, DateTime? date);

        /// <summary>
        /// Resets the date to update for all configurations.
        /// </summary>
        void ResetLastUpdates(int id);
    }

}
