using System;
using System.Security.Cryptography;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace VeltaTra.Proxy.Helpers
{
    /// <summary>
    /// Encapsulates SenderId authentication credentials.
    /// Computes the HMAC derived-key once at construction to avoid per-request overhead.
    /// </summary>
    public sealed class SenderIdCredentials
    {
        /// <summary>The SenderId issued by the service operator.</summary>
        public string SenderId { get; private set; }

        /// <summary>The customer code provided by the service operator.</summary>
        public string CustomerCode { get; private set; }

        /// <summary>Pre-computed HMAC-SHA256(SecretKey, CustomerCode) in Base64.</summary>
        internal string DerivedKey { get; private set; }

        /// <param name="senderId">The SenderId issued by the service operator.</param>
        /// <param name="sharedSecret">The shared secret (SecretKey) from the initialisation endpoint.</param>
        /// <param name="customerCode">The customer code provided by the service operator.</param>
        public SenderIdCredentials(string senderId, string sharedSecret, string customerCode)
        {
            // Whitespace-only values are rejected as well as null, and the same
            // ArgumentNullException is thrown for both.
            if (string.IsNullOrWhiteSpace(senderId)) throw new ArgumentNullException(nameof(senderId));
            if (string.IsNullOrWhiteSpace(sharedSecret)) throw new ArgumentNullException(nameof(sharedSecret));
            if (string.IsNullOrWhiteSpace(customerCode)) throw new ArgumentNullException(nameof(customerCode));
            SenderId = senderId;
            CustomerCode = customerCode;
            // The shared secret is used only to derive this key and is not stored on the instance.
            DerivedKey = ComputeDerivedSecret(sharedSecret, customerCode);
        }

        /// <summary>
        /// Private constructor used by <see cref="FromDerivedKey"/> to load credentials
        /// without recalculating the HMAC.
        /// </summary>
        private SenderIdCredentials() { }

        /// <summary>
        /// Loads a key that was derived earlier; the Base64 text is checked only for blanks, so
        /// malformed Base64 fails later, when a request is signed.
        /// </summary>
        internal static SenderIdCredentials FromDerivedKey(string senderId, string derivedKeyB64, string customerCode)
        {
            if (string.IsNullOrWhiteSpace(senderId)) throw new ArgumentNullException(nameof(senderId));
            if (string.IsNullOrWhiteSpace(derivedKeyB64)) throw new ArgumentNullException(nameof(derivedKeyB64));
            if (string.IsNullOrWhiteSpace(customerCode)) throw new ArgumentNullException(nameof(customerCode));
            return new SenderIdCredentials { SenderId = senderId, CustomerCode = customerCode, DerivedKey = derivedKeyB64 };
        }

        /// <summary>
        /// The shared secret is the HMAC key and the customer code is the data, both encoded as
        /// UTF-8. The 32-byte result becomes 44 Base64 characters.
        /// </summary>
        private static string ComputeDerivedSecret(string sharedSecret, string userName)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(sharedSecret);
            byte[] dataBytes = Encoding.UTF8.GetBytes(userName);
            using (var hmac = new HMACSHA256(keyBytes))
                return Convert.ToBase64String(hmac.ComputeHash(dataBytes));
        }
    }
}
