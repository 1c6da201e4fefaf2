using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// Feature management interface.
    /// </summary>
    public interface IFeatureManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<Feature> GetList();

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        Feature GetById(int id);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(Feature entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id);

    }
}
