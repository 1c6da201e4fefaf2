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
        Valid = 3,
        // Two states that VeltaTra.Core handles and that LicenceManager itself never gives.
        OtherError = 4,
        MaxUserReachedForEdition = 5
    }
}
