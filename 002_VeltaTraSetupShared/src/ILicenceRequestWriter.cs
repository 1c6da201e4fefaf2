namespace VeltaTra.Setup.Shared
{
    /// <summary>
    /// LicenceRequestWriter throws on a null request; pass one from LicenceRequestValidator.
    /// </summary>
    public interface ILicenceRequestWriter
    {
        /// <summary>
        /// Records the request unless the product already holds a licence file, or an
        /// existing request is still waiting for activation.
        /// </summary>
        LicenceRequestOutcome Apply(LicenceRequest request);
    }
}
