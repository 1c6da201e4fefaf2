using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Interface.Helpers
{
    // Service utilitaire interface fonctionnelle métier utilisant davantage le cache
    public interface IUserCacheHelper : IDisposable
    {
        // Renvoie le nom d'un utilisateur à partir de son GUID
        // Utilise le cache interne pour la recherche et accepte toutes les préférences de tri
        string GetUserNameByCbCreationUser(Guid? cbCreationUser, IEnumerable<TypeApplicationSage> typeApplicationSageCollection);
    }
}
