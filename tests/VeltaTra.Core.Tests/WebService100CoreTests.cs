/*
 * Runs WebService100Core against a configuration store written by the test. The constructor
 * redirects the store through reflection, starts a licence server that refuses, and points
 * KEYGEN_URL at it. The test saves a web service on a free port, one environment and two services,
 * one of them naming an interface that does not exist. It then checks that Start opens the known
 * service, that the port's root answers with a version, and that Stop closes the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using LicenceServer;
using VeltaTra.Core.Configuration;
using VeltaTra.Core.Core;
using VeltaTra.Model.DataContract;
using Xunit;

namespace VeltaTra.Core.Tests
{
    /// <summary>
    /// Start and Stop from a configuration store, the licence server being the refusing stand-in.
    /// </summary>
    [Collection("Configuration")]
    public class WebService100CoreTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly RefusingLicenceServer _licenceServer;

        public WebService100CoreTests()
        {
            // Same redirection as in the configuration tests, which is why this class sits in the
            // same collection: both write this static field.
            typeof(ConfigurationService).GetField("DB_PATH", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, _folder);
            _licenceServer = new RefusingLicenceServer(FreePort());
            _licenceServer.Start();
            // Set before any core is built, so Start sees this URL.
            Environment.SetEnvironmentVariable("KEYGEN_URL", _licenceServer.Url);
        }

        public void Dispose()
        {
            _licenceServer.Dispose();
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void StartOpensTheConfiguredHostsAndSkipsAnUnknownService()
        {
            int port = FreePort();
            var configuration = new ConfigurationService();
            configuration.SaveConfigWebService(new ConfigWebService("localhost", port, true, false) { IsHttpActivate = true });
            configuration.SaveConfigSage(null, new ConfigSage { Title = "Démo", SageVersion = VersionSage.V100C_V12, DbServerName = "127.0.0.1", DbName = "BIJOU", Token = "jeton", IsActive = true });
            // The unknown service comes first, so the known one answering shows that a failing
            // entry does not stop the entries after it.
            configuration.SaveConfigSageService("Démo", new List<ConfigSageService>
            {
                new ConfigSageService("Démo", "IInconnuService", "InconnuService", "InconnuService", SageServiceCategory.Common),
                new ConfigSageService("Démo", "IDatabaseStructureService", "DatabaseStructureService", "DatabaseStructureService", SageServiceCategory.Common),
            });
            // The é of the title travels percent-encoded as its UTF-8 bytes in the environment's
            // path segment.
            string wsdl = $"http://localhost:{port}/VeltaTra/D%C3%A9mo/DatabaseStructureService?wsdl";

            var core = new WebService100Core();
            core.Start();
            try
            {
                // Get sends the token saved for the environment.
                Assert.Equal(HttpStatusCode.OK, Get(wsdl));
                // The version answers at the port's root, without a token, for the update agent.
                using (var client = new HttpClient())
                {
                    Assert.Contains("\"Version\":\"", client.GetStringAsync($"http://127.0.0.1:{port}/").Result);
                }
            }
            finally
            {
                // In finally, so a failed check still frees the port for later tests.
                core.Stop();
            }
            // With the host closed the request fails; the error comes through .Result wrapped in
            // an AggregateException, which ThrowsAny accepts.
            Assert.ThrowsAny<Exception>(() => Get(wsdl));
        }

        private static HttpStatusCode Get(string url)
        {
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                // Always the token saved for the environment.
                request.Headers.TryAddWithoutValidation("Authorization", "jeton");
                return client.SendAsync(request).Result.StatusCode;
            }
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
