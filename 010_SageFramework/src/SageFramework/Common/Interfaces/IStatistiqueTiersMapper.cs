/*
 * Disposable contract that reads StatistiqueTiers entries: one by Int16 indice, one by name, or
 * the whole list.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IStatistiqueTiersMapper : IDisposable
    {
        StatistiqueTiers GetByIndice(Int16 indice);
        StatistiqueTiers GetByName(String name);
        List<StatistiqueTiers> GetList();
    }
}
