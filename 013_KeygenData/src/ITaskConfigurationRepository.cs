using System;

namespace Keygen.Data
{
    /// <summary>
    /// TaskConfiguration database repository interface.
    /// </summary>
    public interface ITaskConfigurationRepository : IRepository<TaskConfiguration>
    {
        /// <summary>
        /// Gets the list of all available info items. TaskConfigurationManager.GetActiveList also
        /// returns TaskConfigurationInfo, so it is presumably built from this query. Deleting an
        /// environment is refused while task configurations still use it.
        /// </summary>
        System.Linq.IQueryable<TaskConfigurationInfo> GetInfoList();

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
