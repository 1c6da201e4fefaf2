/*
 * Disposable contract that lists Risque entries or fetches one by its Int16 indice.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IRisqueMapper : IDisposable
    {
        List<Risque> GetList();
        Risque GetByIndice(Int16 id);
    }
}
