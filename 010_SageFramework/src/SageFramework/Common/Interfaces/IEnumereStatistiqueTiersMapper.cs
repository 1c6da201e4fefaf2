/*
 * Public disposable mapper returning EnumereStatistiqueTiers for one short id, or for several ids
 * grouped into a Dictionary keyed by Int16.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IEnumereStatistiqueTiersMapper : IDisposable
    {
        IEnumerable<EnumereStatistiqueTiers> GetEnumeresDeStatistiqueTiers(short idStatistiqueTiers);

        Dictionary<Int16, IEnumerable<EnumereStatistiqueTiers>> GetEnumereGroupByIdStatistique(IEnumerable<Int16> ids);
    }
}
