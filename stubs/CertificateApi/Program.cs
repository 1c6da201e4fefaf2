// Stands in for the HTTPS certificate API server: runs CertificateApiStandIn until Enter or end of input.
// usage: CertificateApi.exe [port] [token]  (defaults 5097 and the token of the CERTIFICATE_API_TOKEN variable)
using System;

namespace CertificateApi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 5097;
            var token = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("CERTIFICATE_API_TOKEN");
            using (var api = new CertificateApiStandIn(port, token))
            {
                api.Start();
                Console.WriteLine("certificate API stand-in on " + api.Url);
                Console.ReadLine();
            }
        }
    }
}
