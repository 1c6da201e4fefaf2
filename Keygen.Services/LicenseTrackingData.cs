/*
 * Records where a licence is used: the constructor sets the product, version and client code,
 * AutoFill sets the machine fields, and PublicIp is left to the caller.
 */
using System.Collections.Generic;

namespace Keygen.Services
{
    /// <summary>
    /// Where a licence is used: product, version, client code and the machine's addresses.
    /// </summary>
    public class LicenseTrackingData
    {
        public LicenseTrackingData(string product, string productVersion, string clientCode)
        {
            Product = product;
            ProductVersion = productVersion;
            ClientCode = clientCode;
            // The list starts empty rather than null, so the record can be read before AutoFill;
            // AutoFill assigns a new list over this one.
            LocalIpAddresses = new List<string>();
        }

        public string Product { get; set; }
        public string ProductVersion { get; set; }
        public string ClientCode { get; set; }
        public string HostName { get; set; }
        public List<string> LocalIpAddresses { get; set; }
        public string PublicIp { get; set; }
        public string MachineName { get; set; }
    }
}
