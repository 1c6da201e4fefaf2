namespace Keygen.Services
{
    /// <summary>
    /// Kind of licence asked for or granted; same values as Standard.Licensing.LicenseType.
    /// </summary>
    public enum LicenseTypes
    {
        Trial = 1,
        Standard = 2
    }
}
