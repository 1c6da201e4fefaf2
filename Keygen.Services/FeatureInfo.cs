namespace Keygen.Services
{
    /// <summary>
    /// A feature of a licence with its shared secret in clear.
    /// </summary>
    public class FeatureInfo
    {
        public string Label { get; set; }
        public string SharedSecret { get; set; }
    }
}
