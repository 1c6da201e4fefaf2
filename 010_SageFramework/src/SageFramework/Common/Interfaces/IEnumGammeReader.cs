/*
 * Public disposable reader returning strings for a gamme, looked up by intitule or by Int32 id
 * with optional paging that defaults to zero, or by an int egChamp.
 */
using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IEnumGammeReader: IDisposable
    {
        IList<String> GetEnumGammeByIntituleGamme(string intituleGamme, Int32 pageNumber = default,
            Int32 rowsPerPage = default);
        IList<String> GetEnumGammeByIdGamme(Int32 idGamme, Int32 pageNumber = default,
            Int32 rowsPerPage = default);
        
        IList<String> GetEnumGammesByEgChamp(int egChamp);
    }
}
