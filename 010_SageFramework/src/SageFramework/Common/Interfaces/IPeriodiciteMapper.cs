/*
 * Disposable contract that lists Periodicite entries or fetches one by its Int16 indice.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IPeriodiciteMapper : IDisposable
    {
        List<Periodicite> GetList();
        Periodicite GetByIndice(Int16 id);
    }
}
