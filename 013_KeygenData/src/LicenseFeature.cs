namespace Keygen.Data
{
    /// <summary>
    /// Activación del uso de una función en una licencia.
    /// </summary>
    public class LicenseFeature
    {
        /// <summary>
        /// Identificador de la licencia.
        /// </summary>
        public int LicenseId { get; set; }

        /// <summary>
        /// Identificador de la función.
        /// </summary>
        public int FeatureId { get; set; }
    }
}
