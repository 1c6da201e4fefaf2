/*
 * Holds the license request data entered by the user and a cancellation flag that starts false.
 */
namespace MeldeBex.Core.Classes
{
    public class LicenseDataRequestedResponse
    {
        public LicenseDataRequestedResponse()
        {
            RequestCanceled = false;
        }

        public DataRequestLicense RequestLicenseDatas { get; set; }
        public bool RequestCanceled { get; set; }
    }
}
