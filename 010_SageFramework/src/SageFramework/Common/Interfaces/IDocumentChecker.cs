/*
 * Internal disposable checker with a void CheckInfosDocument over a single Document.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentChecker : IDisposable
    {
        void CheckInfosDocument(Document document);
    }
}
