using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace VeltaTra.Proxy.Helpers
{
    /// <summary>
    /// <para>
    /// Builds the five <c>X-*</c> SenderId header values for an HTTP request.
    /// Reuses <see cref="SenderIdMessageInspector.NormalizeQueryString"/> and
    /// <see cref="SenderIdMessageInspector.ToHexString"/> to guarantee the REST path signs
    /// with the same rules as the WCF path.
    /// </para>
    /// <para>
    /// Internal — not part of the public API.
    /// </para>
    /// </summary>
    internal static class SenderIdRestSigner
    {
        /// <summary>
        /// Returns a map of header-name → header-value to inject into every REST call.
        /// Computes a fresh timestamp and nonce per call; the signing inputs (path +
        /// normalised query) are derived from <paramref name="uri"/>.
        /// </summary>
        /// <param name="credentials">SenderId, CustomerCode and DerivedKey.</param>
        /// <param name="httpMethod">HTTP verb: "GET", "POST", etc.</param>
        /// <param name="uri">The full request URI (scheme + host + path + query).</param>
        internal static IDictionary<string, string> BuildHeaders(
            SenderIdCredentials credentials,
            string httpMethod,
            Uri uri)
        {
            // Unlike the WCF inspector, the method has to be given and is never defaulted to POST.
            if (credentials == null) throw new ArgumentNullException(nameof(credentials));
            if (string.IsNullOrWhiteSpace(httpMethod)) throw new ArgumentNullException(nameof(httpMethod));
            if (uri == null) throw new ArgumentNullException(nameof(uri));

            string method = httpMethod.ToUpperInvariant();
            // Path and query go through the same normalisation as SenderIdMessageInspector.
            // Changing one without the other would make REST and WCF signatures differ.
            string absolutePath = uri.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            string normalizedQuery = SenderIdMessageInspector.NormalizeQueryString(uri.Query);

            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            string nonce = Guid.NewGuid().ToString("N");

            // The field order and newline separators must match the inspector's message exactly.
            string msg = string.Join("\n",
                credentials.SenderId,
                credentials.CustomerCode,
                timestamp,
                nonce,
                method,
                absolutePath,
                normalizedQuery);

            string hmacHeader;
            using (var hmac = new HMACSHA256(Convert.FromBase64String(credentials.DerivedKey)))
            {
                byte[] sig = hmac.ComputeHash(Encoding.UTF8.GetBytes(msg));
                hmacHeader = "hmac-sha256=" + SenderIdMessageInspector.ToHexString(sig);
            }

            // A new dictionary with a new timestamp and nonce is built on every call, so these
            // headers must not be cached and reused.
            return new Dictionary<string, string>
            {
                ["X-Sender-Id"] = credentials.SenderId,
                ["X-Customer-Id"] = credentials.CustomerCode,
                ["X-Timestamp"] = timestamp,
                ["X-Nonce"] = nonce,
                ["X-Signature"] = hmacHeader
            };
        }
    }
}
