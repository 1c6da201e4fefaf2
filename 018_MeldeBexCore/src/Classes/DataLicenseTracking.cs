using Keygen.Services;

namespace MeldeBex.Core.Classes
{
    /// <summary>
    /// Binds a fixed product and version to every tracking record; only the client code changes
    /// between calls.
    /// </summary>
    public class DataLicenseTracking
    {
        /// <summary>
        /// Injection de l'information du produit pour validation de données de licence
        /// </summary>
        private readonly string _product;

        /// <summary>
        /// Injection de la version du produit pour validation de données de licence
        /// </summary>
        private readonly string _productVersion;

        public DataLicenseTracking(string product, string productVersion)
        {
            this._product = product;
            this._productVersion = productVersion;
        }

        public LicenseTrackingData GetLicenseTrackingData(string clientCode)
        {
            return new LicenseTrackingData(_product, _productVersion, clientCode);
        }

    }
}
