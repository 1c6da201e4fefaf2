/*
 * Declares user operations for a given Sage application type: checking a password, changing it,
 * and connecting a user.
 */
using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Common
{
    public interface IUserManager
    {
        /// <summary>
        /// The Obsolete attribute steers callers to ConnectUser, which returns an UtilisateurSage
        /// rather than a bool.
        /// </summary>
        [Obsolete("La méthode CheckUserPassword est obsolète. Veuillez désormais utiliser la méthode ConnectUser")]
        bool CheckUserPassword(TypeApplicationSage typeApplicationSage, string user, string password);
        /// <summary>
        /// Takes both the old and the new password and returns nothing.
        /// </summary>
        void ChangeUserPassword(TypeApplicationSage typeApplicationSage, string user, string oldPassword, string newPassword);
        UtilisateurSage ConnectUser(TypeApplicationSage typeApplicationSage, string user, string password);
    }
}
