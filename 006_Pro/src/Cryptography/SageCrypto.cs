using System;
using System.Text;

namespace Pro.Cryptography
{
  /// <summary>
  /// Encrypt and Decrypt are the same XOR with one fixed byte, because applying the XOR twice gives
  /// back the original input.
  /// </summary>
  public static class SageCrypto
  {
    private const Int32 Key = 170;

    /// <summary>
    /// Encrypts the specified string.
    /// </summary>
    /// <param name="str">String to encrypt.</param>
    /// <returns>Returns the encrypted string.</returns>
    /// <remarks>Encode the specified string to an encrypted string.</remarks>
    public static string Encrypt(string str)
    {
      return EncryptDecrypt(str);
    }

    /// <summary>
    /// Decrypts the specified string.
    /// </summary>
    /// <param name="str">String to decrypt.</param>
    /// <returns>Returns the decrypted string.</returns>
    /// <remarks>Decode the specified encrypted string to an unencrypted string.</remarks>
    public static string Decrypt(string str)
    {
      return EncryptDecrypt(str);
    }

    /// <summary>
    /// Encrypt or decrypt a string
    /// </summary>
    /// <param name="str">String to encrypt or decrypt.</param>
    /// <returns>Returns the encrypted or decrypted string.</returns>
    private static string EncryptDecrypt(string str)
    {
      string _str = string.Empty;

      // A null or empty input returns string.Empty, never null.
      if (!String.IsNullOrEmpty(str))
      {
        Int32 strLength = str.Length;
        byte[] b = Encoding.Default.GetBytes(str);           
        byte[] result = new byte[strLength];

        for (int i = 0; i < strLength; i++)
        {
          // XOR with the same key undoes itself. For example, 65 ^ 170 = 235 and 235 ^ 170 = 65.
          result[i] = (byte)(b[i] ^ Key);
        }

        _str = Encoding.Default.GetString(result);
      }

      return _str;
    }
  }
}
