/*
 * Implements the tracking helper contract with fixed answers: tracking is reported as off, no
 * document type is tracked, the friendly type name is an empty string, and any tracking
 * information passed in is dropped.
 */
using System;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70 {
	internal class TrackingHelper : AbstractHelperHolderable, ITrackingHelper {

		public TrackingHelper( IHelperHolder helperHolder ) : base( helperHolder ) {
		}

		public void AddTrackingInfo( TrackingInfo trackingInfo ) {

		}

		public bool IsTrackingOn() {
			return false;
		}

		public bool EstTypeDocumentSousTracking( TypeDocument typeDocument ) {
			return false;
		}

		public String GetUserFriendlyTrackedTypeDocument( Document document ) {
			return string.Empty;
		}
	}
}
