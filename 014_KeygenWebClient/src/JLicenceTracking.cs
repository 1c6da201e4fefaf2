/*
 * Carries license tracking details to the web service as a JSON body. Create copies each field of
 * LicenseTrackingData one for one into this shape, and KeygenRestService.GetLicenseWithTracking
 * posts the result.
 */
using System.Collections.Generic;
using Keygen.Services;

namespace Keygen.WebClient
{
    class JLicenceTracking
    {
        public string Product { get; set; }
        public string ProductVersion { get; set; }
        public string ClientCode { get; set; }
        public string HostName { get; set; }
        public List<string> LocalIpAddresses { get; set; }
        public string PublicIp { get; set; }
        public string MachineName { get; set; }

        /// <summary>
        /// data must not be null; GetLicenseWithTracking checks this before calling. The list of
        /// local addresses is assigned by reference, so the same list object is shared rather than
        /// copied.
        /// </summary>
        public static JLicenceTracking Create(LicenseTrackingData data)
        {
            return new JLicenceTracking
            {
                Product = data.Product,
                ProductVersion = data.ProductVersion,
                ClientCode = data.ClientCode,
                HostName = data.HostName,
                LocalIpAddresses = data.LocalIpAddresses,
                PublicIp = data.PublicIp,
                MachineName = data.MachineName,
            };
        }
    }
}
