/*
 * Internal disposable checker over a TypeDocument and StatutDocument pair, with the same signature
 * as IDocumentAchatStatutChecker.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentVenteStatutChecker : IDisposable
    {
        void Check(TypeDocument typeDocument, StatutDocument statutDocument);
    }
}
