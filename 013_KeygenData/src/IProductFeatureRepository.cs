using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// ProductFeature repository interface.
    /// </summary>
    public interface IProductFeatureRepository : IRepository<ProductFeature>
    {
        /// <summary>
        /// Gets the list of feature names for a specific product.
        /// </summary>
        List<string> GetFeaturesNames(int id);

        /// <summary>
        /// Deletes all entity for a product feature.
        /// </summary>
        void DeleteByProduct(int id);

        /// <summary>
        /// Checks if the specified features are used by some licenses.
        /// </summary>
        List<string> GetFeaturesNamesUsedByLicenses(int productId, IEnumerable<int> featureIds);
    }

}
