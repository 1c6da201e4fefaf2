using Keygen.Services;
using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// LicenseFeature repository interface.
    /// </summary>
    public interface ILicenseFeatureRepository : IRepository<LicenseFeature>
    {
        /// <summary>
        /// Gets the list of feature names for a specific license.
        /// </summary>
        List<string> GetFeaturesNames(int id);

        /// <summary>
        /// Gets the list of feature info for a specific license.
        /// </summary>
        List<FeatureInfo> GetFeaturesInfo(int id);

        /// <summary>
        /// Deletes all entity for a license license.
        /// </summary>
        void DeleteByLicense(int id);
    }

}
