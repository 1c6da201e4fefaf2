/*
 * Opens a WCF host, built by ServiceHostHelper for one environment on a free local port, in front
 * of a ping service that counts its calls. It sends the host a hand-written SOAP 1.1 request with
 * varying Authorization headers. Each theory case opens and closes its own host. The case checks
 * whether the call reaches the operation and whether the WSDL stays reachable.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using VeltaTra.Core.Configuration;
using Xunit;

namespace VeltaTra.Core.Tests
{
    [ServiceContract]
    public interface IPingService
    {
        [OperationContract]
        string Ping();
    }

    public class PingService : IPingService
    {
        /// <summary>
        /// Static, so the test can read it whatever instance WCF creates. It is reset before each
        /// request, and the cases of one class run one after another, so their counts do not mix.
        /// </summary>
        public static int Calls;

        public string Ping() { Calls++; return "pong"; }
    }

    /// <summary>
    /// A host as ServiceHostHelper builds it for an environment, called over SOAP (Mono's WCF cannot write
    /// a fault on a REST endpoint, see the note in TokenValidationServiceBehavior).
    /// </summary>
    public class TokenValidationTests
    {
        /// <summary>
        /// The body names Ping in WCF's default namespace, the same one the SOAPAction header below
        /// uses.
        /// </summary>
        private const string PING = "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><Ping xmlns=\"http://tempuri.org/\"/></s:Body></s:Envelope>";

        [Theory]
        [InlineData("jeton", null, false)]
        [InlineData("jeton", "faux", false)]
        [InlineData("jeton", "Bearer jeton", false)]
        [InlineData("jeton", "jeton", true)]
        [InlineData(null, "jeton", false)]
        [InlineData(null, null, true)]
        public void OnlyACallCarryingTheEnvironmentTokenReachesTheService(string token, string authorization, bool passes)
        {
            // The last argument is the token the host expects. In the null case, a call that
            // carries a header is refused and a call without one passes.
            var host = ServiceHostHelper.Instance.GetServiceHostHttp(typeof(PingService), typeof(IPingService), "localhost", FreePort(), "Démo", true, false, token);
            host.Open();
            try
            {
                string baseAddress = host.BaseAddresses[0].AbsoluteUri;
                PingService.Calls = 0;

                var ping = new HttpRequestMessage(HttpMethod.Post, baseAddress + "/soap") { Content = new StringContent(PING, Encoding.UTF8, "text/xml") };
                ping.Headers.Add("SOAPAction", "\"http://tempuri.org/IPingService/Ping\"");
                // Only the bare token matches: a missing header, a wrong value and a
                // "Bearer"-prefixed value are refused. The counter shows that a refused call never
                // ran the operation.
                Assert.Equal(passes, Send(ping, authorization) == HttpStatusCode.OK);
                Assert.Equal(passes ? 1 : 0, PingService.Calls);

                // Metadata answers OK when asked with the environment's token, or with no header
                // at all when the environment has none.
                Assert.Equal(HttpStatusCode.OK, Send(new HttpRequestMessage(HttpMethod.Get, baseAddress + "?wsdl"), token));
            }
            finally
            {
                host.Close();
            }
        }

        private static HttpStatusCode Send(HttpRequestMessage request, string authorization)
        {
            using (var client = new HttpClient())
            using (request)
            {
                if (authorization != null)
                {
                    // Added without validation, so the value is sent exactly as written.
                    request.Headers.TryAddWithoutValidation("Authorization", authorization);
                }
                // SendAsync does not throw on an error status, so a refusal shows up as the
                // returned code; .Result blocks until the answer arrives.
                return client.SendAsync(request).Result.StatusCode;
            }
        }

        private static int FreePort()
        {
            // Port 0 lets the operating system choose a free port; the listener is stopped at once
            // so the host can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
