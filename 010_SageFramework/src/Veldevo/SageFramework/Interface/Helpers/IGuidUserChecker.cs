using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Interface.Helpers
{
    // Service utilitaire interface fonctionnelle métier utilisant davantage le cache
    public interface IGuidUserChecker : IDisposable
    {
        // Contrôle un GUID avec une liste d'applications sage
        Guid? CheckUserGuid(Guid? guidCreateur, IEnumerable<TypeApplicationSage> typeApplicationSageCollection);

        // Contrôle un GUID avec une liste une application sage
        Guid? CheckUserGuid(Guid? guidCreateur, TypeApplicationSage typeApplicationSage);
    }
}
