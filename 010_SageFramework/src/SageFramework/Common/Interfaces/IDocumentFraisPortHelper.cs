/*
 * Public disposable helper with Apply for an explicit decimal amount and nullable TypePrix, and
 * ApplyDefault needing only the document's type and number.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentFraisPortHelper: IDisposable
    {
        void Apply(TypeDocument typeDocument, string numeroDocument, decimal montantFraisPort, TypePrix? typePrixFraisPort);
        void ApplyDefault(TypeDocument typeDocument, string numeroDocument);
    }
}
