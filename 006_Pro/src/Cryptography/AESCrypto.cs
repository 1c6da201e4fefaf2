using System.IO;
using System.Security.Cryptography;

namespace Pro.Cryptography
{
    /// <summary>
    /// Represents an AES crypto algorithm.
    /// </summary>
    public class AESCrypto
    {
        private byte[] _key;
        private byte[] _iv;

        /// <summary>
        /// Key and IV stay null until set, and the Key setter in Encrypt and Decrypt throws
        /// ArgumentNullException until then.
        /// </summary>
        public AESCrypto() : this(null, null) { }

        public AESCrypto(byte[] key, byte[] iv)
        {
            _key = key;
            _iv = iv;
        }

        public byte[] Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public byte[] IV
        {
            get { return _iv; }
            set { _iv = value; }
        }

        /// <summary>
        /// Encrypts the file passed trough the Stream.
        /// </summary>
        /// <param name="stream">The source file stream.</param>
        /// <returns>An array of bytes representing the encrypted file.</returns>
        public byte[] Encrypt(Stream stream)
        {
            // Rijndael.Create uses 128-bit blocks in CBC mode with PKCS7 padding, so the key must
            // be 16, 24 or 32 bytes and the IV 16 bytes.
            Rijndael aes = Rijndael.Create();
            aes.Key = this._key;
            aes.IV = this._iv;
            return EncryptDecrypt(stream, aes.CreateEncryptor());
        }

        /// <summary>
        /// Decrypts the stream that represent an encrypted file.
        /// </summary>
        /// <param name="stream">The encrypted file stream.</param>
        /// <returns>An array of bytes representing the decrypted file.</returns>
        public byte[] Decrypt(Stream stream)
        {
            Rijndael aes = Rijndael.Create();
            aes.Key = this._key;
            aes.IV = this._iv;
            return EncryptDecrypt(stream, aes.CreateDecryptor());
        }

        private byte[] EncryptDecrypt(Stream stream, ICryptoTransform aesEncryptorDecryptor)
        {
            byte[] resultFileInBytes = null;

            // Setup the stream, the crypto stream, and the current file
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, aesEncryptorDecryptor, CryptoStreamMode.Write))
                {
                    #region Write

                    int data;
                    // Always reads from the start, so the stream must be seekable; setting
                    // Position on one that is not throws NotSupportedException.
                    stream.Position = 0;

                    while ((data = stream.ReadByte()) != -1)
                    {
                        cs.WriteByte((byte)data);
                    }

                    // Writes the padded last block, so ToArray must come after it or the output
                    // loses its final block. When decrypting with a wrong key or IV, a
                    // CryptographicException is likely to surface here.
                    cs.FlushFinalBlock();
                    resultFileInBytes = ms.ToArray();
                    cs.Close();
                    ms.Close();
                    #endregion
                }
            }

            return resultFileInBytes;
        }
    }
}
