/*
 * Internal disposable checker with a void CheckInfos over a single Document.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentStockChecker : IDisposable
    {
        void CheckInfos(Document document);
    }
}
