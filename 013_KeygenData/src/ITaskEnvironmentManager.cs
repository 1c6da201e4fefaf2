using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// TaskEnvironment management interface.
    /// </summary>
    public interface ITaskEnvironmentManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<TaskEnvironment> GetList();

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        TaskEnvironment GetById(int id);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(TaskEnvironment entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id);
    }

}
