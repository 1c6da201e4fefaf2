/*
 * Disposable contract that queries Taxe entries by criteria with ordering and paging, or fetches
 * one by its tax code string.
 */
using Veldevo.SageFramework.DataModel;

using System;
using System.Collections.Generic;

namespace SageFramework.Common.Interfaces
{
    public interface ITaxeMapper : IDisposable
    {
        List<Taxe> GetByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = 0,
            Int32 rowsPerPage = 0);

        Taxe GetByCodeTaxe(String codeTaxe);
    }
}
