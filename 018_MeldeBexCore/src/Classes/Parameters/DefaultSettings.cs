/*
 * Persisted settings: the last license request data and whether activation is still awaited.
 */
namespace MeldeBex.Core.Classes.Parameters
{
    public class DefaultSettings
    {
        public DefaultSettings()
        {
        }

        public DataRequestLicense LicenceData { get; set; }

        public bool WaitingLicenseActivation { get; set; }
    }
}
