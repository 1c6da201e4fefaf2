/*
 * XORs each byte of the string's Encoding.Default form with one fixed constant. XOR with the same
 * constant undoes itself, which is why Encrypt and Decrypt call the same routine. A null or empty
 * input yields an empty string.
 */
#region Using

using System.Data;
using System.Data.SqlClient;
using System.Text;

#endregion Using

namespace Veldevo.SageFramework.Dal.Common
{
    class SageCrypto
    {
        private const int Key = 170;
        public static string Encrypt(string str)
        {
            return EncryptDecrypt(str);
        }
        
        public static string Decrypt(string str)
        {
            return EncryptDecrypt(str);
        }
        
        private static string EncryptDecrypt(string str)
        {
            string result = string.Empty;

            if (!string.IsNullOrEmpty(str))
            {
                int len = str.Length;
                byte[] byStr = Encoding.Default.GetBytes(str);

                byte[] byResult = new byte[len];
                for (int i = 0; i < len; i++)
                {
                    byResult[i] = (byte)(byStr[i] ^ Key);
                }
                result = Encoding.Default.GetString(byResult);
            }
            return result;
        }
    }
}
