/*
 * Internal disposable checker taking a document number and then its TypeDocument, in that order.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentInsertionExistenceChecker : IDisposable
    {
        void Check(string numeroDocument, TypeDocument typeDocument);
    }
}
