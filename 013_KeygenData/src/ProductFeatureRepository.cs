/*
 * Handles product-to-feature links: the feature labels of a product, removal of all links of a
 * product, and which of the chosen features are already on live licenses of that product.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class ProductFeatureRepository : RepositoryMain<ProductFeature>, IProductFeatureRepository
    {
        public ProductFeatureRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }
        
        public List<string> GetFeaturesNames(int id)
        {
            return Context.ExecuteList<string>("SELECT F.Label FROM [ProductFeature] P INNER JOIN [Feature] F ON F.FeatureId = P.FeatureId WHERE P.ProductId = @ID", new SqlParameter("@ID", id));
        }
        
        public void DeleteByProduct(int id)
        {
            // Deletes by ProductId, so every link of the product goes in one statement.
            Context.ExecuteSql("DELETE FROM [ProductFeature] WHERE ProductId = {0}", id);
        }

        public List<string> GetFeaturesNamesUsedByLicenses(int productId, IEnumerable<int> featureIds)
        {
            string featureIdsString = string.Join(",", featureIds);
            // An empty id list would give the invalid clause IN (), so an empty list is returned
            // before any query runs.
            if (string.IsNullOrEmpty(featureIdsString))
            {
                return new List<string>();
            }

            // Ids {3, 7} give IN (3,7). DISTINCT returns each label once, and the join condition
            // skips deleted licenses.
            string sql = "\r\nSELECT DISTINCT F.Label FROM [LicenseFeature] lf"
                + "\r\nINNER JOIN [License] l ON l.LicenseId = lf.LicenseId AND l.IsDeleted = 0 AND l.ProductId = @ProductId"
                + "\r\nINNER JOIN [Feature] F ON F.FeatureId = lf.FeatureId"
                + "\r\nWHERE lf.FeatureId IN (" + featureIdsString + ")";
            
            // Read names of the features used by licenses for the product

            return Context.ExecuteList<string>(sql, new SqlParameter("@ProductId", productId));
        }
    }
}
