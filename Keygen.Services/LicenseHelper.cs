using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Keygen.Services
{
    public static class LicenseHelper
    {
        /// <summary>
        /// The request as a token (Base64 of its XML form) that the user can send by e-mail when the
        /// licence server cannot be reached.
        /// </summary>
        public static string SerializeRequest(LicenseRequestData data)
        {
            if (data == null)
                throw new ArgumentNullException(nameof(data));

            var serializer = new XmlSerializer(typeof(LicenseRequestData));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, data);
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(writer.ToString()));
            }
        }

        /// <summary>
        /// Shared secrets of features are stored protected for the licence server's machine (DPAPI).
        /// </summary>
        public static string DecryptSharedSecret(string sharedSecret)
        {
            var clear = ProtectedData.Unprotect(Convert.FromBase64String(sharedSecret), null, DataProtectionScope.LocalMachine);
            return Encoding.UTF8.GetString(clear);
        }
    }
}
