/*
 * Contract for the licensing web client, implemented by KeygenRestService over REST calls.
 */
using Keygen.Services;

namespace Keygen.WebClient
{
    public interface IKeygenRestService
    {
        string GetLicense(string clientCode);
        void RequestLicense(LicenseRequestData data);
        string GetLicenseWithTracking(LicenseTrackingData data);
    }
}
