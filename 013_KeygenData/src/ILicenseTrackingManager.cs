using System.Collections.Generic;

namespace Keygen.Data
{
    /// <summary>
    /// LicenseTracking management interface.
    /// </summary>
    public interface ILicenseTrackingManager
    {
        /// <summary>
        /// Inserts a LicenseTracking item.
        /// </summary>
        void Save(LicenseTracking entity);

        /// <summary>
        /// Gets the list of all available info items.
        /// </summary>
        List<LicenseTrackingInfo> GetInfoList();

        /// <summary>
        /// Gets the list of available LicenseTracking items for a clientCode.
        /// </summary>
        List<LicenseTracking> GetByClientCodeAndProductId(string clientCode, int productId);
    }

}
