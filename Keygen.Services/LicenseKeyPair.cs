namespace Keygen.Services
{
    /// <summary>
    /// The signing key pair of a product (Base64 texts).
    /// </summary>
    public class LicenseKeyPair
    {
        public string PublicKey { get; set; }
        public string PrivateKey { get; set; }
    }
}
