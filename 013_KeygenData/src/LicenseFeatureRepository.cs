/*
 * Works on license-to-feature links. It lists the feature labels of one license, returns labels
 * with shared secrets decrypted as the rows are read, and deletes all links of a license in one
 * SQL statement.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Mehdime.Entity;
using Keygen.Services;

namespace Keygen.Data
{
    internal class LicenseFeatureRepository : RepositoryMain<LicenseFeature>, ILicenseFeatureRepository
    {
        public LicenseFeatureRepository(IAmbientDbContextLocator locator)
            : base(locator)
        {
        }
        
        public List<string> GetFeaturesNames(int id)
        {
            return Context.ExecuteList<string>("SELECT F.Label FROM [LicenseFeature] L INNER JOIN [Feature] F ON F.FeatureId = L.FeatureId WHERE L.LicenseId = @ID", new SqlParameter("@ID", id));
        }

        public List<FeatureInfo> GetFeaturesInfo(int id)
        {
            // Read the feature info and immediately decrypt the shared secret
            return Context.ExecuteList(r =>
            {
                var label = r[0].DbString();
                var sharedSecret = r[1].DbString();
                // Null or empty secrets pass through unchanged, so only stored values reach the
                // decryption call.
                if (!string.IsNullOrEmpty(sharedSecret))
                {
                    sharedSecret = LicenseHelper.DecryptSharedSecret(sharedSecret);
                }
                return new FeatureInfo
                {
                    Label = label,
                    SharedSecret = sharedSecret
                };
            }, "SELECT F.Label, F.SharedSecret FROM [LicenseFeature] L INNER JOIN [Feature] F ON F.FeatureId = L.FeatureId WHERE L.LicenseId = @ID", new SqlParameter("@ID", id));
        }

        public void DeleteByLicense(int id)
        {
            // Rows are removed by LicenseId rather than by the link's own key, so every feature
            // row of that license goes in one call; {0} takes the id.
            Context.ExecuteSql("DELETE FROM [LicenseFeature] WHERE LicenseId = {0}", id);
        }
    }
}
