/*
 * Public disposable mapper that counts and lists LigneDocument rows by Criteria; GetList's
 * criteria and orders default to null and its paging arguments to zero.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentLineMapper : IDisposable
    {
        Int32 GetCount(Criteria criteria);

        IList<LigneDocument> GetList(Criteria criteria = null, List<Order> orders = null,
            Int32 pageNumber = default, Int32 rowsPerPage = default);
    }
}
