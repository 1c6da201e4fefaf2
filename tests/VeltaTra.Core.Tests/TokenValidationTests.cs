using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Web;
using VeltaTra.Core.Configuration;
using Xunit;

namespace VeltaTra.Core.Tests
{
    [ServiceContract]
    public interface IPingService
    {
        [OperationContract]
        [WebGet(UriTemplate = "ping")]
        string Ping();
    }

    public class PingService : IPingService
    {
        public string Ping() { return "pong"; }
    }

    /// <summary>
    /// A host as ServiceHostHelper builds it for an environment, called over HTTP.
    /// </summary>
    public class TokenValidationTests
    {
        [Theory]
        [InlineData("jeton", null, HttpStatusCode.Unauthorized)]
        [InlineData("jeton", "faux", HttpStatusCode.Unauthorized)]
        [InlineData("jeton", "Bearer jeton", HttpStatusCode.Unauthorized)]
        [InlineData("jeton", "jeton", HttpStatusCode.OK)]
        [InlineData(null, "jeton", HttpStatusCode.BadRequest)]
        [InlineData(null, null, HttpStatusCode.OK)]
        public void TheAuthorizationHeaderMustBeTheEnvironmentToken(string token, string authorization, HttpStatusCode expected)
        {
            int port = FreePort();
            var host = ServiceHostHelper.Instance.GetServiceHostHttp(typeof(PingService), typeof(IPingService), "localhost", port, "Démo", true, true, token);
            host.Open();
            try
            {
                string baseAddress = host.BaseAddresses[0].AbsoluteUri;
                Assert.Equal(expected, Get(baseAddress + "/rest/ping", authorization));
                Assert.Equal(HttpStatusCode.OK, Get(baseAddress + "?wsdl", token));
            }
            finally
            {
                host.Close();
            }
        }

        private static HttpStatusCode Get(string url, string authorization)
        {
            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                if (authorization != null)
                {
                    request.Headers.TryAddWithoutValidation("Authorization", authorization);
                }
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
