using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;

namespace VeltaTra.Admin.Helpers
{
    /// <summary>
    /// Asks the address service named by the appSettings key "PublicIpServiceUrl" for this
    /// machine's public IP (the service answers it as plain text).
    /// </summary>
    public sealed class PublicIpHelper
    {
        private const string SERVICE_URL_KEY = "PublicIpServiceUrl";

        private static readonly Lazy<PublicIpHelper> _instance = new Lazy<PublicIpHelper>(() => new PublicIpHelper());

        private PublicIpHelper() { }

        public static PublicIpHelper Instance => _instance.Value;

        /// <summary>
        /// Null when no address service is configured: nothing is asked then.
        /// </summary>
        public async Task<string> GetPublicIp()
        {
            var serviceUrl = ConfigurationManager.AppSettings[SERVICE_URL_KEY];
            if (string.IsNullOrWhiteSpace(serviceUrl))
                return null;

            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            {
                var publicIp = await client.GetStringAsync(serviceUrl);
                return publicIp?.Trim();
            }
        }
    }
}
