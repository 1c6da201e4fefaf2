/*
 * Answers every tracking query with false and accepts tracking info without storing or acting on
 * it. None of its methods keep state or use the manager passed to the base class.
 */
using System.Transactions;
using Veldevo.SageFramework.Common;
using DataModel = Veldevo.SageFramework.DataModel;
using Dal = Veldevo.SageFramework.Dal.I7_70;
using Veldevo.SageFramework.Dal.I7_70;
using Veldevo.SageFramework.Bll.Common.InternalDtos;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal class TrackingHelper : AbstractSageManagerable
    {
        public TrackingHelper(Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
        }

        internal void AddTrackingInfo(TrackingInfo trackingInfo)
        {
        }

        internal bool IsTrackingOn()
        {
            return false;
        }

        internal bool EstTypeDocumentSousTracking(DataModel.TypeDocument typeDocument)
        {
            return false;
        }
    }
}
