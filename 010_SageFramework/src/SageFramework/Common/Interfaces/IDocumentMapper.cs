/*
 * Public disposable mapper for Document: count by Criteria, fetch one by type and number, or list
 * with optional Criteria, Order list and paging, where null and zero are the defaults.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentMapper : IDisposable
    {
        Int32 GetCount(Criteria criteria);

        Document GetDocument(TypeDocument typeDocument, string numeroDocument);

        IList<Document> GetList(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = default,
            Int32 rowsPerPage = default);
    }
}
