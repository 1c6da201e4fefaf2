using Veldevo.SageFramework.DataModel;
using System;

namespace Veldevo.SageFramework.Interface.Helpers
{
    /// <summary>
    /// Resolves users from guids or names through the internal cache.
    /// </summary>
    public interface IUserNameReader : IDisposable
    {
        //Renvoi le nom d'un utilisateur à partir de son GUID (depuis le cache interne)
        string ReadUserNameFromCbCreationUser(Nullable<Guid> guid);

        TypeApplicationSage TypeApplicationSage { get; }

        /// <summary>
        /// Returns an active user only; the guid may be null.
        /// </summary>
        UtilisateurSage GetUtilisateurActifByGuid(Nullable<Guid> userGuid);

        UtilisateurSage GetUtilisateurActifByName(string userName);
    }
}
