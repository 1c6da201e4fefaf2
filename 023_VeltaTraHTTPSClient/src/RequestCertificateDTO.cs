/*
 * Request data that WSHttpsClient serializes as the JSON body of its certificate POST.
 */
using System.Collections.Generic;

namespace VeltaTra.HTTPS.Client
{
    public class RequestCertificateDTO
    {
        public string PublicIp { get; set; }
        public string ClientCode { get; set; }
        public byte[] PrivateKey { get; set; }
        public string Csr { get; set; }
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public Dictionary<string, string> LocalIPsWithDnsName { get; set; } = new Dictionary<string, string>();
    }
}
