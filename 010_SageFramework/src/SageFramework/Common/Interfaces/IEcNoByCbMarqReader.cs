/*
 * Public disposable reader that maps a collection of int keys to int values in a read-only
 * dictionary.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IEcNoByCbMarqReader : IDisposable
    {
        IReadOnlyDictionary<int, int> GetEcNoByCbMarqThrowExceptionIfMissing(IEnumerable<int> keys);
    }
}
