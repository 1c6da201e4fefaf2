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
        // Names used by the callers (Veldevo.SageFramework LicenseHelper, VeltaTra.Core) for the
        // states above, and two states that LicenceManager itself never gives.
        NotValid = NoLicense,
        NoValidLicence = NoLicense,
        InLatence = Latency,
        OtherError = 4,
        MaxUserReachedForEdition = 5
    }
}
