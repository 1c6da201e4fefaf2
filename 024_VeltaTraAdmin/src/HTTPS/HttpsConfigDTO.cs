/*
 * Carries the requested HTTPS settings together with the previous ones, so the configurator can
 * tell what changed.
 */
namespace VeltaTra.Admin.Https
{
    public class HttpsConfigDTO
    {
        /// <summary>
        /// Le port https choisi par l'utilisateur.
        /// </summary>
        public int? PortHttps { get; set; }

        public int OldPortHttps { get; set; }
        public bool UseCustomCertificate { get; set; }
        public bool OldUseCustomCertificate{ get; set; }
        public string CustomCertificateName { get; set; }
        public string OldCustomCertificateName { get; set; }
    }
}
