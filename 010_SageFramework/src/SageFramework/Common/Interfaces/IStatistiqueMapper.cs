/*
 * Disposable contract that reads Statistique entries by indice, by name, or by criteria with
 * ordering and paging, and inserts one then reads it back; the creator guid and the Sage-process
 * flag are optional.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface IStatistiqueMapper : IDisposable
    {
        Statistique GetByIndice(Int32 indice);
        Statistique GetByName(String name);

        List<Statistique> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);

        Statistique InsertAndRead(Statistique statistique, Guid? guidCreateur = null, Boolean useSageProcess = true);
    }
}
