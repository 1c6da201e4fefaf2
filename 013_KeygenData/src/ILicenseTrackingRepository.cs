using System.Linq;

namespace Keygen.Data
{
    /// <summary>
    /// LicenseTracking database repository interface.
    /// </summary>
    public interface ILicenseTrackingRepository : IRepository<LicenseTracking>
    {
        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        IQueryable<LicenseTrackingInfo> GetInfoList();
    }

}
