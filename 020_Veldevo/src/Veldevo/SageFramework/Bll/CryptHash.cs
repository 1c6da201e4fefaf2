using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Veldevo.SageFramework.Bll
{
    /// <summary>
    /// Empreinte du mot de passe d'un utilisateur Sage (PROT_Hash de F_PROTECTIONCPTA / F_PROTECTIONCIAL) :
    /// le GUID de l'utilisateur sert de sel, de sorte qu'un même mot de passe donne une empreinte
    /// différente pour chaque utilisateur.
    /// </summary>
    internal static class CryptHash
    {
        internal static byte[] Create(Guid userGuid, string password)
        {
            byte[] sel = userGuid.ToByteArray();
            byte[] motDePasse = Encoding.Unicode.GetBytes(password ?? string.Empty);

            using (SHA256 sha256 = SHA256.Create())
            {
                return sha256.ComputeHash(sel.Concat(motDePasse).ToArray());
            }
        }

        /// <summary>
        /// Deux empreintes sont égales quand elles ont les mêmes octets ; une empreinte absente n'est égale à aucune.
        /// </summary>
        internal static bool Compare(byte[] hash, byte[] otherHash)
        {
            if (hash == null || otherHash == null)
            {
                return false;
            }

            return hash.SequenceEqual(otherHash);
        }
    }
}
