/*
 * Fills the machine fields of a LicenseTrackingData on a thread-pool thread. The caller checks
 * nothing: AutoFill rejects a null record, then a Task.Run sets MachineName, HostName and the
 * local IPv4 list. PublicIp is left as it was.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Keygen.Services.Helpers
{
    /// <summary>
    /// Fills the machine part of a tracking record: host name, machine name and local IPv4 addresses.
    /// </summary>
    public class TrackingLicenseHelper
    {
        /// <summary>
        /// Lazy creates the one instance on first use of Instance.
        /// </summary>
        private static readonly Lazy<TrackingLicenseHelper> _instance = new Lazy<TrackingLicenseHelper>(() => new TrackingLicenseHelper());

        private TrackingLicenseHelper() { }

        public static TrackingLicenseHelper Instance => _instance.Value;

        public Task AutoFill(LicenseTrackingData data)
        {
            // A null record throws at once, when the method is called, rather than inside the
            // returned task.
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            // The fields are written on the background thread, so the caller should await the task
            // before reading them.
            return Task.Run(() =>
            {
                data.MachineName = Environment.MachineName;
                data.HostName = Dns.GetHostName();
                data.LocalIpAddresses = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(a => a.Address.ToString())
                    .Distinct()
                    .ToList();
            });
        }
    }
}
