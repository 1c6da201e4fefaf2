/*
 * Disposable tracking contract: it records a TrackingInfo and reports whether tracking is on,
 * whether a TypeDocument is tracked, and a readable tracked-type label for a Document.
 */
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;

using System;

namespace SageFramework.Common.Interfaces
{
    public interface ITrackingHelper : IDisposable
    {
        void AddTrackingInfo(TrackingInfo trackingInfo);
        Boolean IsTrackingOn();
        Boolean EstTypeDocumentSousTracking(TypeDocument typeDocument);
        String GetUserFriendlyTrackedTypeDocument(Document document);
    }
}
