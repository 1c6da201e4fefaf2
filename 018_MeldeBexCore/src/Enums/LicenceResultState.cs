namespace MeldeBex.Core.Enums
{
    /// <summary>
    /// Numbers are explicit, ordered from no licence up to valid.
    /// </summary>
    public enum LicenceResultState
    {
        NoLicense = 0,
        Expired = 1,
        Latency = 2,
        Valid = 3
    }
}
