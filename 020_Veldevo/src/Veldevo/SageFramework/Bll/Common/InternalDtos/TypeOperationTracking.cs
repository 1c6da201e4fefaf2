namespace Veldevo.SageFramework.Bll.Common.InternalDtos
{
    /// <summary>
    /// Values written to cbTypeOperation of the Sage audit table through TrackingInfo.TypeOperation.
    /// </summary>
    public static class TypeOperationTracking
    {
        public const short Modification = 2;

        public const short Suppression = 3;
    }
}
