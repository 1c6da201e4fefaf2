/*
 * Public disposable helper whose void Apply takes a document's type and number and an Int16
 * idModeExpedition.
 */
using System;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IDocumentExpeditionModeHelper: IDisposable
    {
        void Apply(TypeDocument typeDocument, string numeroDocument, Int16 idModeExpedition);
    }
}
