/*
 * Internal disposable checker whose void Check takes a TypeDocument and StatutDocument pair and
 * returns nothing.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentAchatStatutChecker : IDisposable
    {
        void Check(TypeDocument typeDocument, StatutDocument statutDocument);
    }
}
