using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace VeltaTra.ServiceContracts.Config
{
    /// <summary>
    /// Chiffrement des informations de connexion stockées dans Configuration.sqlite.
    /// AES-256 (CBC) puis HMAC-SHA256 sur IV + données chiffrées ; les deux clés sont dérivées
    /// (PBKDF2) d'une phrase fixe, le service et l'administration lisant le même fichier.
    /// Format stocké : Base64(IV | données chiffrées | HMAC).
    /// </summary>
    public static class CryptoTool
    {
        private const string KEY_PHRASE = "VeltaTra.Configuration.ConfigSage";
        private static readonly byte[] KEY_SALT = Encoding.UTF8.GetBytes("Veldevo Informatique");
        private const int IV_LENGTH = 16;
        private const int MAC_LENGTH = 32;

        private static readonly byte[] AesKey;
        private static readonly byte[] MacKey;

        static CryptoTool()
        {
            using (var derive = new Rfc2898DeriveBytes(KEY_PHRASE, KEY_SALT, 10000))
            {
                AesKey = derive.GetBytes(32);
                MacKey = derive.GetBytes(32);
            }
        }

        public static string Encrypt(string value)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = AesKey;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(value);
                byte[] cipher;
                using (var encryptor = aes.CreateEncryptor())
                {
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
                }
                byte[] data = aes.IV.Concat(cipher).ToArray();
                return Convert.ToBase64String(data.Concat(ComputeMac(data)).ToArray());
            }
        }

        public static string Decrypt(string value)
        {
            byte[] data = GetAuthenticatedData(value);
            if (data == null)
            {
                throw new CryptographicException("La valeur n'est pas chiffrée par VeltaTra.");
            }
            using (var aes = Aes.Create())
            {
                aes.Key = AesKey;
                aes.IV = data.Take(IV_LENGTH).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, IV_LENGTH, data.Length - IV_LENGTH);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        /// <summary>
        /// True only for a value written by Encrypt (its HMAC checks out); plain text gives false.
        /// </summary>
        public static bool IsDecryptable(string value)
        {
            return GetAuthenticatedData(value) != null;
        }

        /// <summary>
        /// IV + données chiffrées when the value is well formed and its HMAC matches, otherwise null.
        /// </summary>
        private static byte[] GetAuthenticatedData(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(value);
            }
            catch (FormatException)
            {
                return null;
            }
            int cipherLength = bytes.Length - IV_LENGTH - MAC_LENGTH;
            if (cipherLength <= 0 || cipherLength % 16 != 0)
            {
                return null;
            }
            byte[] data = bytes.Take(bytes.Length - MAC_LENGTH).ToArray();
            byte[] mac = bytes.Skip(data.Length).ToArray();
            byte[] expected = ComputeMac(data);
            int diff = 0;
            for (int i = 0; i < MAC_LENGTH; i++)
            {
                diff |= mac[i] ^ expected[i];
            }
            return diff == 0 ? data : null;
        }

        private static byte[] ComputeMac(byte[] data)
        {
            using (var hmac = new HMACSHA256(MacKey))
            {
                return hmac.ComputeHash(data);
            }
        }
    }
}
