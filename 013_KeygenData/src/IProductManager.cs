using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// Product management interface.
    /// </summary>
    public interface IProductManager
    {
        /// <summary>
        /// Gets the list of all available items.
        /// </summary>
        List<Product> GetList();

        /// <summary>
        /// Gets an item by identifier.
        /// </summary>
        Product GetById(int id);

        /// <summary>
        /// Finds an item by name.
        /// </summary>
        /// <returns>Could return null if not found.</returns>
        int? Find(string name);

        /// <summary>
        /// Saves an entity.
        /// </summary>
        void Save(Product entity);

        /// <summary>
        /// Deletes an entity.
        /// </summary>
        void Delete(int id);

        /// <summary>
        /// Gets the list of all feature ids for a specific product.
        /// </summary>
        ISet<int> GetFeatures(int id);

        /// <summary>
        /// Gets the list of all feature names for a specific product.
        /// </summary>
        List<string> GetFeaturesNames(int id);

        /// <summary>
        /// Sets the features for a product. The product needs to be saved after this call with Save method.
        /// </summary>
        void SetFeatures(int id, IEnumerable<int> features);

    }
}
