/*
 * Internal disposable checker whose void CheckInfos takes a Document and returns no result.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IDocumentAchatChecker : IDisposable
    {
        void CheckInfos(Document document);
    }
}
