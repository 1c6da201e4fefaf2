using System.Collections.Generic;
using System.Data.SqlClient;
using Mehdime.Entity;

namespace Keygen.Data
{
    internal class FeatureRepository : RepositoryMain<Feature>, IFeatureRepository
    {
        public FeatureRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }
        
        public FeatureUsageResult CheckUsage(int id)
        {
            // Read names of products using the feature
            List<string> list = Context.ExecuteList<string>(
                "\r\nSELECT p.Label FROM [ProductFeature] pf\r\nINNER JOIN [Product] p ON p.ProductId = pf.ProductId\r\nWHERE pf.FeatureId = @ID",
                new SqlParameter("@ID", id));

            // Read if some license still use this feature
            const int threshold = 0; // Number of record to check if location is used at least once.
            // Only licences not marked deleted count as users of the feature.
            int? num = Context.ExecuteInt(
                "\r\nSELECT TOP(1) 1 FROM [LicenseFeature] lf\r\nINNER JOIN [License] l ON l.LicenseId = lf.LicenseId AND l.IsDeleted = 0\r\nWHERE lf.FeatureId = @ID",
                new SqlParameter("@ID", id));
            // Null when no licence matches, so the comparison yields false and the feature may be
            // deleted even if products still list it.
            bool mayNotBeDeleted = threshold < num;
            
            // Product names and the licence flag are returned separately, so callers can tell the
            // two kinds of usage apart.
            return new FeatureUsageResult(list, mayNotBeDeleted);
        }
    }
}
