/*
 * Exercises WSHttpsClient against a local certificate API that accepts a single token. The first
 * test makes two calls in order: the root certificate first, then a certificate for a freshly
 * generated CSR. The second test makes a call with the wrong token. The client returns its
 * responses rather than throwing, so results are read from IsSuccessful, StatusCode and RawBytes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CertificateApi;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using VeltaTra.HTTPS.Client;
using Xunit;

namespace VeltaTra.HTTPSClient.Tests
{
    // 023's two calls as the admin tool (024 HttpsConfigurator) makes them, against the certificate API stand-in on 127.0.0.1.
    public class WSHttpsClientTests : IDisposable
    {
        private const string Token = "test-token";
        private readonly CertificateApiStandIn _api;

        public WSHttpsClientTests()
        {
            // A listener on port 0 gets a free port from the operating system and is stopped so
            // the API can bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _api = new CertificateApiStandIn(port, Token);
            _api.Start();
        }

        public void Dispose() => _api.Dispose();

        [Fact]
        public async Task RootCA_then_certificate_signed_by_it_for_the_CSR()
        {
            var client = new WSHttpsClient(_api.Url, Token);

            var caResponse = await client.GetPublicRootCA();
            Assert.True(caResponse.IsSuccessful, caResponse.Content);
            var rootCA = new System.Security.Cryptography.X509Certificates.X509Certificate2(caResponse.RawBytes);
            // A root certificate is self-signed, so its subject and issuer match.
            Assert.Equal(rootCA.Subject, rootCA.Issuer);

            var generator = new RsaKeyPairGenerator();
            // 2048-bit RSA keys. The CSR carries the public key and is signed with the private one
            // under SHA-256.
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            var keys = generator.GenerateKeyPair();
            var csr = new Pkcs10CertificationRequest("SHA256WITHRSA", new X509Name("CN=VeltaTraWSCertificate"), keys.Public, null, keys.Private);
            // The CSR goes as Base64 of its DER encoding, with a map from each local IP to its DNS
            // name.
            var crtResponse = await client.RequestForCertificate(new RequestCertificateDTO
            {
                ClientCode = "C0001",
                PublicIp = "127.0.0.1",
                Csr = Convert.ToBase64String(csr.GetEncoded()),
                LocalIPsWithDnsName = new Dictionary<string, string> { ["127.0.0.1"] = "localhost" }
            });

            Assert.True(crtResponse.IsSuccessful, crtResponse.Content);
            var certificate = new X509CertificateParser().ReadCertificate(crtResponse.RawBytes);
            // BouncyCastle's Verify throws if the signature was not made with the root
            // certificate's key, which fails the test.
            certificate.Verify(new X509CertificateParser().ReadCertificate(caResponse.RawBytes).GetPublicKey());
            Assert.Equal("CN=VeltaTraWSCertificate", certificate.SubjectDN.ToString());
            // The issued certificate must carry the CSR's subject and public key unchanged.
            Assert.Equal(keys.Public, certificate.GetPublicKey());
        }

        [Fact]
        public async Task Wrong_token_comes_back_in_the_response()
        {
            var response = await new WSHttpsClient(_api.Url, "wrong").GetPublicRootCA();

            // The wrong token raises no exception: the 401 comes back inside the response.
            Assert.False(response.IsSuccessful);
            Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        }
    }
}
