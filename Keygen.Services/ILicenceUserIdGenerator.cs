namespace Keygen.Services
{
    /// <summary>
    /// Gives the id the licence is bound to (machine fingerprint, user account, ...).
    /// </summary>
    public interface ILicenceUserIdGenerator
    {
        string GetUserId();
    }
}
