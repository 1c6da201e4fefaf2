// Stands in for the HTTPS certificate API (POST api/WSHttps/RequestForCertificate, GET api/WSHttps/GetRootCA),
// which is not in the repository. It listens on 127.0.0.1, checks the X-Auth-Token header, keeps a self-signed
// root CA made at start, answers GetRootCA with that CA (DER) and RequestForCertificate by signing the CSR it
// is sent (Base64 PKCS#10) into a server certificate (DER) carrying the local addresses and names as
// subject alternative names.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace CertificateApi
{
    public sealed class CertificateApiStandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _token;
        private readonly SecureRandom _random = new SecureRandom();
        private readonly AsymmetricCipherKeyPair _caKeys;

        public CertificateApiStandIn(int port, string token)
        {
            Url = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(Url);
            _token = token;

            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(_random, 2048));
            _caKeys = generator.GenerateKeyPair();
            var name = new X509Name("CN=WS-RootCA (stand-in)");
            var ca = NewGenerator(name, name, _caKeys.Public);
            ca.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
            ca.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign));
            RootCA = ca.Generate(new Asn1SignatureFactory("SHA256WITHRSA", _caKeys.Private, _random));
        }

        public string Url { get; }

        public X509Certificate RootCA { get; }

        public void Start()
        {
            _listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                var status = 200;
                byte[] body;
                var contentType = "application/pkix-cert";
                var request = context.Request;
                var path = request.Url.AbsolutePath.TrimEnd('/');
                try
                {
                    if (request.Headers["X-Auth-Token"] != _token)
                    {
                        status = 401;
                        body = Error("Invalid token.");
                    }
                    else if (request.HttpMethod == "GET" && path.Equals("/api/WSHttps/GetRootCA", StringComparison.OrdinalIgnoreCase))
                    {
                        body = RootCA.GetEncoded();
                    }
                    else if (request.HttpMethod == "POST" && path.Equals("/api/WSHttps/RequestForCertificate", StringComparison.OrdinalIgnoreCase))
                    {
                        string json;
                        using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        {
                            json = reader.ReadToEnd();
                        }
                        body = Sign(JObject.Parse(json));
                    }
                    else
                    {
                        status = 404;
                        body = Error("Not found.");
                    }
                }
                catch (Exception ex)
                {
                    status = 400;
                    body = Error(ex.Message);
                }
                if (status != 200)
                {
                    contentType = "application/json";
                }
                Console.WriteLine(request.HttpMethod + " " + request.Url.PathAndQuery + " -> " + status);
                context.Response.StatusCode = status;
                context.Response.ContentType = contentType;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private byte[] Sign(JObject dto)
        {
            var csr = new Pkcs10CertificationRequest(Convert.FromBase64String((string)dto["Csr"]));
            if (!csr.Verify())
            {
                throw new ArgumentException("The CSR signature does not verify.");
            }
            var info = csr.GetCertificationRequestInfo();
            var generator = NewGenerator(RootCA.SubjectDN, info.Subject, csr.GetPublicKey());
            generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(false));
            generator.AddExtension(X509Extensions.ExtendedKeyUsage, false, new ExtendedKeyUsage(KeyPurposeID.IdKPServerAuth));
            generator.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(RootCA));

            var names = new[] { (string)dto["PublicIp"] }
                .Concat(((JObject)dto["LocalIPsWithDnsName"])?.Properties().SelectMany(p => new[] { p.Name, (string)p.Value }) ?? Enumerable.Empty<string>())
                .Where(n => !string.IsNullOrWhiteSpace(n))
                .Distinct()
                .Select(n => IPAddress.TryParse(n, out _) ? new GeneralName(GeneralName.IPAddress, n) : new GeneralName(GeneralName.DnsName, n))
                .ToArray();
            if (names.Length > 0)
            {
                generator.AddExtension(X509Extensions.SubjectAlternativeName, false, new GeneralNames(names));
            }
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", _caKeys.Private, _random)).GetEncoded();
        }

        private X509V3CertificateGenerator NewGenerator(X509Name issuer, X509Name subject, AsymmetricKeyParameter publicKey)
        {
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ProbablePrime(120, _random));
            generator.SetIssuerDN(issuer);
            generator.SetSubjectDN(subject);
            generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(2));
            generator.SetPublicKey(publicKey);
            return generator;
        }

        private static byte[] Error(string message)
        {
            return Encoding.UTF8.GetBytes(new JObject { ["error"] = message }.ToString());
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
