using System;
using Keygen.Services;

namespace Keygen.Data
{
    /// <summary>
    /// Detail of a license tracking event.
    /// </summary>
    public class LicenseTrackingInfo : IDataModel
    {
        /// <inheritdoc />
        public int Id => LicenseTrackingInfoId;

        /// <summary>
        /// Identifier of the <see cref="LicenseTrackingInfo"/> in database.
        /// </summary>
        public int LicenseTrackingInfoId { get; set; }

        /// <summary>
        /// Name of the product for the license.
        /// </summary>
        public string Product { get; set; }
        
        /// <summary>
        /// Version of the product to track.
        /// </summary>
        public string ProductVersion { get; set; }
        
        /// <summary>
        /// Identifier for client application.
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// Name of the account referenced in license key.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Name of the user.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// First name of the user.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Last name of the user.
        /// </summary>
        public string LastName { get; set; }
        
        /// <summary>
        /// Name of the host machine.
        /// </summary>
        public string HostName { get; set; }

        /// <summary>
        /// Name of the machine.
        /// </summary>
        public string MachineName { get; set; }
        
        /// <summary>
        /// Local IP addresses list used by the machine.
        /// </summary>
        public string LocalIpAddresses { get; set; }

        /// <summary>
        /// Public IP address where the machine is connected.
        /// </summary>
        public string PublicIp { get; set; }

        /// <summary>
        /// Tracking time in UTC at 0.
        /// </summary>
        public DateTime UtcTrackingTime { get; set; }
        
        /// <summary>
        /// Tracking time at local machine.
        /// </summary>
        public DateTime LocalTrackingTime => UtcTrackingTime.ToLocalTime();
    }
}
