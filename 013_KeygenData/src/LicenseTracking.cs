using System;
using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// A trackingInfo is the log information send by a client where a license key is used.
    /// </summary>
    public class LicenseTracking : IDataModel
    {
        /// <inheritdoc />
        public int Id => LicenseTrackingId;

        /// <summary>
        /// Identifier of the trackingInfo in database.
        /// </summary>
        public int LicenseTrackingId { get; set; }

        /// <summary>
        /// Identifier of the <see cref="Product"/> in database.
        /// </summary>
        public int ProductId { get; set; }
        
        /// <summary>
        /// Version of the product to track.
        /// </summary>
        public string ProductVersion { get; set; }
        
        /// <summary>
        /// Identifier of the client.
        /// </summary>
        public string ClientCode { get; set; }
        
        /// <summary>
        /// Name of the host machine.
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Local IP addresses list used by the machine.
        /// </summary>
        public string LocalIpAddresses { get; set; }

        /// <summary>
        /// Public IP address where the machine is connected.
        /// </summary>
        public string PublicIp { get; set; }

        /// <summary>
        /// Name of the machine.
        /// </summary>
        public string MachineName { get; set; }
        
        /// <summary>
        /// Tracking time in UTC at 0.
        /// </summary>
        public DateTime UtcTrackingTime { get; set; }
    }
}
