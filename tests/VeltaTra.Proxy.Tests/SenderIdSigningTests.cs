/*
 * Checks that SenderIdMessageInspector signs an outgoing SOAP 1.1 request the way the comment
 * below describes. The test recomputes the expected X-Signature on its own from the headers the
 * inspector wrote, so the timestamp and nonce need not be predictable.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.Text;
using VeltaTra.Proxy.Helpers;
using Xunit;

namespace VeltaTra.Proxy.Tests
{
    public class SenderIdSigningTests
    {
        // The SenderId headers a proxy adds to each SOAP call: an HMAC-SHA256, keyed by HMAC(secret, customer code),
        // over sender, customer, timestamp, nonce, method, lowercased path and the sorted, re-encoded, lowercased query.
        [Fact]
        public void Signature_covers_the_canonical_request_with_the_derived_key()
        {
            // The arguments are sender id, secret and customer code, in that order, as the header
            // assertions below confirm.
            var inspector = new SenderIdMessageInspector(new SenderIdCredentials("sender-1", "s3cret", "C0001"));
            var request = Message.CreateMessage(MessageVersion.Soap11, "urn:GetList");
            // The query is built to exercise canonicalisation: "b=2&A=%7e" must become "a=~&b=2",
            // which means it is decoded, its keys lowercased and its parameters sorted. The
            // expected path also drops the trailing slash after "soap".
            request.Headers.To = new Uri("http://127.0.0.1:8080/VeltaTra/Demo/PaysService/soap/?b=2&A=%7e");

            inspector.BeforeSendRequest(ref request, null);

            // The headers come from the HttpRequestMessageProperty in the message properties, and
            // this lookup fails if the inspector did not add one.
            var headers = ((HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name]).Headers;
            Assert.Equal("sender-1", headers["X-Sender-Id"]);
            Assert.Equal("C0001", headers["X-Customer-Id"]);
            byte[] derivedKey;
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes("s3cret")))
                derivedKey = hmac.ComputeHash(Encoding.UTF8.GetBytes("C0001"));
            // Timestamp and nonce are read back from the headers because they change on every
            // call. The lines are joined with "\n" and get no trailing newline.
            var signed = string.Join("\n", "sender-1", "C0001", headers["X-Timestamp"], headers["X-Nonce"], "POST",
                "/veltatra/demo/paysservice/soap", "a=~&b=2");
            string expected;
            // The signature is keyed by the derived key and not by the raw secret, then written as
            // lowercase hex after the "hmac-sha256=" prefix.
            using (var hmac = new HMACSHA256(derivedKey))
                expected = "hmac-sha256=" + string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(signed)).Select(b => b.ToString("x2")));
            Assert.Equal(expected, headers["X-Signature"]);
        }
    }
}
