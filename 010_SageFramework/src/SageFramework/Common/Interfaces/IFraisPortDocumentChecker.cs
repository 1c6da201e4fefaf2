/*
 * Internal disposable checker with a void CheckFraisPortData over a Document.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    internal interface IFraisPortDocumentChecker : IDisposable
    {
        void CheckFraisPortData(Document document);
    }
}
