using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace VeltaTra.Proxy.Helpers
{
    /// <summary>
    /// WCF client message inspector that injects SenderId authentication headers on every
    /// outgoing request.
    ///
    /// Signature header:
    ///   <c>X-Signature: hmac-sha256={hex hmac}</c>
    ///   HMAC message: {senderId}\n{customerCode}\n{timestamp}\n{nonce}\n{method}\n{path}\n{query}
    /// </summary>
    public class SenderIdMessageInspector : IClientMessageInspector
    {
        private readonly SenderIdCredentials _creds;

        public SenderIdMessageInspector(SenderIdCredentials creds)
        {
            _creds = creds;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState) { }

        /// <summary>
        /// Runs before each outgoing call. It reuses the HTTP property already on the message, if
        /// there is one, so headers set earlier are kept.
        /// </summary>
        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // ── Recover or create HTTP transport properties ───────────────────────
            HttpRequestMessageProperty httpReq;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out var existing))
            {
                // If the stored property is not an HttpRequestMessageProperty, httpReq ends up
                // null and the header writes below throw.
                httpReq = existing as HttpRequestMessageProperty;
            }
            else
            {
                httpReq = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpReq);
            }

            // ── Signing inputs ────────────────────────────────────────────────────
            // The channel's remote address is used for path and query string; the
            // message's To header is the fallback.
            string method = !string.IsNullOrEmpty(httpReq?.Method)
                ? httpReq.Method.ToUpperInvariant()
                : "POST";

            // The channel's remote address comes first. The message's To header is used only when
            // there is no channel or no address.
            var uri = channel?.RemoteAddress?.Uri ?? request.Headers.To;
            // The path is lowercased and has its trailing slashes removed, so "/Api/Taxe/" is
            // signed as "/api/taxe". The server has to normalise the path the same way.
            string absolutePath = (uri?.AbsolutePath ?? string.Empty).TrimEnd('/').ToLowerInvariant();
            string normalizedQuery = NormalizeQueryString(uri?.Query ?? string.Empty);

            // ── Build and sign ────────────────────────────────────────────────────
            string timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
            // A new nonce and a millisecond timestamp for every request keep signatures distinct
            // even when the payloads are the same.
            string nonce = Guid.NewGuid().ToString("N");

            // HMAC message uses newline separators and includes the CustomerCode.
            string msg = string.Join("\n",
                _creds.SenderId,
                _creds.CustomerCode,
                timestamp,
                nonce,
                method,
                absolutePath,
                normalizedQuery);

            // Throws FormatException if DerivedKey is not valid Base64.
            byte[] key = Convert.FromBase64String(_creds.DerivedKey);
            byte[] msgBytes = Encoding.UTF8.GetBytes(msg);
            byte[] sig = ComputeHmacSha256(key, msgBytes);
            string hmacHeader = "hmac-sha256=" + ToHexString(sig);

            // ── Inject headers ────────────────────────────────────────────────────
            httpReq.Headers["X-Sender-Id"] = _creds.SenderId;
            // The header values must match the fields that were signed, because the server
            // rebuilds the message from them.
            httpReq.Headers["X-Customer-Id"] = _creds.CustomerCode;
            httpReq.Headers["X-Timestamp"] = timestamp;
            httpReq.Headers["X-Nonce"] = nonce;
            httpReq.Headers["X-Signature"] = hmacHeader;

            return null;
        }

        // ── Helpers ───────────────────────────────────────────────────────────────

        /// <summary>
        /// Produces a canonical query string: percent-decodes then re-encodes each key=value
        /// pair, sorts ordinally (key first, then value), joins them and lowercases the result.
        /// Returns an empty string when there are no query parameters.
        /// </summary>
        internal static string NormalizeQueryString(string rawQuery)
        {
            // A null or empty query, or a lone "?", becomes an empty string. That still leaves a
            // trailing newline field in the signed message.
            if (string.IsNullOrEmpty(rawQuery)) return string.Empty;

            string query = rawQuery.TrimStart('?');
            if (string.IsNullOrEmpty(query)) return string.Empty;

            string[] pairs = query.Split('&');
            // Pair each encoded key=value string with its decoded+re-encoded key for sorting.
            var sortable = new List<(string encKey, string encPair)>(pairs.Length);
            foreach (string pair in pairs)
            {
                // Empty segments such as those made by "a=1&&b=2" are dropped. A key with no "="
                // is treated as having an empty value.
                if (string.IsNullOrEmpty(pair)) continue;
                int eq = pair.IndexOf('=');
                string rawKey = eq >= 0 ? pair.Substring(0, eq) : pair;
                string rawVal = eq >= 0 ? pair.Substring(eq + 1) : string.Empty;
                // Round-trip through unescape + escape to guarantee canonical encoding.
                string encKey = Uri.EscapeDataString(Uri.UnescapeDataString(rawKey));
                string encVal = Uri.EscapeDataString(Uri.UnescapeDataString(rawVal));
                // Stores the re-encoded key for sorting next to the full re-encoded pair. For
                // example "b=2&a=%7e" becomes "a=~&b=2".
                sortable.Add((encKey, encKey + "=" + encVal));
            }

            sortable.Sort((a, b) =>
            {
                int cmp = string.Compare(a.encKey, b.encKey, StringComparison.Ordinal);
                // Pairs with the same key are ordered by value, so repeated keys give the same
                // result whatever order they arrive in.
                return cmp != 0 ? cmp : string.Compare(a.encPair, b.encPair, StringComparison.Ordinal);
            });

            var sb = new StringBuilder(query.Length);
            for (int i = 0; i < sortable.Count; i++)
            {
                if (i > 0) sb.Append('&');
                sb.Append(sortable[i].encPair);
            }
            // Lowercasing is done after encoding, so escapes such as "%2F" become "%2f". The REST
            // signer relies on this same output.
            return sb.ToString().TrimEnd('/').ToLowerInvariant();
        }

        private static byte[] ComputeHmacSha256(byte[] key, byte[] data)
        {
            using (var hmac = new System.Security.Cryptography.HMACSHA256(key))
                return hmac.ComputeHash(data);
        }

        internal static string ToHexString(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            // Two lowercase hex digits per byte, so a 32-byte signature gives 64 characters.
            foreach (byte b in bytes) sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}
