/*
 * Internal disposable mapper for Document headers: lookup by type and number returning a Document
 * or an Int32, insert-and-read with a nullable creator Guid and useSageProcess defaulting to true,
 * plus listing and counting by Criteria.
 */
using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IEnteteDocumentMapper : IDisposable
    {
        Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument);

        Int32 GetCbMarq(TypeDocument typeDocument, string numeroDocument);

        Document InsertAndRead(Document tiers, Guid? guidCreateur, Boolean useSageProcess = true);

        List<Document> GetByCriteria(Criteria criteria = null, List<Order> orders = null, Int32 pageNumber = default,
            Int32 rowsPerPage = default);

        Int32 GetCountByCriteria(Criteria criteria);
    }
}
