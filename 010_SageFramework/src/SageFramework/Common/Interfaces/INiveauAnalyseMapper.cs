/*
 * Disposable contract that lists NiveauAnalyse records with optional criteria, ordering and
 * paging, or fetches one by its Int16 id.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface INiveauAnalyseMapper : IDisposable
    {
        List<NiveauAnalyse> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);

        NiveauAnalyse GetById(Int16 idNiveauAnalyse);
    }
}
